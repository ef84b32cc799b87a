namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
    /// <summary>
    /// Interface that all of the *Settings should implement.
    /// </summary>
    [System.CLSCompliant(false)]
    public interface ISettingsBase
    {
        /// <summary>
        /// Gets the root path of this settings object.
        /// </summary>
        Acquisition.CommonData.Saturn.PropertyBag.PropertyPath RootPath
        {
            // The getter is the only member here that exposes where this object sits, so callers
            // can combine this root with relative property paths when building a full path for the
            // path-based Validate overload.
            get;
        }

        /// <summary>
        /// Performs validation on the property specified by the name within this setting object.
        /// </summary>
        /// <typeparam name="T">The type of the value defined by the property.</typeparam>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to validate.</param>
        /// <returns>The <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults"/>.</returns>
        Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate<T>(
            string propertyName, T value);

        /// <summary>
        /// Performs validation on the property specified by the path within this setting object.
        /// </summary>
        /// <typeparam name="T">The type of the value defined by the property.</typeparam>
        /// <param name="propertyPath">The path of the property.</param>
        /// <param name="value">The value to validate.</param>
        /// <returns>The <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults"/>.</returns>
        Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate<T>(
            Acquisition.CommonData.Saturn.PropertyBag.PropertyPath propertyPath, T value);
    }
}

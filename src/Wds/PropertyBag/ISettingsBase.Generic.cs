/*
 * Base contract that each settings interface here extends, passing itself as TSource. It exposes a
 * root path, validation of a candidate value, and capability lookup by property name.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.PropertyBag
{
  using System;
  using System.Linq.Expressions;

  using NORVOLOR.Mustang.Acquisition.CommonData.Saturn.Capabilities;
  using NORVOLOR.Mustang.Acquisition.CommonData.Saturn.PropertyBag;

  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [CLSCompliant(false)]
  public interface ISettingsBase<TSource>
  {
    PropertyPath RootPath { get; }

    ValidationResults Validate<T>(string propertyName, T value);

    /// <summary>
    /// This overload picks the property with a lambda on TSource, such as s =&gt; s.Speed, rather
    /// than with a string.
    /// </summary>
    ValidationResults Validate<T>(Expression<Func<TSource, T>> expression, T value);

    ValidationResults Validate<T>(PropertyPath propertyPath, T value);

    ICapability GetCapability(string propertyName);
  }
}

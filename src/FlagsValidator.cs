using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H
{
  /// <summary>
  /// An implementation of the Validator for flags types.
  /// </summary>
  /// <typeparam name="T">An enum type decorated with Flags.</typeparam>
  internal class FlagsValidator<T> : ValueValidator<T> where T : struct, IConvertible
  {
    private string name;
    private T supportedFlags;
    private bool zeroValid;

    /// <summary>
    /// Initializes a new instance of the <see cref="FlagsValidator{T}" /> class.
    /// </summary>
    /// <param name="name">The name of the flag enum to validate.</param>
    /// <param name="supportedFlags">Enum bitwise or of the supported flags.</param>
    /// <param name="zeroValid">True if zero is a valid value, false otherwise.</param>
    /// <param name="messageTemplate">The message template to use when logging results, or null to use default message template.</param>
    /// <param name="negated">Indicates if the validation should be negation of actual check.</param>
    private FlagsValidator(string name, T supportedFlags, bool zeroValid, string messageTemplate, bool negated)
      : base(messageTemplate, null, negated)
    {
      this.supportedFlags = supportedFlags;
      this.name = name;
      this.zeroValid = zeroValid;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FlagsValidator{T}" /> class.
    /// </summary>
    /// <param name="name">The name of the flag enum to validate.</param>
    /// <param name="supportedFlags">Enum bitwise or of the supported flags.</param>
    /// <param name="zeroValid">True if zero is a valid value, false otherwise.</param>
    public FlagsValidator(string name, T supportedFlags, bool zeroValid)
      : this(name, supportedFlags, zeroValid, null, false)
    { }

    /// <summary>
    /// Returns the default message template that does the logging if the validation results in negative result.
    /// </summary>
    /// <value>
    /// Default message template used when logging.
    /// </value>
    protected override string DefaultNegatedMessageTemplate
    {
      // Placeholder {3} is the enum name that GetMessage passes as its fourth format argument.
      get { return "The {3} is supported."; }
    }

    /// <summary>
    /// Returns the default message template that does the logging if the validation results in positive result.
    /// </summary>
    /// <value>
    /// Default message template used when logging.
    /// </value>
    protected override string DefaultNonNegatedMessageTemplate
    {
      get { return "The {3} is not supported."; }
    }

    /// <summary>
    /// When implemented in a derived class, performs validation of the supplied <paramref name="objectToValidate"/> object.
    /// </summary>
    /// <param name="objectToValidate">The object to validate.</param>
    /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
    /// <param name="key">The key that identifies the source of <paramref name="objectToValidate"/>.</param>
    /// <param name="validationResults">The validation results to which the outcome of the
    /// validation should be stored.</param>
    protected override void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults)
    {
      // Masks away the supported bits; anything left over is an unsupported flag. Example: value
      // 0b0110 with supported 0b0011 leaves 0b0100, so it fails.
      bool failed = (objectToValidate.ToInt32(CultureInfo.CurrentCulture) & ~supportedFlags.ToInt32(CultureInfo.CurrentCulture)) != 0;
      // Zero passes the mask test because it sets no bits, so it needs its own check when zero is
      // not allowed.
      if (!zeroValid && objectToValidate.ToInt32(CultureInfo.CurrentCulture) == 0)
      {
        failed = true;
      }

      // With Negated set, the logic inverts and a result is logged only when every flag is
      // supported.
      if (failed != Negated)
      {
        LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
      }
    }

    /// <summary>
    /// Gets the message to be used as the tag for a <see cref="ValidationResult"/> which indicates validation failure.
    /// </summary>
    /// <param name="objectToValidate">The target object that failed validation.</param>
    /// <param name="key">The tag associated with the failing validator.</param>
    /// <returns>
    /// The message.
    /// </returns>
    protected override string GetMessage(object objectToValidate, string key)
    {
      // The argument order fixes the placeholders: {0} value, {1} key, {2} tag, {3} name.
      return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag, name);
    }
  }
}

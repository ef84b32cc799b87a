// Stand-in for Enterprise Library's Validation Application Block (not served by any registry
// here), written from what the library calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// One validation failure. Of what the constructor takes, the library reads only the message
    /// and the key, so only those are kept.
    /// </summary>
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Key = key;
        }

        public string Message { get; private set; }

        public string Key { get; private set; }
    }
}

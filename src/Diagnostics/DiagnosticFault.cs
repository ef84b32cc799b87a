using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
    /// <summary>
    /// General diagnostic exception
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/acquisition/common/diagnostics")]
    public class DiagnosticFault
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticFault"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public DiagnosticFault(string message)
        {
            // Message is a required data member, so a fault serialised with a null message can
            // fail to deserialise at the receiving end.
            this.Message = message;
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        [DataMember(Name = "Message", IsRequired=true)]
        public string Message { get; set; }
    }
}

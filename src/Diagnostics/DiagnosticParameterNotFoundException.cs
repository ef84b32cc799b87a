using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
    /// <summary>
    /// Exception to signal a diagnostic parameter has not been found.
    /// </summary>
    [Serializable]
    public class DiagnosticParameterNotFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterNotFoundException"/> class.
        /// </summary>
        public DiagnosticParameterNotFoundException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public DiagnosticParameterNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
        public DiagnosticParameterNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterNotFoundException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">The info parameter is null.</exception>
        /// <exception cref="T:System.Runtime.Serialization.SerializationException">The class name is null or <see cref="P:System.Exception.HResult"/> is zero (0).</exception>
        protected DiagnosticParameterNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
    /// <summary>
    /// Exception thrown when a requested parameter is not found.
    /// </summary>
    [Serializable]
    public class DetectorControlParameterNotFoundException : Exception
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DetectorControlParameterNotFoundException()
        {
        }

        /// <summary>
        /// Constructor with message.
        /// </summary>
        /// <param name="message">The message.</param>
        public DetectorControlParameterNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor with message and inner exception.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public DetectorControlParameterNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor with serialization info and context.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected DetectorControlParameterNotFoundException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Thrown when a detector control parameter is invalid.
    /// </summary>
    [Serializable]
    public class DetectorControlParameterInvalidException : Exception
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DetectorControlParameterInvalidException()
        {
        }

        /// <summary>
        /// Constructor with message.
        /// </summary>
        /// <param name="message">The message.</param>
        public DetectorControlParameterInvalidException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor with message and inner exception.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner exception.</param>
        public DetectorControlParameterInvalidException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor with serialization info and context.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected DetectorControlParameterInvalidException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context)
        {
        }
    }
}

/*
 * Declares a serializable exception type with no members of its own; each of its four constructors
 * hands its arguments straight to the matching Exception base constructor.
 */
using System;

namespace ZigbeeLib.Exceptions
{
    [Serializable]
    public class PccPositionErrorException : Exception
    {
        public PccPositionErrorException()
        {
        }

        public PccPositionErrorException(String message)
            : base(message)
        {
        }

        public PccPositionErrorException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Lets the runtime rebuild the exception from stored serialization data, as the
        /// Serializable attribute requires.
        /// </summary>
        protected PccPositionErrorException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

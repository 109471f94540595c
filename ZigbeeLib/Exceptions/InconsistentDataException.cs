/*
 * An exception type that adds no state or behaviour: its constructors pass the message and, when
 * given, the inner exception to Exception, and the parameterless one keeps Exception's default
 * message.
 */
using System;

namespace ZigbeeLib.Exceptions
{
    [Serializable]
    public class InconsistentDataException : Exception
    {
        public InconsistentDataException()
        {
        }

        public InconsistentDataException(String message)
            : base(message)
        {
        }

        public InconsistentDataException(String message, Exception inner)
            : base(message, inner)
        {
        }

        protected InconsistentDataException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
        }
    }
}

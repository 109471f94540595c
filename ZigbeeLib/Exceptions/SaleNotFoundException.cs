/*
 * Declares a serializable exception type that only wraps Exception; each of its four constructors
 * passes its arguments unchanged to the matching base constructor.
 */
using System;

namespace ZigbeeLib.Exceptions
{
    [Serializable]
    public class SaleNotFoundException : Exception
    {
        public SaleNotFoundException()
        {
        }

        public SaleNotFoundException(String message)
            : base(message)
        {
        }

        public SaleNotFoundException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Lets the runtime restore the exception from serialized state, keeping the message and
        /// inner exception that the base class stored.
        /// </summary>
        protected SaleNotFoundException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

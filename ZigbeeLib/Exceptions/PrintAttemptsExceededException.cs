/*
 * ZigbeePrint.Print throws this once every attempt to send a print job goes without an ";IM;ACK"
 * answer. Its message names the printer and the attempt count, and the constructors pass their
 * arguments to Exception.
 */
using System;

namespace ZigbeeLib.Exceptions
{
    [Serializable]
    public class PrintAttemptsExceededException : Exception
    {
        public PrintAttemptsExceededException()
        {
        }

        public PrintAttemptsExceededException(String message)
            : base(message)
        {
        }

        public PrintAttemptsExceededException(String message, Exception inner)
            : base(message, inner)
        {
        }

        protected PrintAttemptsExceededException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
        }
    }
}

/*
 * Defines two exception types that carry an error code along with the message and an optional
 * inner exception. EZfeedException holds an EZfeedErrorCode and RepositoryException holds a
 * RepositoryErrorCode; each code defaults to Unknown when none is passed.
 */
using System;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Exceptions
{
    public class EZfeedException : Exception
    {
        public EZfeedException(string message, EZfeedErrorCode errorCode = EZfeedErrorCode.Unknown, Exception innerException = null) 
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Only the constructor sets this, so the code is fixed once the exception exists.
        /// </summary>
        public EZfeedErrorCode ErrorCode { get; private set; }

    }

    public class RepositoryException : Exception
    {
        public RepositoryException(string message, RepositoryErrorCode errorCode = RepositoryErrorCode.Unknown, Exception innerException = null) 
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        public RepositoryErrorCode ErrorCode { get; private set; }

    }

}

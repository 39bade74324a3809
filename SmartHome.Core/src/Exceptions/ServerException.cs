using System;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Exceptions
{
    /// <summary>
    /// Класс ошибки при запросах с сервера
    /// </summary>
    public class ServerException : Exception
    {
        /// <summary>
        /// Set once in the constructor and read-only afterwards, so a caught exception always keeps
        /// the kind it was created with.
        /// </summary>
        public ServerExceptionType ExceptionType { get; }

        /// <summary>
        /// With no arguments the kind falls back to Unknown.
        /// </summary>
        public ServerException()
            :this(ServerExceptionType.Unknown)
        {
        }

        /// <summary>
        /// Ошибка при запросах с сервера
        /// </summary>
        public ServerException(ServerExceptionType exceptionType)
        {
            // The base Exception message is never set here, so callers should branch on
            // ExceptionType rather than on Message.
            ExceptionType = exceptionType;
        }
    }
}

/*
 * An internal server exception that only passes its error type to the base.
 */
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Exceptions
{
    internal class LoginException : ServerException
    {
        public LoginException(ServerExceptionType exceptionType) : base(exceptionType)
        {
        }
    }
}

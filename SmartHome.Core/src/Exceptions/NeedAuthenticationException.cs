using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Exceptions
{
    /// <summary>
    /// Исключение при неудачной авторизации с сервера - если токен не прошел
    /// </summary>
    public class NeedAuthenticationException : ServerException
    {
        /// <summary>
        /// Always reports TokenNotValid, so handlers can catch this type or check that kind and
        /// reach the same case.
        /// </summary>
        public NeedAuthenticationException()
            : base(ServerExceptionType.TokenNotValid)
        {
        }
    }
}

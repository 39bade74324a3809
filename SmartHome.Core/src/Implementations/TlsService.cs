using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Exceptions;
using SmartHome.Core.Models;
using SmartHome.Core.Models.Json;
using SmartHome.Core.Models.Json.Responses;

namespace SmartHome.Core.Implementations
{
    /// <summary>
    /// Client for the home automation web API. Each public method validates the session and then
    /// posts form fields through PostRequestAsync, which also handles renewing an expired token.
    /// </summary>
    internal class TlsService : ITlsService
    {
        private readonly Uri apiUri;

        private readonly IParserProvider parserProvider;
        private readonly IMvxLog         logger;

        /// <summary>
        /// Raised from PostRequestAsync when the server rejects the token. Handlers are expected to
        /// put a renewed Session on the LoginInfo they receive.
        /// </summary>
        public event EventHandler<LoginInfo> TokenNotValid;

        #region Ctor

        public TlsService(IParserProvider parserProvider, IMvxLog logger)
        {
            this.parserProvider = parserProvider ?? throw new ArgumentNullException(nameof(parserProvider));
            this.logger         = logger         ?? throw new ArgumentNullException(nameof(logger));

            // All endpoint paths are appended to this base with string interpolation. The base
            // ends in a slash, so the paths below must not start with one.
            this.apiUri = new Uri(Environment.GetEnvironmentVariable("SMARTHOME_API_URL") ?? "https://api.example/api/");

            this.logger.Trace($"[{nameof(TlsService)}] Constructed with api: {apiUri}");
        }

        #endregion

        #region Test

        public Task<string> GetApiVersionAsync()
        {
            // The GET body is returned only when the status is a success. Any other status gives
            // an empty string.
            return Task.Run(
                async () =>
                {
                    string result = string.Empty;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        HttpResponseMessage response = await httpClient.GetAsync(apiUri);

                        if (response.IsSuccessStatusCode)
                        {
                            result = await response.Content.ReadAsStringAsync();
                        }
                    }

                    return result;
                });
        }

        #endregion

        #region AccountTls

        public Task<Session> LoginAsync(string email, string password)
        {
            return Task.Run(
                async () =>
                {
                    if (string.IsNullOrWhiteSpace(email))
                    {
                        throw new ArgumentNullException(nameof(email));
                    }

                    if (string.IsNullOrWhiteSpace(password))
                    {
                        throw new ArgumentNullException(nameof(password));
                    }

                    ResponseJsonModel<LoginJsonModel> responseJson = null;

                    List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                           {
                                                                               new KeyValuePair<string, string>("email",    email),
                                                                               new KeyValuePair<string, string>("password", password)
                                                                           };

                    // Login goes through PostRequestAsync, so an invalid-token error here also
                    // raises TokenNotValid and triggers a retry.
                    responseJson = await PostRequestAsync<ResponseJsonModel<LoginJsonModel>>($"{apiUri}login", requestValuesList);

                    // A session is created only when the server sends back a non-empty token and
                    // no error.
                    if (responseJson != null && responseJson.Error == null && responseJson.Data != null && !string.IsNullOrEmpty(responseJson.Data.Token))
                    {
                        return new Session(responseJson.Data.Token, responseJson.Data.UserId);
                    }
                    else
                    {
                        // A reply that has no error but also no token falls through and returns
                        // null.
                        if (responseJson.Error != null)
                        {
                            throw new LoginException(responseJson.Error.ExceptionType);
                        }
                    }

                    return null;
                });
        }

        public Task<Session> RegistrationUserAsync(string email, string password)
        {
            return Task.Run(
                async () =>
                {
                    ResponseJsonModel<LoginJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("email",    email),
                                                                                   new KeyValuePair<string, string>("password", password)
                                                                               };

                        // The request is sent through PostRequestAsync, which creates its own
                        // client. The client created in this using block is not used to send it.
                        responseJson = await PostRequestAsync<ResponseJsonModel<LoginJsonModel>>($"{apiUri}registration", requestValuesList);
                    }

                    if (responseJson != null && responseJson.Error == null && responseJson.Data != null && !string.IsNullOrEmpty(responseJson.Data.Token))
                    {
                        return new Session(responseJson.Data.Token, responseJson.Data.UserId);
                    }
                    else
                    {
                        if (responseJson.Error != null)
                        {
                            throw new LoginException(responseJson.Error.ExceptionType);
                        }
                    }

                    return null;
                });
        }

        public Task<UserInfoJsonModel> GetUserInfoAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<UserInfoJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<UserInfoJsonModel>>($"{apiUri}profile/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        public Task<UserInfoJsonModel> UpdateUserInfoAsync(Session session, string userName, int sex, string countryCode, string phone)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<UserInfoJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("username", userName),
                                                                                   new KeyValuePair<string, string>("sex", sex.ToString()),
                                                                                   new KeyValuePair<string, string>("country", countryCode),
                                                                                   new KeyValuePair<string, string>("phone", phone)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<UserInfoJsonModel>>($"{apiUri}profile/update-profile/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        public Task<UserInfoJsonModel> ChangeUserEmailAsync(Session session, string email)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<UserInfoJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("email", email)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<UserInfoJsonModel>>($"{apiUri}profile/change-email/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        public Task<UserInfoJsonModel> ChangeUserPasswordAsync(Session session, string oldPasswrod, string newPassword)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<UserInfoJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("old_password", oldPasswrod),
                                                                                   new KeyValuePair<string, string>("password", newPassword)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<UserInfoJsonModel>>($"{apiUri}profile/change-password/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        #endregion

        #region Controllers

        /// <inheritdoc />
        public Task<IEnumerable<ControllerJsonModel>> GetControllersAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<IEnumerable<ControllerJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<IEnumerable<ControllerJsonModel>>>($"{apiUri}ctrl/list/", requestValuesList);
                    }

                    // A missing list is turned into an empty one, so callers never receive null
                    // from this method.
                    if (responseJson?.Data == null)
                    {
                        return new List<ControllerJsonModel>();
                    }

                    return responseJson?.Data;
                });
        }

        /// <inheritdoc />
        public Task<ControllerJsonModel> GetControllerByIdAsync(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ControllerJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ControllerJsonModel>>($"{apiUri}ctrl/info/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        public Task<IEnumerable<CodesJsonModel>> GetCodesByControllerIdAndDeviceIdAsync(Session session, int controllerId, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<DeviceJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<DeviceJsonModel>>($"{apiUri}device/info/", requestValuesList);
                    }

                    // Only the code models are returned, taken from the values of the device's
                    // code collection. The result is null if the device or its codes are missing.
                    return responseJson?.Data?.CodesList?.Select(c => c.Value);
                });
        }

        /// <inheritdoc />
        public Task<IEnumerable<ScheduleJsonModel>> GetActionsAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseSchedulesJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseSchedulesJsonModel>>($"{apiUri}scheduler/list/", requestValuesList);
                    }

                    return responseJson?.Data?.Schedules;
                });
        }

        /// <inheritdoc />
        public Task<IEnumerable<ScheduleJsonModel>> GetActionsByControllerIdAsync(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseSchedulesJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseSchedulesJsonModel>>($"{apiUri}scheduler/controller-list/", requestValuesList);
                    }

                    return responseJson?.Data.Schedules;
                });
        }

        /// <summary>
        /// Unlike the other methods, this one is not wrapped in Task.Run, so the argument checks
        /// run synchronously before the first await.
        /// </summary>
        public async Task<bool> SendButtonEventAsync(Session session, string controllerName, int deviceExternalId, int codeExternalId, int deviceType)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            if (string.IsNullOrWhiteSpace(session.Token))
            {
                throw new ArgumentNullException(nameof(session.Token));
            }

            if (string.IsNullOrWhiteSpace(controllerName))
            {
                throw new ArgumentNullException(nameof(controllerName));
            }

            using (HttpClient httpClient = CreateHttpClient())
            {
                List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                       {
                                                                           new KeyValuePair<string, string>("controller_name", controllerName),
                                                                           new KeyValuePair<string, string>("device_external_id", deviceExternalId.ToString()),
                                                                           new KeyValuePair<string, string>("cod_external_id", codeExternalId.ToString()),
                                                                           new KeyValuePair<string, string>("device_type", deviceType.ToString()),
                                                                           new KeyValuePair<string, string>("token", session.Token)
                                                                       };

                ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}device/event/", requestValuesList);

                if (responseJson.Error != null)
                {
                    return false;
                }
            }

            return true;
        }

        public Task<bool> ArmedController(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ctrl/armed/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            return false;
                        }
                    }

                    return true;
                });
        }

        public Task<bool> SetControllerLocationAsync(Session session, int controllerId, double latitude, double longitude)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        // Coordinates are formatted with the invariant culture, so the separator
                        // is always a dot, whatever the device locale. Example: 50.45 is sent as "50.45".
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("lat", latitude.ToString(CultureInfo.InvariantCulture)),
                                                                                   new KeyValuePair<string, string>("lng", longitude.ToString(CultureInfo.InvariantCulture)),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ctrl/set-coordinates/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            return false;
                        }
                    }

                    return true;
                });
        }

        #endregion

        #region Rooms

        public Task<IEnumerable<RoomJsonModel>> GetRoomsAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseRoomsJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseRoomsJsonModel>>($"{apiUri}profile/rooms/", requestValuesList);

                        // The server's error detail is not kept. Any error object becomes a plain
                        // HttpRequestException.
                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }

                    return responseJson?.Data.Rooms;
                });
        }

        public Task<RoomJsonModel> GetRoomByIdAsync(Session session, int roomId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<RoomJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("room_id", roomId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<RoomJsonModel>>($"{apiUri}profile/room-info/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }

                    return responseJson?.Data;
                });
        }

        #endregion

        public Task<CompanySettingsJsonModel> GetCompanySettingsAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    CompanySettingsJsonModel company = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        var content = await
                            (await httpClient.GetAsync(Environment.GetEnvironmentVariable("SMARTHOME_COMPANY_URL") ?? "http://203.0.113.15:64501/api/company/66"))
                        .Content.ReadAsStringAsync();

                        // This is a plain GET on a separate fixed host, outside apiUri. There is
                        // no status check, so whatever body comes back is parsed.
                        company = parserProvider.FromJson<CompanySettingsJsonModel>(content);
                    }

                    return company;
                });
        }

        public Task<bool> ResetPassword(string email)
        {
            return Task.Run(
                async () =>
                {
                    if (string.IsNullOrWhiteSpace(email))
                    {
                        throw new ArgumentNullException(nameof(email));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("email", email)
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}reset-token/", requestValuesList);

                        // True only when the server sends no error object.
                        if (responseJson.Error == null)
                        {
                            return true;
                        }
                    }

                    return false;
                });
        }

        public Task<IEnumerable<CountryJsonModel>> GetCountriesAsync()
        {
            return Task.Run(
                async () =>
                {
                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        ResponseJsonModel<IEnumerable<CountryJsonModel>> responseJson = null;

                        HttpResponseMessage response = await httpClient.GetAsync($"{apiUri}profile/counties/");

                        string responseMessageJson = await response.Content.ReadAsStringAsync();

                        // A GET with no status check. The body is parsed directly, without the
                        // error handling and token retry used for POST requests.
                        responseJson = parserProvider.FromJson<ResponseJsonModel<IEnumerable<CountryJsonModel>>>(responseMessageJson);

                        return responseJson.Data;
                    }
                });
        }

        public Task<ControllerAddInfoJsonModel> GetControllerAddInfoAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ControllerAddInfoJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ControllerAddInfoJsonModel>>($"{apiUri}ctrl/add/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }

                    return responseJson?.Data;
                });
        }
        
        public Task RemoveControllerAsync(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ctrl/delete/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }

                    return true;
                });
        }

        public Task UpdateControllerAsync(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ctrl/update/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }
                });
        }

        public Task UpdateControllerDevicesAsync(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ctrl/update-devices/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }
                });
        }

        public Task<IEnumerable<DeviceJsonModel>> GetDevicesByControllerIdAsync(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseDeviceJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseDeviceJsonModel>>($"{apiUri}device/list/", requestValuesList);
                    }

                    return responseJson?.Data?.Devices;
                });
        }

        /// <summary>
        /// device/list/ without a controller_id: the devices of every controller of the user.
        /// </summary>
        public Task<IEnumerable<DeviceJsonModel>> GetDevicesAllAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseDeviceJsonModel> responseJson;

                    List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                           {
                                                                               new KeyValuePair<string, string>("token", session.Token)
                                                                           };

                    responseJson = await PostRequestAsync<ResponseJsonModel<ResponseDeviceJsonModel>>($"{apiUri}device/list/", requestValuesList);

                    return responseJson?.Data?.Devices;
                });
        }

        /// <inheritdoc />
        public Task<IEnumerable<DeviceJsonModel>> GetDevicesByTypeIdAsync(Session session, int typeId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseDeviceJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("type_id", typeId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseDeviceJsonModel>>($"{apiUri}device/list-type/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }

                    return responseJson?.Data?.Devices;
                });
        }

        public Task<DeviceJsonModel> GetDeviceByIdAsync(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<DeviceJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<DeviceJsonModel>>($"{apiUri}device/info/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        public Task RemoveDeviceAsync(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        // The reply is not checked, so a server-side failure to delete is silent
                        // here.
                        await PostRequestAsync<ResponseJsonModel>($"{apiUri}device/delete/", requestValuesList);
                    }
                });
        }

        public Task UpdateDeviceAsync(Session session, int deviceId, string name, int isActive)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("name", name),
                                                                                   new KeyValuePair<string, string>("active", isActive.ToString())
                                                                               };

                        await PostRequestAsync<ResponseJsonModel>($"{apiUri}device/update/", requestValuesList);
                    }
                });
        }

        public Task<IEnumerable<MeteoLogJsonModel>> GetMeteoLogsByPeriodAsync(Session session, int deviceId, int period)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<MeteoLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("period", period.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<MeteoLogJsonModel>>>($"{apiUri}device/meteo-period/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        public Task<IEnumerable<MeteoLogJsonModel>> GetMeteoLogsByPageAsync(Session session, int deviceId, int page, int itemsCount)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<MeteoLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("page", page.ToString()),
                                                                                   new KeyValuePair<string, string>("items", itemsCount.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<MeteoLogJsonModel>>>($"{apiUri}device/meteo-list/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        public Task<IEnumerable<MeteoLogJsonModel>> GetMeteosLogsByPageAsync(Session session, int page, int itemsCount)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<MeteoLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("page", page.ToString()),
                                                                                   new KeyValuePair<string, string>("items", itemsCount.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<MeteoLogJsonModel>>>($"{apiUri}device/meteo-all/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        /// <inheritdoc />
        public Task<MeteoLogJsonModel> GetLastMeteoLogAsync(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<MeteoLogJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<MeteoLogJsonModel>>($"{apiUri}device/meteo-last/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        public Task<IEnumerable<ElectroLogJsonModel>> GetElectroLogsByPeriodAsync(Session session, int deviceId, int period)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<ElectroLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("period", period.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<ElectroLogJsonModel>>>($"{apiUri}device/electro-period/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        public Task<IEnumerable<ElectroLogJsonModel>> GetElectroLogsByPageAsync(Session session, int deviceId, int page, int itemsCount)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<ElectroLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("page", page.ToString()),
                                                                                   new KeyValuePair<string, string>("items", itemsCount.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<ElectroLogJsonModel>>>($"{apiUri}device/electro-list/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        public Task<IEnumerable<ElectroLogJsonModel>> GetElectrosLogsByPageAsync(Session session, int page, int itemsCount)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<ElectroLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("page", page.ToString()),
                                                                                   new KeyValuePair<string, string>("items", itemsCount.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<ElectroLogJsonModel>>>($"{apiUri}device/electro-all/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        /// <inheritdoc />
        public Task<ElectroLogJsonModel> GetLastElectroLogAsync(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ElectroLogJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ElectroLogJsonModel>>($"{apiUri}device/electro-last/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        /// <inheritdoc />
        public Task<IEnumerable<DeviceLogJsonModel>> GetDeviceLogsByPeriodAsync(Session session, int deviceId, int period)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<DeviceLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("period", period.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<DeviceLogJsonModel>>>($"{apiUri}device/other-period/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        public Task<IEnumerable<DeviceLogJsonModel>> GetDeviceLogsByPageAsync(Session session, int deviceId, int page, int itemsCount)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<DeviceLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("page", page.ToString()),
                                                                                   new KeyValuePair<string, string>("items", itemsCount.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<DeviceLogJsonModel>>>($"{apiUri}device/other-list/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        public Task<IEnumerable<DeviceLogJsonModel>> GetDevicesLogsByPageAsync(Session session, int page, int itemsCount)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseLogsJsonModel<DeviceLogJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("page", page.ToString()),
                                                                                   new KeyValuePair<string, string>("items", itemsCount.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseLogsJsonModel<DeviceLogJsonModel>>>($"{apiUri}device/other-all/", requestValuesList);
                    }

                    return responseJson?.Data?.Logs;
                });
        }

        /// <inheritdoc />
        public Task<DeviceLogJsonModel> GetLastDeviceLogsAsync(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<DeviceLogJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<DeviceLogJsonModel>>($"{apiUri}device/other-last/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        /// <inheritdoc />
        public Task<IEnumerable<RecentDevicesCodeJsonModel>> GetRecentDevicesByControllerId(Session session, int controllerId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<IEnumerable<RecentDevicesCodeJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<IEnumerable<RecentDevicesCodeJsonModel>>>($"{apiUri}device/get-codes/", requestValuesList);
                    }

                    return responseJson?.Data;
                });
        }

        /// <inheritdoc />
        public Task<EmptyDeviceJsonModel> AddDeviceAsync(Session session, int controllerId, string deviceName, int deviceTypeFlag, string deviceFalilyFlag)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<EmptyDeviceJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("name", deviceName),
                                                                                   new KeyValuePair<string, string>("type_id", deviceTypeFlag.ToString()),
                                                                                   new KeyValuePair<string, string>("family", deviceFalilyFlag)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<EmptyDeviceJsonModel>>($"{apiUri}device/add-device/", requestValuesList);

                        // A server error is returned as null rather than thrown, so callers have
                        // to check for null.
                        if (responseJson.Error != null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data;
                });
        }

        public Task<CodesJsonModel> AddUnknownCodeToDeviceAsync(Session session, int deviceId, int unknownCodeId, string codeName)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<CodesJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("code_id", unknownCodeId.ToString()),
                                                                                   new KeyValuePair<string, string>("name", codeName)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<CodesJsonModel>>($"{apiUri}device/set-code-to-device/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data;
                });
        }


        public Task<bool> RemoveCodeByIdAsync(Session session, int codeId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("code_id", codeId.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}device/remove-code/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            return false;
                        }
                    }

                    return true;
                });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateDoorOpenSensorAsync(Session session, int controllerId, string deviceName)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<WizardSeqJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("device_name", deviceName)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-door-open-sensor", requestValuesList);

                        // A missing payload is treated the same as an error, so callers receive
                        // null instead of an empty sequence object.
                        if (responseJson.Error != null || responseJson.Data == null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data;
                });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateActionSensorAsync(Session session, int controllerId, string deviceName)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<WizardSeqJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("device_name", deviceName)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-action-sensor", requestValuesList);

                        if (responseJson.Error != null || responseJson.Data == null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data;
                });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateFloodSensorAsync(Session session, int controllerId, string deviceName)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<WizardSeqJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("device_name", deviceName)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-flood-sensor", requestValuesList);

                        if (responseJson.Error != null || responseJson.Data == null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data;
                });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateConsoleAsync(Session session, int controllerId, string deviceName)
        {
            return Task.Run(new Func<Task<WizardSeqJsonModel>>(async () =>
                                                               {
                                                                   if (session == null)
                                                                   {
                                                                       throw new ArgumentNullException(nameof(session));
                                                                   }

                                                                   if (string.IsNullOrWhiteSpace(session.Token))
                                                                   {
                                                                       throw new ArgumentNullException(nameof(session.Token));
                                                                   }

                                                                   ResponseJsonModel<WizardSeqJsonModel> responseJson;

                                                                   using (HttpClient httpClient = CreateHttpClient())
                                                                   {
                                                                       List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                                                              {
                                                                                                                                  new KeyValuePair<string, string>("token", session.Token),
                                                                                                                                  new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                                                                  new KeyValuePair<string, string>("device_name", deviceName)
                                                                                                                              };

                                                                       responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-console", requestValuesList);

                                                                       if (responseJson.Error != null || responseJson.Data == null)
                                                                       {
                                                                           return null;
                                                                       }
                                                                   }

                                                                   return responseJson.Data;
                                                               }));
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateAlarmAsync(Session session, int controllerId, string deviceName)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<WizardSeqJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("device_name", deviceName)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-siren", requestValuesList);

                        if (responseJson.Error != null || responseJson.Data == null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data;
                });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateTapAsync(Session session, int controllerId, string deviceName, string code1, string code2)
        {
            return Task.Run(
                            async () =>
                            {
                                if (session == null)
                                {
                                    throw new ArgumentNullException(nameof(session));
                                }

                                if (string.IsNullOrWhiteSpace(session.Token))
                                {
                                    throw new ArgumentNullException(nameof(session.Token));
                                }

                                ResponseJsonModel<WizardSeqJsonModel> responseJson;

                                using (HttpClient httpClient = CreateHttpClient())
                                {
                                    List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                           {
                                                                                               new KeyValuePair<string, string>("token", session.Token),
                                                                                               new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                               new KeyValuePair<string, string>("device_name", deviceName),
                                                                                               new KeyValuePair<string, string>("code_1", code1),
                                                                                               new KeyValuePair<string, string>("code_2", code2)
                                                                                           };

                                    responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-crane-by-codes", requestValuesList);
                                }

                                return responseJson.Data;
                            });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateSocketAsync(Session session, int controllerId, string deviceName, string code1, string code2)
        {
            return Task.Run(
                            async () =>
                            {
                                if (session == null)
                                {
                                    throw new ArgumentNullException(nameof(session));
                                }

                                if (string.IsNullOrWhiteSpace(session.Token))
                                {
                                    throw new ArgumentNullException(nameof(session.Token));
                                }

                                ResponseJsonModel<WizardSeqJsonModel> responseJson;

                                using (HttpClient httpClient = CreateHttpClient())
                                {
                                    List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                           {
                                                                                               new KeyValuePair<string, string>("token", session.Token),
                                                                                               new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                               new KeyValuePair<string, string>("device_name", deviceName),
                                                                                               new KeyValuePair<string, string>("code_1", code1),
                                                                                               new KeyValuePair<string, string>("code_2", code2)
                                                                                           };

                                    responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-socket", requestValuesList);
                                }

                                return responseJson.Data;
                            });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateMeteoAsync(Session session, int controllerId, string deviceName, int meteoNumber)
        {            
            return Task.Run(
                            async () =>
                            {
                                if (session == null)
                                {
                                    throw new ArgumentNullException(nameof(session));
                                }

                                if (string.IsNullOrWhiteSpace(session.Token))
                                {
                                    throw new ArgumentNullException(nameof(session.Token));
                                }

                                ResponseJsonModel<WizardSeqJsonModel> responseJson;

                                using (HttpClient httpClient = CreateHttpClient())
                                {
                                    List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                           {
                                                                                               new KeyValuePair<string, string>("token", session.Token),
                                                                                               new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                               new KeyValuePair<string, string>("device_name", deviceName),
                                                                                               new KeyValuePair<string, string>("meteo_num", meteoNumber.ToString())
                                                                                           };

                                    responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-meteo", requestValuesList);
                                }

                                return responseJson.Data;
                            });
        }

        /// <inheritdoc />
        public Task<WizardSeqJsonModel> WizardCreateCameraAsync(Session session, int controllerId, string deviceName)
        {
            return Task.Run(new Func<Task<WizardSeqJsonModel>>(async () =>
                                                               {
                                                                   if (session == null)
                                                                   {
                                                                       throw new ArgumentNullException(nameof(session));
                                                                   }

                                                                   if (string.IsNullOrWhiteSpace(session.Token))
                                                                   {
                                                                       throw new ArgumentNullException(nameof(session.Token));
                                                                   }

                                                                   ResponseJsonModel<WizardSeqJsonModel> responseJson;

                                                                   using (HttpClient httpClient = CreateHttpClient())
                                                                   {
                                                                       List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                                                              {
                                                                                                                                  new KeyValuePair<string, string>("token", session.Token),
                                                                                                                                  new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                                                                  new KeyValuePair<string, string>("device_name", deviceName)
                                                                                                                              };

                                                                       responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqJsonModel>>($"{apiUri}wizard/create-camera", requestValuesList);

                                                                       if (responseJson.Error != null || responseJson.Data == null)
                                                                       {
                                                                           return null;
                                                                       }
                                                                   }

                                                                   return responseJson.Data;
                                                               }));
        }

        /// <inheritdoc />
        public Task<DeviceJsonModel> GetWizardDeviceBySeqIdAsync(Session session, int seqId, int controllerId)
        {
            return Task.Run(new Func<Task<DeviceJsonModel>>(async () =>
                                                            {
                                                                if (session == null)
                                                                {
                                                                    throw new ArgumentNullException(nameof(session));
                                                                }

                                                                if (string.IsNullOrWhiteSpace(session.Token))
                                                                {
                                                                    throw new ArgumentNullException(nameof(session.Token));
                                                                }

                                                                using (HttpClient httpClient = CreateHttpClient())
                                                                {
                                                                    List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                                                           {
                                                                                                                               new KeyValuePair<string, string>("token", session.Token),
                                                                                                                               new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                                                               new KeyValuePair<string, string>("request_id", seqId.ToString())
                                                                                                                           };

                                                                    // Polls the result of a wizard request. The returned
                                                                    // id is the seqId that the create methods return.
                                                                    ResponseJsonModel<WizardSeqDeviceJsonModel> responseJson = await PostRequestAsync<ResponseJsonModel<WizardSeqDeviceJsonModel>>($"{apiUri}wizard/check-response", requestValuesList);

                                                                    // Unlike the create methods, this one throws. It
                                                                    // carries the server's exception type when there is
                                                                    // one, so callers can tell a pending or failed
                                                                    // pairing apart from a transport error.
                                                                    if (responseJson.Error != null || responseJson.Data == null || responseJson.Data.Data == null)
                                                                    {
                                                                        throw responseJson.Error != null ? new ServerException(responseJson.Error.ExceptionType) : new ServerException();
                                                                    }

                                                                    return responseJson?.Data?.Data;
                                                                }
                                                            }));
        }

        /// <inheritdoc />
        public Task<DeviceCodeJsonModel> GenereteDeviceCodesAsync(Session session, int controllerId, int deviceType = 0)
        {
            return Task.Run(new Func<Task<DeviceCodeJsonModel>>(async () =>
                                                                {
                                                                    if (session == null)
                                                                    {
                                                                        throw new ArgumentNullException(nameof(session));
                                                                    }

                                                                    if (string.IsNullOrWhiteSpace(session.Token))
                                                                    {
                                                                        throw new ArgumentNullException(nameof(session.Token));
                                                                    }

                                                                    using (HttpClient httpClient = CreateHttpClient())
                                                                    {
                                                                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                                                               {
                                                                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                                                                               };

                                                                        // The extra field is sent only when deviceType is
                                                                        // non-zero. Its presence switches the request, and
                                                                        // its value is fixed.
                                                                        if (deviceType != 0)
                                                                        {
                                                                            requestValuesList.Add(new KeyValuePair<string, string>("socket", "fuck value"));
                                                                        }

                                                                        ResponseJsonModel<ResponseCreateDeviceCodeJsonModel> responseJson = await PostRequestAsync<ResponseJsonModel<ResponseCreateDeviceCodeJsonModel>>($"{apiUri}wizard/create-codes", requestValuesList);

                                                                        return responseJson.Data?.Response;
                                                                    }
                                                                }));
        }

        public Task<IEnumerable<WizardMeteoJsonModel>> GetMeteosAsync(Session session, int controllerId)
        {
            return Task.Run(new Func<Task<IEnumerable<WizardMeteoJsonModel>>>(async () =>
                                                                              {
                                                                                  if (session == null)
                                                                                  {
                                                                                      throw new ArgumentNullException(nameof(session));
                                                                                  }

                                                                                  if (string.IsNullOrWhiteSpace(session.Token))
                                                                                  {
                                                                                      throw new ArgumentNullException(nameof(session.Token));
                                                                                  }

                                                                                  using (HttpClient httpClient = CreateHttpClient())
                                                                                  {
                                                                                      List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                                                                                             {
                                                                                                                                                 new KeyValuePair<string, string>("token", session.Token),
                                                                                                                                                 new KeyValuePair<string, string>("controller_id", controllerId.ToString())
                                                                                                                                             };

                                                                                      ResponseJsonModel<IEnumerable<WizardMeteoJsonModel>> responseJson = await PostRequestAsync<ResponseJsonModel<IEnumerable<WizardMeteoJsonModel>>>($"{apiUri}wizard/get-meteos", requestValuesList);

                                                                                      return responseJson.Data;
                                                                                  }
                                                                              }));
        }

        public Task<IEnumerable<BaseDeviceJsonModel>> GetWidgetsAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<ResponseWidgetsJsonModel> responseJson = null;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<ResponseWidgetsJsonModel>>($"{apiUri}device/widget-list/", requestValuesList);

                        // A null reply and a server error both become a ServerException. The
                        // server's type is kept when it is present.
                        if (responseJson == null || responseJson.Error != null )
                        {
                            throw responseJson?.Error != null ? new ServerException(responseJson.Error.ExceptionType) : new ServerException();
                        }
                    }

                    return responseJson?.Data?.Widgets;
                });
        }

        public Task AddWidgetByDeviceId(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}device/widget-add-home/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }
                });
        }

        public Task RemoveWidgetByDeviceId(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}device/widget-remove-home/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }
                });
        }

        public Task SaveCodeAsync(Session session, int codeId, int deviceId, string name, int isActive)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("code_id", codeId.ToString()),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("name", name),
                                                                                   new KeyValuePair<string, string>("active", isActive.ToString())
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}property/update/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }
                });
        }

        /// <inheritdoc />
        public Task SetControllerInfoAsync(Session session, int controllerId, string phone, string pin, string controllerName, int atHomeFlag = 0)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("controller_id", controllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("phone", phone),
                                                                                   new KeyValuePair<string, string>("name", controllerName),
                                                                                   new KeyValuePair<string, string>("on_dashboard", atHomeFlag.ToString()),
                                                                                   new KeyValuePair<string, string>("pin", pin)
                                                                               };

                        ResponseJsonModel responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ctrl/addpin/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }
                });
        }

        public Task<IEnumerable<MessageJsonModel>> GetMessageThemesAsync(Session session)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<IEnumerable<MessageJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token)
                                                                               };
 
                        responseJson = await PostRequestAsync<ResponseJsonModel<IEnumerable<MessageJsonModel>>>($"{apiUri}profile/inbox/", requestValuesList);
                    }

                    return responseJson.Data;
                });
        }

        public Task<IEnumerable<MessageJsonModel>> GetMessagesByThemeIdAsync(Session session, int themeId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<IEnumerable<MessageJsonModel>> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("message_id", themeId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<IEnumerable<MessageJsonModel>>>($"{apiUri}profile/topic/", requestValuesList);

                        // Returns null when the request fails, and an empty list when it succeeds
                        // with no messages, so callers can tell the two cases apart.
                        if (responseJson == null || responseJson.Error != null)
                        {
                            return null;
                        }
                    }

                    return responseJson.Data ?? new List<MessageJsonModel>();
                });
        }

        public Task<bool> CreateMessageAsync(Session session, int messageId, string theme, string body, string date)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("reply_to_id", messageId.ToString()),
                                                                                   new KeyValuePair<string, string>("thema", theme),
                                                                                   new KeyValuePair<string, string>("message", body),
                                                                                   new KeyValuePair<string, string>("date_time", date)
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}profile/create-message/", requestValuesList);
                    }

                    // False covers both a null parse result and a server error. HTTP failures
                    // still throw from PostRequestAsync.
                    if (responseJson == null || responseJson.Error != null)
                    {
                        return false;
                    }

                    return true;
                });
        }

        public Task<bool> RemoveMessageAsync(Session session, int messageId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("message_id", messageId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}profile/delete-message/", requestValuesList);
                    }

                    if (responseJson == null || responseJson.Error != null)
                    {
                        return false;
                    }

                    return true;
                });
        }

        public Task<bool> ReadMessageAsync(Session session, int messageId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("message_id", messageId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}profile/saw-message/", requestValuesList);
                    }

                    if (responseJson == null || responseJson.Error != null)
                    {
                        return false;
                    }

                    return true;
                });
        }

        public Task<bool> ReturnMessageAsync(Session session, int messageId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("message_id", messageId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}profile/return-message/", requestValuesList);
                    }

                    if (responseJson == null || responseJson.Error != null)
                    {
                        return false;
                    }

                    return true;
                });
        }

        public Task<BoilerJsonModel> GetBoilerByDeviceIdAsync(Session session, int deviceId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel<BoilerJsonModel> responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel<BoilerJsonModel>>($"{apiUri}ariston/get-params/", requestValuesList);

                        if (responseJson.Error != null)
                        {
                            throw new HttpRequestException();
                        }
                    }

                    return responseJson?.Data;
                });
        }

        public Task<bool> SetBoilerParameterAsync(Session session, int deviceId, string paramName, int paramValue, int activeZone)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("device_id", deviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("param_name", paramName),
                                                                                   new KeyValuePair<string, string>("param", paramValue.ToString()),
                                                                                   new KeyValuePair<string, string>("active_zone", activeZone.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}ariston/set-params/", requestValuesList);
                    }

                    if (responseJson == null || responseJson.Error != null)
                    {
                        return false;
                    }

                    return true;
                });
        }

        /// <inheritdoc />
        public Task AddActionAsync(Session session,
                                   string name,
                                   int actionMode,
                                   int isActive,
                                   int sourceControllerId,
                                   int sourceActionType,
                                   string sourceType,
                                   int targetControllerId,
                                   int targetActionType,
                                   int sourceDeviceId         = 0,
                                   int sourceDeviceExternalId = 0,
                                   int sourceCodeId           = 0,
                                   int sourceCodeExternalId   = 0,
                                   int sourceSensorType       = 0,
                                   int sourceOperationType    = 0,
                                   float sourceValue           = 0,
                                   int sourceConfVal1         = 0,
                                   int sourceConfVal2         = 0,
                                   int sourceConfVal3         = 0,
                                   int sourceConfVal4         = 0,
                                   int sourceConfVal5         = 0,
                                   int sourceConfVal6         = 0,
                                   int sourceConfVal7         = 0,
                                   int sourceConfVal8         = 0,
                                   int sourceArmed            = 0,
                                   string date                = "",
                                   string repetition          = "0",
                                   int targetDeviceId         = 0,
                                   int targetDeviceExternalId = 0,
                                   int targetCodeId           = 0,
                                   int targetCodeExternalId   = 0,
                                   int targetConfVal1         = 0,
                                   int targetConfVal2         = 0,
                                   int targetConfVal3         = 0,
                                   int targetConfVal4         = 0,
                                   int targetConfVal5         = 0,
                                   int targetConfVal6         = 0,
                                   int targetConfVal7         = 0,
                                   int targetConfVal8         = 0,
                                   int targetArmed            = 0)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    ResponseJsonModel responseJson;

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        // Source fields use the a_ prefix and target fields use t_. The source
                        // code and target code external ids are accepted as parameters but are not
                        // sent.
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("name", name),
                                                                                   new KeyValuePair<string, string>("armed", actionMode.ToString()),
                                                                                   new KeyValuePair<string, string>("active", isActive.ToString()),
                                                                                   new KeyValuePair<string, string>("type", sourceType),
                                                                                   new KeyValuePair<string, string>("action_id", sourceActionType.ToString()),
                                                                                   new KeyValuePair<string, string>("a_controller_id", sourceControllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("a_device_id", sourceDeviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("a_device_external_id", sourceDeviceExternalId.ToString()),
                                                                                   new KeyValuePair<string, string>("a_code_id", sourceCodeId.ToString()),
                                                                                   new KeyValuePair<string, string>("a_armed", sourceArmed.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf1", sourceConfVal1.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf2", sourceConfVal2.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf3", sourceConfVal3.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf4", sourceConfVal4.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf5", sourceConfVal5.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf6", sourceConfVal6.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf7", sourceConfVal7.ToString()),
                                                                                   new KeyValuePair<string, string>("a_conf8", sourceConfVal8.ToString()),
                                                                                   new KeyValuePair<string, string>("date", date),
                                                                                   new KeyValuePair<string, string>("repetition", repetition),
                                                                                   new KeyValuePair<string, string>("sensor_type", sourceSensorType.ToString()),
                                                                                   new KeyValuePair<string, string>("logic_operation", sourceOperationType.ToString()),
                                                                                   new KeyValuePair<string, string>("value", sourceValue.ToString(CultureInfo.InvariantCulture)),
                                                                                   new KeyValuePair<string, string>("target_id", targetActionType.ToString()),
                                                                                   new KeyValuePair<string, string>("t_controller_id", targetControllerId.ToString()),
                                                                                   new KeyValuePair<string, string>("t_device_id", targetDeviceId.ToString()),
                                                                                   new KeyValuePair<string, string>("t_device_external_id", targetDeviceExternalId.ToString()),
                                                                                   new KeyValuePair<string, string>("t_code_id", targetCodeId.ToString()),
                                                                                   new KeyValuePair<string, string>("t_armed", targetArmed.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf1", targetConfVal1.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf2", targetConfVal2.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf3", targetConfVal3.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf4", targetConfVal4.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf5", targetConfVal5.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf6", targetConfVal6.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf7", targetConfVal7.ToString()),
                                                                                   new KeyValuePair<string, string>("t_conf8", targetConfVal8.ToString())
                                                                               };

                        responseJson = await PostRequestAsync<ResponseJsonModel>($"{apiUri}scheduler/create/", requestValuesList);
                    }

                    if (responseJson == null || responseJson.Error != null)
                    {
                        return false;
                    }

                    return true;
                });
        }

        public Task RemoveActionByIdAsync(Session session, int actionId)
        {
            return Task.Run(
                async () =>
                {
                    if (session == null)
                    {
                        throw new ArgumentNullException(nameof(session));
                    }

                    if (string.IsNullOrWhiteSpace(session.Token))
                    {
                        throw new ArgumentNullException(nameof(session.Token));
                    }

                    using (HttpClient httpClient = CreateHttpClient())
                    {
                        List<KeyValuePair<string, string>> requestValuesList = new List<KeyValuePair<string, string>>
                                                                               {
                                                                                   new KeyValuePair<string, string>("token", session.Token),
                                                                                   new KeyValuePair<string, string>("scheduler_id", actionId.ToString())
                                                                               };

                        // The reply is ignored. Only HTTP and parse failures reach the caller.
                        await PostRequestAsync<ResponseJsonModel>($"{apiUri}scheduler/delete/", requestValuesList);
                    }
                });
        }

        /// <summary>
        /// Maps a server error to a client exception. Only an invalid token is translated here. Any
        /// other type falls through and nothing is thrown.
        /// </summary>
        private void ThrowIfError(ErrorJsonModel error)
        {
            switch (error.ExceptionType)
            {
                case ServerExceptionType.TokenNotValid: throw new NeedAuthenticationException();
            }
        }

        /// <summary>
        /// Every call gets a new client that is disposed after use. The contentType argument is not
        /// used, and headers are left empty.
        /// </summary>
        private HttpClient CreateHttpClient(ContentType contentType = ContentType.Json)
        {
            HttpClient httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Clear();

            return httpClient;
        }

        /// <summary>
        /// Make common POST Request and check repeat logon error message.
        /// </summary>
        private async Task<T> PostRequestAsync<T>(string path, List<KeyValuePair<string, string>> contentList, int repeatCounter = 0) where T : ResponseJsonModel
        {
            logger.Trace($"[TlsService][PostRequestAsync] Start...");

            using (HttpClient httpClient = CreateHttpClient())
            {
                logger.Trace($"[TlsService][PostRequestAsync] post request: {path}");

                FormUrlEncodedContent content = new FormUrlEncodedContent(contentList);

                HttpResponseMessage response = await httpClient.PostAsync(path, content);
                // The body is read before the status is checked, so that failing responses are
                // traced along with their body.
                string      responseMessageJson = await response.Content.ReadAsStringAsync();

                logger.Trace($"[{nameof(TlsService)}][PostRequestAsync] response status: {response.StatusCode}");
                logger.Trace($"[TlsService][PostRequestAsync] response message: {responseMessageJson}");

                T responseJson = null;

                // A non-success status throws before any parsing, so callers never receive a model
                // for an HTTP-level failure.
                if (!response.IsSuccessStatusCode)
                {
                    logger.Trace($"[TlsService][PostRequestAsync] BAD response");
                    // Form data is logged on both paths through LogPostData, which hides the
                    // token, pin and password fields.
                    LogPostData(contentList);

                    throw new HttpRequestException($"Status code: {response.StatusCode}");
                }

                LogPostData(contentList);

                try
                {
                    // If parsing gives null, for example from an empty body, no exception is
                    // raised: responseJson stays null and the method returns null. Callers that
                    // read .Error directly depend on the server always sending a body.
                    responseJson = parserProvider.FromJson<T>(responseMessageJson);
                }
                catch (Newtonsoft.Json.JsonException ex)
                {
                    logger.Error("[TlsService][PostRequestAsync] Can't parse message.");
                    logger.Error($"[TlsService][PostRequestAsync] JsonException: {ex.Message}");

                    // The JsonException is reduced to its message in the log. The exception thrown
                    // to the caller carries no detail.
                    throw new Exception();
                }

                if (responseJson?.Error != null)
                {
                    logger.Error("[TlsService][PostRequestAsync] Server return error: " + responseJson.Error.Message);

                    // Only an invalid-token error triggers renewal. Every other server error is
                    // handed back to the caller inside the parsed model, and each public method
                    // decides for itself whether that means false, null or an exception.
                    if (responseJson.Error.ExceptionType == ServerExceptionType.TokenNotValid)
                    {
                        // The counter travels through the recursive call, so the request runs at
                        // most three times in total: the first attempt plus two retries. Example:
                        // attempt 1 fails (counter 1), attempt 2 fails (counter 2), attempt 3
                        // fails (counter 3), and the check below then stops retrying.
                        repeatCounter++;

                        if (repeatCounter < 3)
                        {
                            // Subscribers to TokenNotValid renew the session by setting Session on
                            // this object. If none is attached, or none sets a token, the request
                            // is resent with the old token and simply uses up a retry.
                            LoginInfo loginInfo = new LoginInfo();

                            // Handlers run synchronously inside this call, so a renewed token must
                            // already be stored on loginInfo when Invoke returns. A handler that
                            // starts asynchronous work without finishing it leaves the old token
                            // in place.
                            TokenNotValid?.Invoke(this, loginInfo);

                            if (loginInfo.Session != null && !string.IsNullOrEmpty(loginInfo.Session.Token))
                            {
                                // The stale pair is found by its key and replaced. The new token
                                // is appended at the end of the list, so the field order changes,
                                // which form encoding does not care about. This works because
                                // callers add exactly one "token" entry. If the list has no token,
                                // Find returns a default pair, the Remove call removes nothing,
                                // and a token is added.
                                var item = contentList.Find(c => c.Key == "token");
                                // This changes the caller's list in place. After a renewal the
                                // caller's requestValuesList therefore holds the new token rather
                                // than the one it sent.
                                contentList.Remove(item);
                                contentList.Add(new KeyValuePair<string, string>("token", loginInfo.Session.Token));
                            }

                            // The retry goes back through the whole method: a new client, a fresh
                            // post and a fresh parse. A second invalid-token reply therefore comes
                            // back to this same branch.
                            return await PostRequestAsync<T>(path, contentList, repeatCounter);
                        }

                        // Reached only when three attempts in a row were all rejected for an
                        // invalid token.
                        throw new ServerException();                        
                    }

                    return responseJson;
                }
                else
                {
                    return responseJson;
                }
            }
        }

        private void ThrowException()
        {
        }

        private void LogPostData(List<KeyValuePair<string, string>> contentList)
        {
            StringBuilder builder = new StringBuilder();

            foreach (KeyValuePair<string, string> pair in contentList)
            {
                // Fields are masked by key. Any key ending in "password" (for example
                // old_password) is covered. A new secret field needs to be added here, or it will
                // appear in the log as plain text.
                bool isSecret = pair.Key == "token" || pair.Key == "pin" || pair.Key.EndsWith("password");
                builder.Append($"{pair.Key}={(isSecret ? "***" : pair.Value)}; ");
            }

            // Form data goes to the error level even on success, so every request's masked fields
            // appear in error logs.
            logger.Error($"[TlsService][PostRequestAsync] post data: {builder}");
        }
    }
}

/*
 * Wraps every request to the remote ITlsService. Each public method checks its arguments, sends
 * the call with the current session, and turns the returned JSON models into app models. Three
 * pieces of state are shared across calls: the current session, the credentials of the last login,
 * and an online flag that raises OnlineUpdated on every assignment. Most methods call NeedLogin
 * first. When there is no session, or only the offline session, they run LoginAsync with the
 * stored credentials before the request. Failures are mostly swallowed: a JsonException leaves the
 * flag alone, while any other exception sets it to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.Logging;

using Newtonsoft.Json;

using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Exceptions;
using SmartHome.Core.Models;
using SmartHome.Core.Models.Json;

namespace SmartHome.Core.Implementations
{
    internal class TlsManager : ITlsManager
    {
        /// <summary>
        /// GetCompanySettingsAsync writes under this exact key text and GetSavedCompanySettings
        /// reads from it. Changing the text makes settings cached earlier unreachable, because the
        /// lookup would miss the old entry.
        /// </summary>
        private const string COMPANY_SETTINGS_KEY = "CompanySettigsKey";
        private const string COMPANY_LOGO_KEY = "CompanyLogoKey";
        private const string COMPANY_MAIN_COLOR_KEY = "CompanyMainColorKey";
        private const string COMPANY_SECOND_COLOR_KEY = "CompanySecondColorKey";

        /// <summary>
        /// All remote requests go through this service. The constructor also subscribes to its
        /// TokenNotValid event, so this instance logs in again whenever the service reports an
        /// invalid token.
        /// </summary>
        private readonly ITlsService tlsService;
        /// <summary>
        /// Local store. LogoutAsync clears it, SaveDevicesAsync writes devices into it, and
        /// SendButtonCodeAsync reads controllers from it when a device has no controller set.
        /// </summary>
        private readonly IDataProvider dataProvider;
        private readonly ICryptoProvider cryptoProvider;
        private readonly INetworkManager networkManager;
        /// <summary>
        /// dataContainer and parserProvider are used only for the company settings cache: the
        /// settings model is turned into JSON text and kept under COMPANY_SETTINGS_KEY.
        /// </summary>
        private readonly IDataContainer dataContainer;
        private readonly IParserProvider parserProvider;
        /// <summary>
        /// Only SendButtonCodeAsync writes through this logger; GetDevicesByControllerAsync traces
        /// through the static Mvx helper instead.
        /// </summary>
        private readonly IMvxLog logger;

        /// <summary>
        /// Null means logged out, and OFFLINE_SESSION means a login was accepted without the
        /// server. Every request passes this value to the service, and NeedLogin treats both null
        /// and the offline session as needing a fresh login.
        /// </summary>
        private Session currentSession;
        /// <summary>
        /// Credentials of the last login, whether online or offline. The automatic logins in
        /// NeedLogin callers and in OnTokenNotValid reuse it, and LogoutAsync clears it.
        /// </summary>
        private LoginModel loginInfo;
        private bool isOnline;

        /// <summary>
        /// There is one instance per manager, and NeedLogin compares against it by reference, so
        /// only this exact object counts as the offline session. IsLogin reports true while it is
        /// held.
        /// </summary>
        private readonly Session OFFLINE_SESSION = new Session("OfflineSession");

        public event EventHandler<string> LoginUpdated;
        public event EventHandler<bool> OnlineUpdated;

        /// <summary>
        /// True for the offline session as well, so it says that some login exists, not that the
        /// server accepted one.
        /// </summary>
        public bool IsLogin => this.currentSession != null;

        /// <summary>
        /// Reads the session directly, so it throws NullReferenceException when no one is logged
        /// in. With the offline session it returns whatever UserId that object holds.
        /// </summary>
        public int GetUserId => this.currentSession.UserId;

        public bool IsOnline
        {
            get
            {
                return this.isOnline;
            }

            // OnlineUpdated fires on every assignment, even when the value does not change. Each
            // successful request below therefore notifies subscribers again with true.
            private set
            {
                this.isOnline = value;
                this.OnlineUpdated?.Invoke(this, this.isOnline);
            }
        }

        public LoginModel LoginInfo => this.loginInfo;

        public CompanySettingsModel CompanySettings { get; private set; }

        /// <summary>
        /// Rejects any null dependency before doing anything else. It then subscribes
        /// OnTokenNotValid, so token failures inside any service call come back here for a new
        /// login.
        /// </summary>
        public TlsManager(ITlsService tlsService, IDataProvider dataProvider, ICryptoProvider cryptoProvider, INetworkManager networkManager, IDataContainer dataContainer, IParserProvider parserProvider, IMvxLog logger)
        {
            this.tlsService = tlsService ?? throw new ArgumentNullException(nameof(tlsService));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
            this.cryptoProvider = cryptoProvider ?? throw new ArgumentNullException(nameof(cryptoProvider));
            this.networkManager = networkManager ?? throw new ArgumentNullException(nameof(networkManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
            this.parserProvider = parserProvider ?? throw new ArgumentNullException(nameof(parserProvider));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

            this.tlsService.TokenNotValid += this.OnTokenNotValid;
        }

        /// <summary>
        /// Also updates the online flag. Without network it marks offline and returns an empty
        /// string at once. Otherwise a successful call marks online, and any exception marks
        /// offline and also yields an empty string.
        /// </summary>
        public async Task<string> GetApiVersionAsync()
        {
            if (!this.networkManager.IsNetworkConnected)
            {
                this.IsOnline = false;
                return string.Empty;
            }

            var result = string.Empty;
            try
            {
                result = await this.tlsService.GetApiVersionAsync();

                this.IsOnline = true;
            }
            catch(Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Has four outcomes. No network stores the credentials, sets the offline session and
        /// returns false without raising LoginUpdated. A LoginException from the server is
        /// rethrown. Any other exception also falls back to the offline session but returns true,
        /// because the session is no longer null. A null session from the service returns false and
        /// leaves loginInfo as it was.
        /// </summary>
        public async Task<bool> LoginAsync(LoginModel loginModel)
        {
            // The network check runs before the null check. With no network a null loginModel is
            // accepted and stored, and later automatic logins pass that null back in.
            if (!this.networkManager.IsNetworkConnected)
            {
                // Offline mode
                this.loginInfo = loginModel;
                this.currentSession = this.OFFLINE_SESSION;
                // Assigns false to IsOnline, which raises OnlineUpdated, and returns that same
                // false.
                return this.IsOnline = false;
            }

            if (loginModel == null)
            {
                throw new ArgumentNullException(nameof(loginModel));
            }

            try
            {
                this.currentSession = await this.tlsService.LoginAsync(loginModel.Login, loginModel.Password);
                
                this.IsOnline = true;
            }
            catch (LoginException ex)
            {
                // LoginException is the only failure that reaches the caller. Its catch comes
                // before the general one so a rejected login is not turned into an offline login.
                throw ex;
            }
            catch (Exception)
            {
                // Offline mode
                this.currentSession = this.OFFLINE_SESSION;
                // The credentials are kept so that later calls can retry the real login. The
                // offline session lets IsLogin report true in the meantime.
                this.loginInfo = loginModel;
                this.IsOnline = false;
            }

            // Example: the server returns a session for login "demo", so loginInfo is set,
            // LoginUpdated fires with "demo" and true is returned. If the server returns null
            // instead, LoginUpdated fires with an empty string and false is returned.
            if (this.currentSession != null)
            {
                this.loginInfo = loginModel;
                this.LoginUpdated?.Invoke(this, loginModel.Login);
            }
            else
            {
                this.LoginUpdated?.Invoke(this, string.Empty);
            }

            return this.currentSession != null;
        }

        /// <summary>
        /// Does nothing when already logged out. The session and credentials are cleared before the
        /// local data. If ClearAllDataAsync throws, the user is already logged out but LoginUpdated
        /// is not raised.
        /// </summary>
        public async Task LogoutAsync()
        {
            if (this.currentSession == null)
            {
                return;
            }

            this.currentSession = null;
            this.loginInfo = null;

            await this.dataProvider.ClearAllDataAsync();

            this.LoginUpdated?.Invoke(this, string.Empty);
        }

        /// <summary>
        /// A successful registration replaces the current session with the one returned.
        /// JsonException and ServerException are swallowed without touching IsOnline, and other
        /// non-login exceptions mark offline. The result only says whether some session is held
        /// afterwards, which may be one that existed before the call.
        /// </summary>
        public async Task<bool> RegistrationUserAsync(UserRegistrationModel userRegistrationModel)
        {
            if (userRegistrationModel == null)
            {
                throw new ArgumentNullException(nameof(userRegistrationModel));
            }

            try
            {
                this.currentSession = await this.tlsService.RegistrationUserAsync(userRegistrationModel.Email, userRegistrationModel.Password);

                this.IsOnline = true;
            }
            catch (LoginException e)
            {
                throw e;
            }
            catch (JsonException)
            {
            }
            catch (ServerException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return this.currentSession != null;
        }

        /// <summary>
        /// Requires a session, and the offline one counts. It does not log in again, and any
        /// failure marks offline and returns null.
        /// </summary>
        public async Task<UserProfileModel> GetUserProfileAsync()
        {
            if (this.currentSession == null)
            {
                throw new NeedAuthenticationException();
            }

            UserProfileModel result = null;
            try
            {
                result = (await this.tlsService.GetUserInfoAsync(this.currentSession)).ToUserInfoModel();

                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Sex is sent as its enum's numeric value. A null JSON reply gives null but still marks
        /// online. A JsonException also returns null and leaves IsOnline unchanged.
        /// </summary>
        public async Task<UserProfileModel> UpdateUserInfoAsync(UserProfileModel userInfoModel)
        {
            if (this.currentSession == null)
            {
                throw new NeedAuthenticationException();
            }

            if (userInfoModel == null)
            {
                throw new ArgumentNullException(nameof(userInfoModel));
            }

            UserProfileModel result = null;
            try
            {
                var userInfoJson = await this.tlsService.UpdateUserInfoAsync(
                    this.currentSession, 
                    userInfoModel.UserName, 
                    (int)userInfoModel.Sex, 
                    userInfoModel.CountryCode, 
                    userInfoModel.Phone);

                result = userInfoJson != null ? userInfoJson.ToUserInfoModel() : null;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Unlike most requests here, neither this method nor UpdateUserPasswordAsync checks or
        /// refreshes the session; both pass currentSession as it is. True means the service call
        /// finished without throwing.
        /// </summary>
        public async Task<bool> UpdateUserEmailAsync(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                throw new ArgumentNullException(nameof(email));
            }

            // Offline mode
            bool result = false;

            try
            {
                await this.tlsService.ChangeUserEmailAsync(this.currentSession,
                    email);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> UpdateUserPasswordAsync(string oldPassword, string newPassword)
        {
            // Empty strings are rejected as well as null. Both raise ArgumentNullException before
            // any request is made.
            if (string.IsNullOrEmpty(oldPassword))
            {
                throw new ArgumentNullException(nameof(oldPassword));
            }

            if (string.IsNullOrEmpty(newPassword))
            {
                throw new ArgumentNullException(nameof(newPassword));
            }

            bool result = false;

            try
            {
                await this.tlsService.ChangeUserPasswordAsync(this.currentSession,
                    oldPassword,
                    newPassword);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Fetches the settings and caches them as JSON under COMPANY_SETTINGS_KEY. A null mapping
        /// stores an empty string, which GetSavedCompanySettings reads as nothing saved. Every
        /// exception is swallowed without changing IsOnline, the previous cache entry stays in
        /// place, and null is returned.
        /// </summary>
        public async Task<CompanySettingsModel> GetCompanySettingsAsync()
        {
            CompanySettingsModel result = null;
            try
            {
                // Sends currentSession without calling NeedLogin, so a missing or offline session
                // is passed along as it is.
                result = (await tlsService.GetCompanySettingsAsync(this.currentSession)).ToCompanySettingsModel();

                if(result != null)
                {
                    dataContainer.AddValue(COMPANY_SETTINGS_KEY, parserProvider.ToJson(result));
                }
                else
                {
                    dataContainer.AddValue(COMPANY_SETTINGS_KEY, string.Empty);
                }
            }
            catch(Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Needs no session. Any failure yields false, and unlike the other requests this method
        /// never changes IsOnline.
        /// </summary>
        public async Task<bool> ResetPassword(string email)
        {
            var result = false;
            try
            {
                result = await this.tlsService.ResetPassword(email);
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Needs no session and no login. A null reply gives null but still marks online.
        /// </summary>
        public async Task<IEnumerable<CountryModel>> GetCountriesAsync()
        {
            IEnumerable<CountryModel> result = null;
            try
            {
                result = (await this.tlsService.GetCountriesAsync())?.ToCountryModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
                // result = null (offline mode)
            }
            return result;
        }

        /// <summary>
        /// Shared pattern for the requests below. NeedLogin triggers LoginAsync with the stored
        /// credentials outside the try block. Its ArgumentNullException (null stored credentials
        /// with network up) or LoginException therefore reaches the caller. Its boolean result is
        /// ignored, and the request goes ahead with whatever session the login left.
        /// </summary>
        public async Task<IEnumerable<MessageModel>> GetMessageThemesAsync()
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<MessageModel> result = null;

            try
            {
                result = (await this.tlsService.GetMessageThemesAsync(this.currentSession))?.ToMessageModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// The login runs before the argument check, so a null themeMessage can still cause a login
        /// round trip before ArgumentNullException is thrown.
        /// </summary>
        public async Task<IEnumerable<MessageModel>> GetMessageByThemeAsync(IMessage themeMessage)
        {
            if (NeedLogin())
            {
                await LoginAsync(this.loginInfo);
            }

            if (themeMessage == null)
            {
                throw new ArgumentNullException(nameof(themeMessage));
            }

            IEnumerable<MessageModel> result = null;
            try
            {
                result = (await this.tlsService.GetMessagesByThemeIdAsync(this.currentSession, themeMessage.Id)).ToMessageModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Starts a new theme by passing 0 where SendMessageAsync passes the parent message's Id.
        /// Any failure returns false without changing IsOnline.
        /// </summary>
        public async Task<bool> CreateMessageAsync(string theme, string message)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (string.IsNullOrEmpty(theme) || string.IsNullOrEmpty(message))
            {
                throw new ArgumentNullException("theme or message is null)");
            }

            var res = false;


            try
            {
                // The send time is taken in UTC and formatted with a 24-hour pattern that includes
                // seconds, so a quarter past three in the afternoon is written as 15:15:00.
                res = await this.tlsService.CreateMessageAsync(this.currentSession, 
                                                               0, 
                                                               theme,
                                                               message,
                                                               DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"));
                this.IsOnline = true;
            }
            catch
            {
                return false;
            }

            return res;
        }

        /// <summary>
        /// Replies within an existing thread by reusing mainMessage's Id and Title. Unlike
        /// CreateMessageAsync, a failure here marks offline.
        /// </summary>
        public async Task<bool> SendMessageAsync(MessageModel mainMessage, string message)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (mainMessage == null)
            {
                throw new ArgumentNullException(nameof(mainMessage));
            }

            if (string.IsNullOrEmpty(message))
            {
                throw new ArgumentNullException(nameof(message));
            }

            var result = false;
            try
            {
                result = await this.tlsService.CreateMessageAsync(
                        this.currentSession,
                        mainMessage.Id,
                        mainMessage.Title,
                        message,
                        DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"));

                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// RemoveMessageAsync, ReadMessageAsync and ReturnMessageAsync share one shape. The
        /// service's boolean becomes the result, success marks online, and any exception marks
        /// offline and returns false.
        /// </summary>
        public async Task<bool> RemoveMessageAsync(int messageId)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            // Offline mode
            var result = false;
            try
            {
                result = await this.tlsService.RemoveMessageAsync(this.currentSession, messageId);
                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result; 
        }

        public async Task<bool> ReadMessageAsync(int messageId)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            // Offline mode
            var result = false;

            try
            {
                result = await this.tlsService.ReadMessageAsync(this.currentSession, messageId);
                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result; 
        }

        public async Task<bool> ReturnMessageAsync(int messageId)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            // Offline mode
            var result = false;

            try
            {
                result = await this.tlsService.ReturnMessageAsync(this.currentSession, messageId);
                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result; 
        }

        public async Task<IEnumerable<ControllerModel>> GetControllersAsync()
        {
            if (NeedLogin())
            {
                // Missing credentials, or credentials without a password, are treated as logged
                // out. LoginUpdated fires with an empty string and null is returned, without
                // calling LoginAsync or the service.
                if (this.loginInfo == null || string.IsNullOrEmpty(this.loginInfo.Password))
                {
                    this.LoginUpdated?.Invoke(this, string.Empty);
                    return null;
                }

                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<ControllerModel> result = null;
            try
            {
                result = (await this.tlsService.GetControllersAsync(this.currentSession))?.ToControllerModelList();

                this.IsOnline = true;
            }
            catch (NeedAuthenticationException)
            {
                // Dropping the session makes NeedLogin true on the next call, which then logs in
                // again. IsOnline is left as it was.
                this.currentSession = null;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<ControllerModel> GetControllerAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            ControllerModel result = null;
            try
            {
                // Looks up the controller by its Id alone. The object passed in is not updated; a
                // freshly converted model is returned instead.
                result = (await this.tlsService.GetControllerByIdAsync(this.currentSession, controller.Id))?.ToControllerModel();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Only checks that a session exists, and the offline one counts. For any session it
        /// returns a new empty list without contacting the service.
        /// </summary>
        public async Task<IEnumerable<CameraModel>> GetCamerasAsync()
        {
            if (this.currentSession == null)
            {
                throw new NeedAuthenticationException();
            }

            return new List<CameraModel>();
        }

        public async Task<string> GetControllerAddInfoAsync()
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            var result = string.Empty;
            try
            {
                // Takes only the Pin field of the reply. When the request fails the result stays
                // an empty string.
                result = (await this.tlsService.GetControllerAddInfoAsync(this.currentSession)).Pin;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }
        
        public async Task<bool> RemoveControllerAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            var result = false;
            try
            {
                await this.tlsService.RemoveControllerAsync(this.currentSession, controller.Id);
                // Success is judged only by the service call finishing without an exception. Any
                // value the service returns is not read.
                result = true;
                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> UpdateControllerDeviceAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            var result = false;
            try
            {
                // The controller update and the devices update run in this order. If the first
                // throws, the second is never sent and false is returned.
                await this.tlsService.UpdateControllerAsync(this.currentSession, controller.Id);
                await this.tlsService.UpdateControllerDevicesAsync(this.currentSession, controller.Id);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> SetControllerLocationAsync(ControllerModel controller, LocationModel location)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            var result = false;
            try
            {
                // Sends the location's latitude and longitude together with the controller Id. The
                // service's boolean becomes the result.
                result = await this.tlsService.SetControllerLocationAsync(this.currentSession, 
                    controller.Id,
                    location.Latitude,
                    location.Longitude);

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<UnknownCodeModel>> GetUnknownCodesByControllerAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            IEnumerable<UnknownCodeModel> result = null;
            try
            {
                // Unknown codes come from the service's recent devices list for this controller.
                result = (await this.tlsService.GetRecentDevicesByControllerId(this.currentSession, controller.Id))?.ToUnknownCodeModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch 
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<ActionModel>> GetActionsAsync()
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<ActionModel> result = null;
            try
            {
                result = (await this.tlsService.GetActionsAsync(this.currentSession))?.ToActionModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<ActionModel>> GetActionsByControllerAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if(controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            IEnumerable<ActionModel> result = null;
            try
            {
                result = (await this.tlsService.GetActionsByControllerIdAsync(this.currentSession, controller.Id))?.ToActionModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> RemoveActionAsync(ActionModel action)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            bool result = false;
            try
            {
                // Removes the action by its Id. True comes only from the call completing; no reply
                // content is checked.
                await this.tlsService.RemoveActionByIdAsync(this.currentSession, action.Id);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<RoomModel>> GetRoomsAsync()
        {
            if (this.NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            // For offline mode
            IEnumerable<RoomModel> result = null;

            try
            {
                // The rooms are converted once into a list, so the Parent and Children links set
                // below and the final Level filter all work on the same room objects.
                var tlRooms = (await this.tlsService.GetRoomsAsync(this.currentSession))?.ToRoomModelList().ToList();
                // An empty or null list leaves result null and IsOnline unchanged.
                if (tlRooms != null && tlRooms.Count() > 0)
                {
                    // Example: rooms 2 and 3 have ParentId 1 and Level 1, and room 1 has ParentId
                    // 0 and Level 0. No room has Id 0, so that parent id is skipped. For id 1,
                    // rooms 2 and 3 get Parent set to room 1 and become its Children. Only room 1
                    // is returned.
                    foreach (var roomId in tlRooms.Select(r => r.ParentId).Distinct())
                    {
                        var parentRoom = tlRooms.FirstOrDefault(r => r.Id == roomId);
                        // A room whose ParentId equals its own Id is skipped; otherwise it would
                        // become its own parent and child.
                        if (parentRoom == null || parentRoom.Id == parentRoom.ParentId)
                        {
                            continue;
                        }

                        var children = tlRooms.Where(r => r.ParentId == roomId);
                        foreach (var child in children)
                        {
                            child.Parent = parentRoom;
                        }

                        // Children is a deferred query over tlRooms. It is evaluated again on each
                        // enumeration rather than being a fixed copy.
                        parentRoom.Children = children;
                    }

                    // Only rooms with Level 0 are returned as roots, and deeper rooms are reached
                    // through Children. Level comes from the server data, not from the links built
                    // above.
                    result = tlRooms.Where(r => r.Level == 0);
                    this.IsOnline = true;
                }
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// There is no try block here. Any service failure reaches the caller, and this method
        /// never updates IsOnline.
        /// </summary>
        public async Task<IEnumerable<DeviceModel>> GetDevicesAllAsync()
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            return (await this.tlsService.GetDevicesAllAsync(this.currentSession))?.ToDeviceModelList();
        }

        public async Task<IEnumerable<DeviceModel>> GetDevicesByControllerAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            IEnumerable<DeviceModel> result = null;
            try
            {
                var res = await this.tlsService.GetDevicesByControllerIdAsync(this.currentSession, controller.Id);

                // Each returned device is tagged with the requesting controller before conversion,
                // so the converted models and the local copies carry it.
                if (res != null)
                {
                    foreach (var device in res)
                    {
                        device.Controller = controller;
                        device.ControllerId = controller.Id;
                    }

                    result = res.ToDeviceModelList();

                    // result is assigned before the local save is awaited. If saving fails, the
                    // catch marks offline but the converted list is still returned.
                    await this.SaveDevicesAsync(result);

                    this.IsOnline = true;
                }
            }
            catch (JsonException)
            {
            }
            catch (Exception ex)
            {
                this.IsOnline = false;

                // controller cannot be null here, since it was rejected before the try.
                Mvx.TaggedTrace("TlsManager", $"[GetDevicesByControllerAsync][Exception] controller.Id: {controller.Id}");
                Mvx.TaggedTrace("TlsManager", $"[GetDevicesByControllerAsync][Exception] Error message: {ex.Message}");
            }

            return result;
        }

        /// <summary>
        /// Writes the devices one at a time on a thread-pool task, awaiting each write before the
        /// next. The first failure stops the loop and faults the returned task.
        /// </summary>
        private Task SaveDevicesAsync(IEnumerable<DeviceModel> deviceList) 
            => Task.Run(async () =>
            {
                foreach (var device in deviceList)
                {
                    await this.dataProvider.AddOrUpdateDeviceAsync(device);
                }
            });

        public async Task<IEnumerable<DeviceModel>> GetDevicesByType(DeviceType deviceType)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<DeviceModel> result = null;
            try
            {
                // The device type is sent as its numeric enum value. Any failure, including a
                // JsonException, marks offline and returns null.
                result = (await this.tlsService.GetDevicesByTypeIdAsync(
                    this.currentSession,
                    (int)deviceType))?.ToDeviceModelList();

                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Makes the same request as GetDeviceAsync, but takes a bare id instead of a device object
        /// and does no argument check.
        /// </summary>
        public async Task<DeviceModel> GetDevicesByDeviceIdAsync(int deviceId)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            DeviceModel result = null;
            try
            {
                var device = (await this.tlsService.GetDeviceByIdAsync(
                        this.currentSession,
                        deviceId));
                result = device != null ? device.ToDeviceModel() : null;

                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<DeviceModel> GetDeviceAsync(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            DeviceModel result = null;
            try
            {
                var tlDevice = (await this.tlsService.GetDeviceByIdAsync(
                        this.currentSession,
                        device.Id));
                result = tlDevice != null ? tlDevice.ToDeviceModel() : null;

                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Fetches the room, then each of its devices one by one. A device fetch that throws is
        /// skipped, but a null reply adds a null entry, so the list can contain nulls. IsOnline is
        /// never changed. Any failure fetching the room returns null.
        /// </summary>
        public async Task<IEnumerable<DeviceModel>> GetDevicesByRoomAsync(IRoom room)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (room == null)
            {
                throw new ArgumentNullException(nameof(room));
            }

            // For offline mode
            IEnumerable<DeviceModel> result = null;
            

            try
            {
                var roomInfo = await this.tlsService.GetRoomByIdAsync(this.currentSession, room.Id);
                if (roomInfo?.Devices != null)
                {
                    var deviceList = new List<DeviceModel>();
                    foreach (var device in roomInfo.Devices)
                    {
                        try
                        {
                            // Each entry's Value is passed as the device id.
                            deviceList.Add((await this.tlsService.GetDeviceByIdAsync(
                                this.currentSession,
                                device.Value))?.ToDeviceModel());
                        }
                        catch
                        { }
                    }
                    result = deviceList;
                }
            }
            catch
            {
                // return null
            }

            return result;
        }

        /// <summary>
        /// Type and SubType must both be set, and SubType is converted with ToApi before it is
        /// sent. The result is the new device id from the reply, or null on failure or a null
        /// reply.
        /// </summary>
        public async Task<int?> AddDeviceAsync(DeviceForAddModel deviceModel)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (deviceModel == null)
            {
                throw new ArgumentNullException(nameof(deviceModel));
            }

            if (deviceModel.Type == null)
            {
                throw new ArgumentNullException("Type");
            }

            if (deviceModel.SubType == null)
            {
                throw new ArgumentNullException("SubType");
            }

            // Offline mode
            int? result = null;

            try
            {
                var res = await this.tlsService.AddDeviceAsync(this.currentSession,
                    deviceModel.Controller.Id,
                    deviceModel.Name,
                    (int)deviceModel.Type,
                    ((DeviceSubType)deviceModel.SubType).ToApi());
                result = res?.DeviceId;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }


            return result;
        }

        public async Task<DeviceModel> AddWizardDeviceAsync(IController controller, string deviceName, WizardType wizardType)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            DeviceModel result = null;
            WizardSeqJsonModel wizardSeq = null;

            try
            {
                // Each wizard type maps to its own create call. A type not listed leaves wizardSeq
                // null, so the method returns null yet still marks online.
                switch (wizardType)
                {
                    case WizardType.DoorOpenSensor:
                        wizardSeq = await this.tlsService.WizardCreateDoorOpenSensorAsync(this.currentSession, controller.Id, deviceName);
                        break;
                    case WizardType.MotionSensor:
                        wizardSeq = await this.tlsService.WizardCreateActionSensorAsync(this.currentSession, controller.Id, deviceName);
                        break;
                    case WizardType.FloodSensor:
                        wizardSeq = await this.tlsService.WizardCreateFloodSensorAsync(this.currentSession, controller.Id, deviceName);
                        break;
                    case WizardType.RemoteControl:
                        wizardSeq = await this.tlsService.WizardCreateConsoleAsync(this.currentSession, controller.Id, deviceName);
                        break;
                    case WizardType.Alarm:
                        wizardSeq = await this.tlsService.WizardCreateAlarmAsync(this.currentSession, controller.Id, deviceName);
                        break;
                    case WizardType.Camera:
                        wizardSeq = await this.tlsService.WizardCreateCameraAsync(this.currentSession, controller.Id, deviceName);
                        break;
                    case WizardType.WaterTap:
                    case WizardType.Socket:

                        // A tap or socket first asks for generated device codes, passing 1 for a
                        // socket and 0 for a tap. The device is then created with Code1 and Code2
                        // from that reply.
                        var deviceCodes = await this.tlsService.GenereteDeviceCodesAsync(this.currentSession, 
                                                                                          controller.Id,
                                                                                          wizardType == WizardType.Socket ? 1 : 0);
                        if (wizardType == WizardType.WaterTap)
                        {
                            wizardSeq = await this.tlsService.WizardCreateTapAsync(this.currentSession, controller.Id, deviceName, deviceCodes.Code1, deviceCodes.Code2);
                        }
                        else if (wizardType == WizardType.Socket)
                        {
                            wizardSeq = await this.tlsService.WizardCreateSocketAsync(this.currentSession, controller.Id, deviceName, deviceCodes.Code1, deviceCodes.Code2);
                        }
                        break;
                }

                if (wizardSeq != null)
                {
                    // The create call returns only a sequence. GetDeviceBySeqAsync then polls
                    // until the device exists or its time limit passes.
                    result = await this.GetDeviceBySeqAsync(wizardSeq, controller.Id);
                }
                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<DeviceModel> AddWizardMeteoDeviceAsync(IController controller, string deviceName, int number)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            DeviceModel result = null;
            WizardSeqJsonModel wizardSeq = null;

            try
            {
                // Same flow as AddWizardDeviceAsync for a weather device, with number passed
                // through to the create call.
                wizardSeq = await this.tlsService.WizardCreateMeteoAsync(this.currentSession, controller.Id, deviceName, number);

                if (wizardSeq != null)
                {
                    result = await this.GetDeviceBySeqAsync(wizardSeq, controller.Id);
                }
                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<CodeModel> AddUnknownCodeToDeviceAsync(DeviceModel device, UnknownCodeModel unknownCode)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            if (unknownCode == null)
            {
                throw new ArgumentNullException(nameof(unknownCode));
            }

            CodeModel result = null;
            try
            {
                // The new code is always named "Unnamed code". The reply becomes a CodeModel, or
                // null when the reply is null.
                var res = await this.tlsService.AddUnknownCodeToDeviceAsync(this.currentSession, device.Id, unknownCode.Id, "Unnamed code");
                result = res != null ? res.ToCodeModel() : null;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> RemoveCodeAsync(ICode code)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (code == null)
            {
                throw new ArgumentNullException(nameof(code));
            }

            var result = false;
            try
            {
                // The service's boolean becomes the result. A JsonException returns false and
                // leaves IsOnline unchanged.
                result = await this.tlsService.RemoveCodeByIdAsync(this.currentSession, code.Id);

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> RemoveDeviceAsync(IDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            var result = false;
            try
            {
                // Success means the removal call finished without an exception.
                await this.tlsService.RemoveDeviceAsync(this.currentSession, device.Id);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> UpdateDeviceAsync(IDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            var result = false;
            try
            {
                // Only Name and IsActive are sent along with the Id. Any other change on the
                // device object is not sent.
                await this.tlsService.UpdateDeviceAsync(this.currentSession, device.Id, device.Name, device.IsActive);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<CodeModel>> GetCodesByDeviceAsync(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<CodeModel> result = null;
            try
            {
                // Codes are requested by the device's ControllerId together with its Id.
                var res = await this.tlsService.GetCodesByControllerIdAndDeviceIdAsync(this.currentSession, device.ControllerId, device.Id);

                result = res?.ToCodeModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
                // return null
            }

            return result;
        }

        /// <summary>
        /// Sends a button event for one code of a device. The steps run in this order: login,
        /// device check, controller lookup, then code check. A null code can therefore still cause
        /// a lookup and change device.Controller before ArgumentNullException is thrown.
        /// </summary>
        public async Task<bool> SendButtonCodeAsync(IDevice device, ICode code)
        {
            this.logger.Trace($"[TlsManager][SendButtonCodeAsync] Start...");
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                this.logger.Trace($"[TlsManager][SendButtonCodeAsync] device is null");
                throw new ArgumentNullException(nameof(device));
            }

            if (device.Controller == null)
            {
                this.logger.Trace($"[TlsManager][SendButtonCodeAsync] device.Controller is null");
                // A missing controller is filled from the local store by matching ControllerId,
                // and the match is assigned to the caller's device object. When nothing matches,
                // false is returned without contacting the server.
                device.Controller = (await this.dataProvider.GetControllersAsync())?.FirstOrDefault(c => c.Id == device.ControllerId);
                if (device.Controller == null)
                {
                    this.logger.Trace($"[TlsManager][SendButtonCodeAsync] controller not found");
                    return false;
                }
            }

            if (code == null)
            {
                this.logger.Trace($"[TlsManager][SendButtonCodeAsync] code is null");
                throw new ArgumentNullException(nameof(code));
            }

            var result = false;
            try
            { 
                this.logger.Trace($"[TlsManager][SendButtonCodeAsync] SendButtonEventAsync...");
                // The event is addressed by the controller's Name and by the external ids of the
                // device and code, not by their local Ids.
                result = await this.tlsService.SendButtonEventAsync(this.currentSession, device.Controller?.Name, device.ExternalId, code.ExternalId, device.TypeId);

                this.IsOnline = true;
            }
            catch (JsonException e)
            {
                this.logger.Trace($"[TlsManager][SendButtonCodeAsync] JsonException: {e.Message}");
            }
            catch (Exception e)
            {
                this.logger.Trace($"[TlsManager][SendButtonCodeAsync] Exception: {e.Message}");
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Log requests come in three shapes: by period for one device, by page for one device, and
        /// by page across all devices. Each returns null on failure and turns a null reply into
        /// null.
        /// </summary>
        public async Task<IEnumerable<DeviceLogModel>> GetDeviceLogsByPeriodAsync(IBaseDevice device, int period)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<DeviceLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetDeviceLogsByPeriodAsync(this.currentSession, device.Id, period);
                result = res?.ToDeviceLogModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<DeviceLogModel>> GetDeviceLogsByPageAsync(IBaseDevice device, int page, int itemsCount)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<DeviceLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetDeviceLogsByPageAsync(this.currentSession, device.Id, page, itemsCount);
                result = res?.ToDeviceLogModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<DeviceLogModel>> GetDevicesLogsByPageAsync(int page, int itemsCount)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<DeviceLogModel> result = null;
            try
            {
                // The bare catch treats a JsonException like any other error and marks offline,
                // unlike the per-device log variants.
                var res = await this.tlsService.GetDevicesLogsByPageAsync(this.currentSession, page, itemsCount);
                result = res?.ToDeviceLogModelList();

                this.IsOnline = true;
            }
            catch
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Weather logs follow the same three shapes as device logs and are converted with
        /// ToMeteoModelList.
        /// </summary>
        public async Task<IEnumerable<MeteoLogModel>> GetMeteoLogsByPeriodAsync(IBaseDevice device, int period)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<MeteoLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetMeteoLogsByPeriodAsync(this.currentSession, device.Id, period);
                result = res?.ToMeteoModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<MeteoLogModel>> GetMeteoLogsByPageAsync(IBaseDevice device, int page, int itemsCount)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<MeteoLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetMeteoLogsByPageAsync(this.currentSession, device.Id, page, itemsCount);
                result = res?.ToMeteoModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<MeteoLogModel>> GetMeteosLogsByPageAsync(int page, int itemsCount)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<MeteoLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetMeteosLogsByPageAsync(this.currentSession, page, itemsCount);
                result = res?.ToMeteoModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Electricity logs follow the same three shapes and are converted with ToElectroModelList.
        /// </summary>
        public async Task<IEnumerable<ElectroLogModel>> GetElectroLogsByPeriodAsync(IBaseDevice device, int period)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<ElectroLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetElectroLogsByPeriodAsync(this.currentSession, device.Id, period);
                result = res?.ToElectroModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<ElectroLogModel>> GetElectroLogsByPageAsync(IBaseDevice device, int page, int itemsCount)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            IEnumerable<ElectroLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetElectroLogsByPageAsync(this.currentSession, device.Id, page, itemsCount);
                result = res?.ToElectroModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch(Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<ElectroLogModel>> GetElectrosLogsByPageAsync(int page, int itemsCount)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<ElectroLogModel> result = null;
            try
            {
                var res = await this.tlsService.GetElectrosLogsByPageAsync(this.currentSession, page, itemsCount);
                result = res?.ToElectroModelList();

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// This and the two Last*Log methods below each fetch one latest entry for a device. They
        /// return null when the reply is null or the request fails.
        /// </summary>
        public async Task<DeviceLogModel> GetLastDeviceLogAsync(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            DeviceLogModel result = null;
            try
            {
                var res = await this.tlsService.GetLastDeviceLogsAsync(this.currentSession, device.Id);
                result = res != null ? res.ToDeviceLogModel() : null;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<MeteoLogModel> GetLastMeteoLogAsync(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            MeteoLogModel result = null;
            try
            {
                var res = await this.tlsService.GetLastMeteoLogAsync(this.currentSession, device.Id);
                result = res != null ? res.ToMeteoLogModel() : null;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<ElectroLogModel> GetLastElectroLogAsync(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            ElectroLogModel result = null;
            try
            {
                var res = await this.tlsService.GetLastElectroLogAsync(this.currentSession, device.Id);
                result = res != null ? res.ToElectroLogModel() : null;

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<MeteoInfoModel>> GetMeteosAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            IEnumerable<MeteoInfoModel> result = null;
            try
            {
                var res = await this.tlsService.GetMeteosAsync(this.currentSession, controller.Id);

                // Builds MeteoInfoModel objects with only Number filled. Select is deferred, so
                // the objects are created when the caller enumerates the result, and created again
                // on each enumeration.
                result = res?.Select(m => new MeteoInfoModel  {
                                                              Number = m.MeteoNumber });

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<IEnumerable<IBaseDevice>> GetWidgetsAsync()
        {
            if (NeedLogin())
            {
                // Same credential guard as GetControllersAsync: without a stored password,
                // LoginUpdated fires with an empty string and null is returned.
                if (this.loginInfo == null || string.IsNullOrEmpty(this.loginInfo.Password))
                {
                    this.LoginUpdated?.Invoke(this, string.Empty);
                    return null;
                }

                await this.LoginAsync(this.loginInfo);
            }

            IEnumerable<IBaseDevice> result = null;
            try
            {
                // The service already returns IBaseDevice items, so no conversion step is needed.
                result = await this.tlsService.GetWidgetsAsync(this.currentSession);

                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> AddWidgetByDeveice(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            var result = false;
            try
            {
                // Adding and removing widgets both return true only when the service call
                // finishes, using the device Id alone.
                await this.tlsService.AddWidgetByDeviceId(this.currentSession, device.Id);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> RemoveWidgetByDeveice(IBaseDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            var result = false;
            try
            {
                await this.tlsService.RemoveWidgetByDeviceId(this.currentSession, device.Id);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> ArmedControllerAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            var result = false;
            try
            {
                // Success is the call finishing; the service's reply is not read.
                await this.tlsService.ArmedController(this.currentSession, controller.Id);
                this.IsOnline = true;
                result = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> SaveCodeAsync(ICode code)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            var result = false;
            try
            {
                // Sends the code's Id, DeviceId, Name and IsActive, and ignores any reply content.
                await this.tlsService.SaveCodeAsync(this.currentSession, code.Id, code.DeviceId, code.Name, code.IsActive);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> SaveControllerInfoAsync(IController controller)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (controller == null)
            {
                throw new ArgumentNullException(nameof(controller));
            }

            var result = false;
            try
            {
                // Trim removes leading and trailing plus signs from Phone, so "+123" becomes
                // "123".
                await this.tlsService.SetControllerInfoAsync(this.currentSession,
                                                             controller.Id,
                                                             controller.Phone.Trim('+'),
                                                             controller.SmsPin,
                                                             controller.HostName,
                                                             0);
                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                IsOnline = false;
            }

            return result;
        }

        public async Task<BoilerModel> GetBoilerByDeviceIdAsync(IDevice device)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            BoilerModel result = null;
            try
            {
                var res = await this.tlsService.GetBoilerByDeviceIdAsync(this.currentSession, device.Id);

                result = res.ToBoilerModel();

                this.IsOnline = true;
            }
            catch(JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        public async Task<bool> SetBoilerParameterAsync(int deviceId, BoilerParamType paramType, int paramValue, int activeZone)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            var result = false;
            try
            {
                // paramType is sent as its enum member name through ToString, not as a number.
                // paramValue and activeZone go through unchanged.
                result = await this.tlsService.SetBoilerParameterAsync(this.currentSession, deviceId, paramType.ToString(), paramValue, activeZone);
                this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// True when no session exists or the offline session is held, so callers retry a real
        /// login on every request while offline. The offline check compares by reference to
        /// OFFLINE_SESSION.
        /// </summary>
        private bool NeedLogin() => (this.currentSession == null || this.currentSession == this.OFFLINE_SESSION);

        /// <summary>
        /// Reads back the JSON cached by GetCompanySettingsAsync. Null or empty text gives null,
        /// and a JsonException gives null silently. Any other exception gives null and marks
        /// offline.
        /// </summary>
        private CompanySettingsModel GetSavedCompanySettings()
        {
            CompanySettingsModel result = null;
            try
            {
                var jsonSettings = dataContainer.GetValue(COMPANY_SETTINGS_KEY);
                if (!string.IsNullOrEmpty(jsonSettings))
                {
                    result = parserProvider.FromJson<CompanySettingsModel>(jsonSettings);
                }
            }
            catch(JsonException)
            {
            }
            catch(Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Flattens an action rule into the service's long positional argument list. Every field
        /// starts at a neutral value, and only the fields of the chosen source and target event
        /// types are filled. A null sourceAction therefore sends no source event, with zeros, an
        /// empty time and "0" repetitions.
        /// </summary>
        public async Task<bool> AddActionAsync(string name, ArmedMode mode, bool isActive, ActionSourceModel sourceAction, ActionTargetModel targetAction)
        {
            if (NeedLogin())
            {
                await this.LoginAsync(this.loginInfo);
            }

            if (targetAction == null)
            {
                throw new ArgumentNullException(nameof(targetAction));
            }

            var result = false;
            try
            {
                var deviceType = string.Empty;
                var sourceEventType = (int)EventType.NoAction;
                var sourceControllerId = 0;
                var sourceDeviceId = 0;
                var sourceDeviceExtId = 0;
                var sourceCodeId = 0;
                var sourceCodeExtId = 0;

                var sourceConfigValue1 = 0;
                var sourceConfigValue2 = 0;
                var sourceConfigValue3 = 0;
                var sourceConfigValue4 = 0;
                var sourceConfigValue5 = 0;
                var sourceConfigValue6 = 0;
                var sourceConfigValue7 = 0;
                var sourceConfigValue8 = 0;

                var sourceArmedValue = 0;

                var sourceMeteoType = 0;
                var sourceMeteoValue = 0;
                var sourceMeteoOperation = 0;
                var sourceRepetitionValues = "0";
                var sourceTime = string.Empty;

                // A source must have a Controller and an Event. Each event type then reads only
                // its own members: Device and Code or weather data, Configuration, Armed, or
                // Repetitions with Time.
                if (sourceAction != null)
                {
                    sourceControllerId = sourceAction.Controller.Id;
                    sourceEventType = (int)sourceAction.Event.Type;
                    switch (sourceAction.Event.Type)
                    {
                        case EventType.NoAction:
                            break;
                        case EventType.Device:
                            sourceDeviceId = sourceAction.Device.Id;
                            sourceDeviceExtId = sourceAction.Device.ExternalId;
                            // For device events only Code and WeatherStation fill extra
                            // fields. Any other ActionDeviceType sends the device ids with an
                            // empty deviceType and zero code and meteo values.
                            if (sourceAction.ActionDeviceType == ActionDeviceType.Code)
                            {
                                deviceType = "device";
                                sourceCodeId = sourceAction.Code.Id;
                                sourceCodeExtId = sourceAction.Code.ExternalId;
                            }
                            else if (sourceAction.ActionDeviceType == ActionDeviceType.WeatherStation)
                            {
                                deviceType = "meteo";
                                sourceMeteoType = (int)sourceAction.MeteoSensor.Type;
                                sourceMeteoValue = sourceAction.MeteoValue;
                                sourceMeteoOperation = (int)sourceAction.MeteoOperation.Type;
                            }
                            break;
                        case EventType.Configuration:
                            // Each of the eight configuration flags becomes 1 or 0. For example,
                            // Value1 true and Value2 false send 1 and 0.
                            sourceConfigValue1 = sourceAction.Configuration.Value1 ? 1 : 0;
                            sourceConfigValue2 = sourceAction.Configuration.Value2 ? 1 : 0;
                            sourceConfigValue3 = sourceAction.Configuration.Value3 ? 1 : 0;
                            sourceConfigValue4 = sourceAction.Configuration.Value4 ? 1 : 0;
                            sourceConfigValue5 = sourceAction.Configuration.Value5 ? 1 : 0;
                            sourceConfigValue6 = sourceAction.Configuration.Value6 ? 1 : 0;
                            sourceConfigValue7 = sourceAction.Configuration.Value7 ? 1 : 0;
                            sourceConfigValue8 = sourceAction.Configuration.Value8 ? 1 : 0;
                            break;
                        case EventType.Security:
                            sourceArmedValue = sourceAction.Armed ? 1 : 0;
                            break;
                        case EventType.Schedule:
                            // Repetition types are joined as numbers: entries with values 1, 3 and
                            // 5 give "1,3,5". An empty Repetitions gives an empty string, which
                            // replaces the "0" default.
                            sourceRepetitionValues = string.Join(",", sourceAction.Repetitions.Select(r => (int)r.Type));
                            // Time is formatted as 24-hour HH:mm:ss, so five past seven in the
                            // evening gives 19:05:00.
                            sourceTime = $"{sourceAction.Time:HH:mm:ss}";
                            break;
                    }
                }

                // For target action

                var targetConfigValue1 = 0;
                var targetConfigValue2 = 0;
                var targetConfigValue3 = 0;
                var targetConfigValue4 = 0;
                var targetConfigValue5 = 0;
                var targetConfigValue6 = 0;
                var targetConfigValue7 = 0;
                var targetConfigValue8 = 0;

                var targetArmedValue = 0;

                // The target always contributes its Controller Id and event type. Unlike the
                // source, a Device target always reads Code and makes no device-type distinction.
                var targetControllerId = targetAction.Controller.Id;
                var targetType = targetAction.Event.Type;
                var targetDeviceId = 0;
                var targetDeviceExtId = 0;
                var targetCodeId = 0;
                var targetCodeExtId = 0;

                // Target types other than Device, Configuration and Security send only the
                // controller and type, with every other target value left at 0.
                switch (targetAction.Event.Type)
                {
                    case EventType.Device:
                        targetDeviceId = targetAction.Device.Id;
                        targetDeviceExtId = targetAction.Device.ExternalId;
                        targetCodeId = targetAction.Code.Id;
                        targetCodeExtId = targetAction.Code.ExternalId;
                        break;
                    case EventType.Configuration:
                        targetConfigValue1 = targetAction.Configuration.Value1 ? 1 : 0;
                        targetConfigValue2 = targetAction.Configuration.Value2 ? 1 : 0;
                        targetConfigValue3 = targetAction.Configuration.Value3 ? 1 : 0;
                        targetConfigValue4 = targetAction.Configuration.Value4 ? 1 : 0;
                        targetConfigValue5 = targetAction.Configuration.Value5 ? 1 : 0;
                        targetConfigValue6 = targetAction.Configuration.Value6 ? 1 : 0;
                        targetConfigValue7 = targetAction.Configuration.Value7 ? 1 : 0;
                        targetConfigValue8 = targetAction.Configuration.Value8 ? 1 : 0;
                        break;
                    case EventType.Security:
                        targetArmedValue = targetAction.Armed ? 1 : 0;
                        break;
                }

                // Arguments are positional and must follow the service's parameter order exactly.
                // The weather operation is passed before the weather value. All source
                // configuration, armed, time and repetition values come before every target field.
                await this.tlsService.AddActionAsync(this.currentSession,
                                                     name,
                                                     (int)mode,
                                                     isActive ? 1 : 0,
                                                     sourceControllerId,
                                                     sourceEventType,
                                                     deviceType,
                                                     targetControllerId,
                                                     (int)targetType,
                                                     sourceDeviceId,
                                                     sourceDeviceExtId,
                                                     sourceCodeId,
                                                     sourceCodeExtId,
                                                     sourceMeteoType,
                                                     sourceMeteoOperation,
                                                     sourceMeteoValue,
                                                     sourceConfigValue1,
                                                     sourceConfigValue2,
                                                     sourceConfigValue3,
                                                     sourceConfigValue4,
                                                     sourceConfigValue5,
                                                     sourceConfigValue6,
                                                     sourceConfigValue7,
                                                     sourceConfigValue8,
                                                     sourceArmedValue,
                                                     sourceTime,
                                                     sourceRepetitionValues,
                                                     targetDeviceId,
                                                     targetDeviceExtId,
                                                     targetCodeId,
                                                     targetCodeExtId,
                                                     targetConfigValue1,
                                                     targetConfigValue2,
                                                     targetConfigValue3,
                                                     targetConfigValue4,
                                                     targetConfigValue5,
                                                     targetConfigValue6,
                                                     targetConfigValue7,
                                                     targetConfigValue8,
                                                     targetArmedValue);

                result = this.IsOnline = true;
            }
            catch (JsonException)
            {
            }
            catch (Exception)
            {
                this.IsOnline = false;
            }

            return result;
        }

        /// <summary>
        /// Runs synchronously inside the service's event. It blocks on LoginAsync with the stored
        /// credentials and, when the login reports true, writes the new session into args for the
        /// raiser to read. LoginAsync falls back to the offline session on non-login errors and
        /// still returns true, so that session can be handed back too. A LoginException surfaces
        /// from Wait wrapped in an AggregateException.
        /// </summary>
        private void OnTokenNotValid(object sender, LoginInfo args)
        {
            var loginTask = LoginAsync(this.loginInfo);
            loginTask.Wait();
            if (loginTask.Result)
            {
                args.Session = this.currentSession;
            }
        }

        /// <summary>
        /// Polls the service for the device created by a wizard sequence. ServerException types
        /// ERROR_1050, ERROR_1051 and ERROR_1052 trigger another try until more than 20 seconds
        /// have passed since the first attempt. After that, null is returned. Any other exception
        /// goes to the caller, where the wizard methods catch it.
        /// </summary>
        private async Task<DeviceModel> GetDeviceBySeqAsync(WizardSeqJsonModel wizardSeq, int controllerId)
        {
            var timeout = TimeSpan.FromSeconds(20);

            var startTime = DateTime.Now.TimeOfDay;

            DeviceModel result = null;
            while (true)
            {
                try
                {
                    var device = await this.tlsService.GetWizardDeviceBySeqIdAsync(this.currentSession, wizardSeq.SeqId, controllerId);
                    // A null reply ends the loop at once with null rather than retrying.
                    result = device != null ? device.ToDeviceModel() : null;
                    break;
                }
                catch (ServerException e) when (e.ExceptionType == ServerExceptionType.ERROR_1052) 
                {
                    // Example: the first try starts at 10:00:00 and an ERROR_1052 reply comes at
                    // 10:00:21. That is 21 seconds, above the 20-second limit, so the loop stops
                    // and returns null.
                    if (DateTime.Now.TimeOfDay - startTime > timeout)
                    {
                        break;
                    }
                    continue;
                }
                catch (ServerException e) when (e.ExceptionType == ServerExceptionType.ERROR_1050 || 
                                                e.ExceptionType == ServerExceptionType.ERROR_1051)
                {
                    // ERROR_1050 and ERROR_1051 get the same retry rule as ERROR_1052, handled in
                    // a separate filter.
                    if (DateTime.Now.TimeOfDay - startTime > timeout)
                    {
                        break;
                    }
                    continue;
                }
            }

            return result;
        }
    }
}

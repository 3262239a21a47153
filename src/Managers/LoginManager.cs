/*
 * Opens, refreshes and closes a server session through either the Rest or the OData authentication
 * endpoints, tracking IsLogin, UserId and the login and password used. OpenSessionAsync always
 * closes any existing session first, then logs in and resolves the user id. For OData, when the
 * response has no id, it is looked up through the find manager. UpdateSessionAsync replays the
 * stored credentials. When the request sender raises its own SessionStateChanged, this class
 * resets to logged out and forwards the event to its subscribers. Dispose drops the state,
 * unsubscribes and disposes the sender it was given.
 */
using BIT.DELO.RestApiManager.Extensions;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using BIT.DELO.RestApiManager.ApiModels;

namespace BIT.DELO.RestApiManager.Managers
{
    internal sealed class LoginManager : ILoginManager, IDisposable
    {
        private readonly IRequestSenderManager _requestManager;
        private readonly IRequestManagerOptions _options;
        /// <summary>
        /// Used only during OData login, to find the user id when the login response leaves it
        /// empty.
        /// </summary>
        private readonly IFindManager _findManager;

        /// <summary>
        /// All four auth paths are joined to HostUrl directly, without UriPrefix.
        /// </summary>
        private const string LoginUrlPartRestApi = "CoreHost/auth/api/Login";
        private const string LogoffUrlPartRestApi = "CoreHost/auth/api/Logoff";

        private const string LoginUrlPartODataApi = "identity/api/login";
        private const string LogoffUrlPartODataApi = "identity/api/logout";

        /// <summary>
        /// Сессия открыта.
        /// </summary>
        public bool IsLogin { get; private set; }

        /// <summary>
        /// Текущий пользователь.
        /// </summary>
        public long? UserId { get; private set; }

        /// <summary>
        /// Kept after a successful open so UpdateSessionAsync can log in again. They are cleared by
        /// CloseSessionAsync, by a failed or impossible update, and by Dispose, but not by the
        /// sender's session event.
        /// </summary>
        private string _userLogin;
        private string _userPassword;

        public LoginManager(IRequestSenderManager requestManager, IRequestManagerOptions options, IFindManager findManager)
        {
            _requestManager = requestManager;
            _options = options;
            _findManager = findManager;
            // Removed again in Dispose.
            _requestManager.SessionStateChanged += RequestManager_SessionStateChanged;
        }

        /// <summary>
        /// Whatever the argument says, the local state becomes logged out; stored credentials
        /// remain, so a later CloseSessionAsync still sends a logoff.
        /// </summary>
        private void RequestManager_SessionStateChanged(object? sender, SessionStateArgs arg)
        {
            IsLogin = false;
            UserId = default;
            OnSessionState(arg);
        }

        /// <summary>
        /// Подключение к серверу.
        /// </summary>
        /// <param name="userLogin">Логин пользователя.</param>
        /// <param name="userPassword">Пароль пользователя.</param>
        public async Task<IRequestAnswer> OpenSessionAsync(string userLogin, string userPassword)
        {
            // Both empty checks return a failure before any state change or network call.
            if (string.IsNullOrWhiteSpace(userLogin))
            {
                return new RequestAnswer("Логин пользователя не может быть пустым.");
            }

            if (string.IsNullOrWhiteSpace(userPassword))
            {
                return new RequestAnswer("Пароль пользователя не может быть пустым.");
            }

            // A failed logoff aborts the login and returns that failure; by then CloseSessionAsync
            // has already cleared the local state.
            var closeResult = await CloseSessionAsync();
            if (!closeResult.Success)
            {
                return closeResult;
            }

            // Rest sends the login and password as URL arguments; OData posts them as JSON
            // together with the application name.
            var package = _options.ApiType switch
            {
                ApiType.Rest => new RequestPackage(UrlHelper.MakeUrl(_options.HostUrl, LoginUrlPartRestApi,
                    new Dictionary<string, string> { { "UserName", userLogin }, { "pass", userPassword } })),
                ApiType.OData => new RequestPackage("POST", UrlHelper.MakeUrl(_options.HostUrl, LoginUrlPartODataApi, null),
                    new JsonContent(new { userName = userLogin, password = userPassword, LogonToApplication = new { ApplicationGuid = _options.ApplicationName } }), null),
                _ => throw new ArgumentOutOfRangeException()
            };
            await _requestManager.SendPackageAsync(package, true);
            var requestResult = package.Result;
            // The state stays cleared from the close step, so a failed login leaves IsLogin false.
            if (!requestResult.Success)
            {
                return new RequestAnswer(requestResult.StatusCode, "Ошибка открытия сессии.", requestResult.Exception);
            }

            switch (_options.ApiType)
            {
                case ApiType.Rest:
                    {
                        // The Rest body is the user id, possibly quoted, so "15" gives 15; a
                        // non-numeric body fails the login.
                        if (long.TryParse(Encoding.UTF8.GetString(requestResult.Content).Trim('"'), out long userId))
                        {
                            UserId = userId;
                        }
                        else
                        {
                            return new RequestAnswer(requestResult.StatusCode,
                                "Ошибка открытия сессии. Не распознан идентификатор пользователя.");
                        }
                    }
                    break;
                case ApiType.OData:
                    {
                        string responseContent = Encoding.UTF8.GetString(requestResult.Content);
                        // A null response or Success false fails the login, reporting the server's
                        // message and code.
                        var loginResult = JsonConvert.DeserializeObject<LoginResponse>(responseContent);
                        if (loginResult != null && loginResult.Success)
                        {
                            if (string.IsNullOrWhiteSpace(loginResult.UserId))
                            {
                                // Searches USER_CL for CLASSIF_NAME equal to the login and accepts
                                // only exactly one match.
                                var findUser = await _findManager.FindAsync<USER_CL>(
                                    new Dictionary<string, string> { { "CLASSIF_NAME", " =\"" + userLogin + "\" " } }, null);
                                if (findUser.Success && findUser.Entities != null && findUser.Entities.Count() == 1)
                                {
                                    UserId = findUser.Entities.First().ISN_LCLASSIF;
                                }
                                else if (findUser.StatusCode.HasValue)
                                {
                                    return new RequestAnswer(findUser.StatusCode.Value,
                                        $"Ошибка открытия сессии (Получение текущего пользователя). {findUser.ErrorMessage}.", findUser.Exception);
                                }
                            }
                            else
                            {
                                // A non-numeric UserId makes long.Parse throw FormatException,
                                // which is not caught.
                                UserId = long.Parse(loginResult.UserId);
                            }
                        }
                        else
                        {
                            return new RequestAnswer(requestResult.StatusCode,
                                $"Ошибка открытия сессии. {loginResult?.Message} ({loginResult?.Code})");
                        }
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // State and credentials are set only after every check has passed, and only then is
            // the open event raised.
            _userLogin = userLogin;
            _userPassword = userPassword;
            IsLogin = true;
            OnSessionState(new SessionStateArgs(true));
            return new RequestAnswer(requestResult.StatusCode);
        }

        /// <summary>
        /// Закрытие сессии.
        /// </summary>
        public async Task<IRequestAnswer> CloseSessionAsync()
        {
            // && binds tighter than ||, so a session counts as present if IsLogin is true or both
            // credentials are stored.
            var hasSession = IsLogin || !string.IsNullOrWhiteSpace(_userLogin) && !string.IsNullOrWhiteSpace(_userPassword);
            // State is cleared before the logoff request, so even a failed logoff leaves this
            // object logged out.
            IsLogin = false;
            _userLogin = null;
            _userPassword = null;
            UserId = default;

            // With no session, the closed event is raised and OK is returned without a network
            // call.
            if (!hasSession)
            {
                OnSessionState(new SessionStateArgs(false));
                return new RequestAnswer(HttpStatusCode.OK);
            }

            // Rejects an unknown ApiType before the logoff package is built; the known values need
            // no extra setup.
            switch (_options.ApiType)
            {
                case ApiType.Rest:
                    break;
                case ApiType.OData:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var package = _options.ApiType switch
            {
                ApiType.Rest => new RequestPackage(UrlHelper.MakeUrl(_options.HostUrl, LogoffUrlPartRestApi, null)),
                ApiType.OData => new RequestPackage("POST", UrlHelper.MakeUrl(_options.HostUrl, LogoffUrlPartODataApi, null)),
                _ => throw new ArgumentOutOfRangeException()
            };
            await _requestManager.SendPackageAsync(package, true);
            var requestResult = package.Result;
            // The closed event is raised whether or not the logoff succeeded.
            OnSessionState(new SessionStateArgs(false));
            return requestResult.Success
                ? new RequestAnswer(requestResult.StatusCode)
                : new RequestAnswer(requestResult.StatusCode, "Ошибка закрытия сессии.", requestResult.Exception);
        }

        public async Task<IRequestAnswer> UpdateSessionAsync()
        {
            // Without a session, no request is made and no event is raised.
            if (!IsLogin)
            {
                IsLogin = false;
                _userLogin = null;
                _userPassword = null;
                UserId = default;
                return new RequestAnswer("Ошибка обновления сессии. Нет данных подключения.");
            }
            // The response body is not parsed, so UserId keeps the value from OpenSessionAsync.
            var package = _options.ApiType switch
            {
                ApiType.Rest => new RequestPackage(UrlHelper.MakeUrl(_options.HostUrl, LoginUrlPartRestApi,
                    new Dictionary<string, string> { { "UserName", _userLogin }, { "pass", _userPassword } })),
                ApiType.OData => new RequestPackage("POST", UrlHelper.MakeUrl(_options.HostUrl, LoginUrlPartODataApi, null),
                    new JsonContent(new { userName = _userLogin, password = _userPassword, LogonToApplication = new { ApplicationGuid = _options.ApplicationName } }), null),
                _ => throw new ArgumentOutOfRangeException()
            };
            await _requestManager.SendPackageAsync(package, true);
            var requestResult = package.Result;
            if (requestResult.Success)
            {
                return new RequestAnswer(requestResult.StatusCode);
            }
            // A failed refresh resets everything and raises the closed event.
            IsLogin = false;
            _userLogin = null;
            _userPassword = null;
            UserId = default;
            OnSessionState(new SessionStateArgs(false));
            return new RequestAnswer(requestResult.StatusCode,
                "Ошибка обновления сессии. Подключение разорвано.", requestResult.Exception);
        }

        /// <summary>
        /// Событие изменения состояния сессии.
        /// </summary>
        public event SessionStateHandler SessionStateChanged;
        /// <summary>
        /// Вызвать событие изменения состояния сессии.
        /// </summary>
        /// <param name="arg">Аргументы события.</param>
        private void OnSessionState(SessionStateArgs arg)
        {
            SessionStateChanged?.Invoke(this, arg);
        }

        /// <summary>
        /// Ends the session only locally: no logoff is sent and no event is raised, and the
        /// disposed sender cannot be reused.
        /// </summary>
        public void Dispose()
        {
            IsLogin = false;
            _userLogin = null;
            _userPassword = null;
            UserId = default;
            _requestManager.SessionStateChanged -= RequestManager_SessionStateChanged;
            _requestManager?.Dispose();
        }
    }
}

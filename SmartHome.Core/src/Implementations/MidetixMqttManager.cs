/*
 * Connects to an MQTT service with a user's login, subscribes to two per-user topics and turns the
 * JSON payloads on them into typed events. The login name stored by ConnectAsync goes into each
 * topic path, so ConnectAsync has to run before any subscribe or unsubscribe call. Incoming
 * messages are routed by topic suffix, parsed through the parser provider, and passed on only when
 * the response has data and no error.
 */
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using SmartHome.Core.Models.Json;
using SmartHome.Core.Models.Json.Responses;
using System;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    public class MidetixMqttManager : IMqttManager
    {
        private const string UNKNOWN_COMMAND_TOPIC = "recent";
        private const string CODE_INVOKE_TOPIC = "event/rc";
        /// <summary>
        /// Topic template of user name then topic: user u1 with the code topic gives
        /// /users/u1/in/event/rc.
        /// </summary>
        private const string MQTT_IN_PATH = "/users/{0}/in/{1}";

        private readonly IMqttService mqttService;
        private readonly IParserProvider parserProvider;
        private readonly IMvxLog logger;

        /// <summary>
        /// Set by ConnectAsync on both paths; before that it is null, which string.Format writes as
        /// empty, giving paths like /users//in/recent.
        /// </summary>
        private string userName;


        public MidetixMqttManager(IMqttService mqttService, IParserProvider parserProvider, IMvxLog logger)
        {
            this.mqttService = mqttService ?? throw new ArgumentNullException(nameof(mqttService));
            this.parserProvider = parserProvider ?? throw new ArgumentNullException(nameof(parserProvider));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

            // Attached in the constructor, so messages are routed even before ConnectAsync is
            // called.
            this.mqttService.MqttMessageReceived += OnMqttMessageReceived;
        }
        public event EventHandler<UnknownCodeModel> UnknownCodeAdded;
        public event EventHandler<BaseCodeJsonModel> CodeInvoked;

        public Task ConnectAsync(LoginModel login)
        {
            logger.Trace("[MidetixMqttManager][ConnectAsync] Start...");
            if (login == null)
            {
                logger.Trace("[MidetixMqttManager][ConnectAsync] login is empty");
                throw new ArgumentNullException(nameof(login));
            }
            // When already connected no new connection is made but the user name is still
            // replaced, so later topic paths use the new login while the session stays with the
            // login that connected.
            if (!mqttService.IsConnected)
            {
                logger.Trace("[MidetixMqttManager][ConnectAsync] Connect with " + login?.Login);
                userName = login.Login;
                return mqttService.ConnectAsync(login.Login, login.Password, "");
            }
            logger.Trace("[MidetixMqttManager][ConnectAsync] mqtt is logined");
            userName = login.Login;
            // Task.Delay(0) returns a completed task, so callers can await either branch the same
            // way.
            return Task.Delay(0);
        }

        public Task DisconnectAsync()
        {
            logger.Trace("[MidetixMqttManager][DisconnectAsync] Start...");
            if (mqttService.IsConnected)
            {
                logger.Trace("[MidetixMqttManager][DisconnectAsync] Disconnect...");
                return mqttService.DisconnectAsync();
            }
            logger.Trace("[MidetixMqttManager][DisconnectAsync] mqtt is disconnected");
            return Task.Delay(0);
        }

        public void SubscribeToUnknownCode()
        {
            logger.Trace("[MidetixMqttManager][SubscribeToUnknownCode] Start...");
            // User u1 subscribes to /users/u1/in/recent.
            mqttService.Subscribe(string.Format(MQTT_IN_PATH, userName, UNKNOWN_COMMAND_TOPIC), 0);
        }

        public void SubscribeToCodeInvoke()
        {
            logger.Trace("[MidetixMqttManager][SubscribeToCodeInvoke] Start...");
            mqttService.Subscribe(string.Format(MQTT_IN_PATH, userName, CODE_INVOKE_TOPIC), 0);
        }

        /// <summary>
        /// The path is rebuilt from the current userName, so it only matches the subscription if
        /// the login did not change in between.
        /// </summary>
        public void UnsubscribeToUnknownCode()
        {
            logger.Trace("[MidetixMqttManager][UnsubscribeToUnknownCode] Start...");
            mqttService.Unsubscribe(string.Format(MQTT_IN_PATH, userName, UNKNOWN_COMMAND_TOPIC));
        }

        public void UnsubscribeToCodeInvoke()
        {
            logger.Trace("[MidetixMqttManager][UnsubscribeToCodeInvoke] Start...");
            mqttService.Unsubscribe(string.Format(MQTT_IN_PATH, userName, CODE_INVOKE_TOPIC));
        }

        private void OnMqttMessageReceived(object sender, MqttMessage e)
        {
            logger.Trace($"[MidetixMqttManager][OnMqttMessageReceived] receive '{e.Topic}': {e.Message}");
            // Routing uses EndsWith, so any topic ending in 'recent' or 'event/rc' matches,
            // whatever the user segment is; the unknown-code check runs first.
            if (e.Topic.EndsWith(UNKNOWN_COMMAND_TOPIC))
            {
                var result = parserProvider.FromJson<ResponseJsonModel<UnknownCodeModel>>(e.Message);
                // Payloads with an error or without data are dropped with no log line and no
                // event.
                if (result.Error == null && result.Data != null)
                {
                    logger.Trace($"[MidetixMqttManager][OnMqttMessageReceived] receive UnknownCodeAdded");
                    UnknownCodeAdded?.Invoke(this, result.Data);
                }
                return;
            }
            if (e.Topic.EndsWith(CODE_INVOKE_TOPIC))
            {
                var result = parserProvider.FromJson<ResponseJsonModel<BaseCodeJsonModel>>(e.Message);
                if (result.Error == null && result.Data != null)
                {
                    logger.Trace($"[MidetixMqttManager][OnMqttMessageReceived] receive CodeInvoked");
                    CodeInvoked?.Invoke(this, result.Data);
                }
                return;
            }
            logger.Trace($"[MidetixMqttManager][OnMqttMessageReceived] unknown receive");
        }
    }
}

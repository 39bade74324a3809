/*
 * Wraps one MQTTnet client and re-raises its receive and disconnect callbacks as the
 * MqttMessageReceived and ConnectionClosed events. ConnectAsync reads the broker address from the
 * environment each time it is called, and the remaining methods pass straight through to the
 * client.
 */
using MQTTnet;
using MQTTnet.Protocol;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    /// <summary>
    /// MQTT client (MQTTnet) for the broker at SMARTHOME_MQTT_HOST:SMARTHOME_MQTT_PORT
    /// (default localhost:1883).
    /// </summary>
    public class MqttService : IMqttService
    {
        private readonly IMqttClient client;

        public MqttService()
        {
            client = new MqttClientFactory().CreateMqttClient();
            client.ApplicationMessageReceivedAsync += e =>
            {
                // The payload is decoded to a string before the event is raised, so handlers
                // receive it as text.
                MqttMessageReceived?.Invoke(this, new MqttMessage
                {
                    Topic = e.ApplicationMessage.Topic,
                    Message = e.ApplicationMessage.ConvertPayloadToString()
                });
                // Handlers run synchronously inside the callback, which completes only after they
                // return.
                return Task.CompletedTask;
            };
            client.DisconnectedAsync += e =>
            {
                ConnectionClosed?.Invoke(this, EventArgs.Empty);
                return Task.CompletedTask;
            };
        }

        public bool IsConnected => client.IsConnected;

        public event EventHandler ConnectionClosed;

        public event EventHandler<MqttMessage> MqttMessageReceived;

        public Task ConnectAsync(string login, string password, string clientId = "")
        {
            // The variables are read on every connect, and a port value that is not an integer
            // makes int.Parse throw before any connection attempt.
            var host = Environment.GetEnvironmentVariable("SMARTHOME_MQTT_HOST") ?? "localhost";
            var port = int.Parse(Environment.GetEnvironmentVariable("SMARTHOME_MQTT_PORT") ?? "1883");
            // WithCleanSession asks the broker to drop earlier session state, so subscriptions
            // have to be made again after each connect.
            var options = new MqttClientOptionsBuilder()
                .WithTcpServer(host, port)
                .WithCredentials(login, password)
                .WithClientId(clientId)
                .WithCleanSession()
                .Build();
            return client.ConnectAsync(options);
        }

        public Task DisconnectAsync()
            => client.DisconnectAsync();

        /// <summary>
        /// qos is cast directly to the MQTTnet level: 0 is at most once, 1 is at least once and 2
        /// is exactly once.
        /// </summary>
        public void Subscribe(string topic, byte qos = 0)
            => client.SubscribeAsync(topic, (MqttQualityOfServiceLevel)qos);

        public void Unsubscribe(string topic)
            => client.UnsubscribeAsync(topic);
    }
}

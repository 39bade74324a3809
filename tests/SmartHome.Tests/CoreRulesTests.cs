/*
 * Checks core pieces of the app without any screens: SSDP message parsing, controller discovery
 * over a fake transport, the localized string resources, JSON and XML parsing, the model mappers
 * with notification rating, and the SQLite-backed data provider. The discovery test raises the
 * Notify template through DescriptionTransport. The same transport then answers the description
 * fetch with the Description template, filled with the model name under test. The tests share only
 * these two message templates, and the data provider test writes to a fresh temporary folder of
 * its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Implementations;
using SmartHome.Core.Models;
using SmartHome.Core.Models.Json;
using SmartHome.Core.Models.UPnP;
using SmartHome.Networking.Abstractions;
using SmartHome.Networking.Models;
using Xunit;

namespace SmartHome.Tests
{
    public class CoreRulesTests
    {
        /// <summary>
        /// A full SSDP alive announcement ended by a blank line. The lowercase "nts" and mixed-case
        /// "Location" headers let the first test show that header names match whatever their case.
        /// The discovery test swaps "ssdp:alive" for "ssdp:byebye" to announce that the controller
        /// is leaving.
        /// </summary>
        private const string Notify = "NOTIFY * HTTP/1.1\r\nHOST: 239.255.255.250:1900\r\nnts: ssdp:alive\r\n" +
                                      "Location: http://127.0.0.1/upnp.xml\r\nUSN: uuid:ctl-1::upnp:rootdevice\r\n\r\n";

        /// <summary>
        /// A UPnP root description whose {0} placeholder is filled with a model name through
        /// string.Format; "Hall", "uuid:ctl-1" and the URLBase are the values the discovery and
        /// parser tests assert.
        /// </summary>
        private const string Description = "<?xml version=\"1.0\"?><root xmlns=\"urn:schemas-upnp-org:device-1-0\">" +
                                           "<URLBase>http://127.0.0.1/</URLBase><device><deviceType>urn:schemas-upnp-org:device:Basic:1</deviceType>" +
                                           "<friendlyName>Hall</friendlyName><modelName>{0}</modelName><UDN>uuid:ctl-1</UDN></device></root>";

        [Fact]
        public void SsdpMessages_ReadNtsLocationAndUsnCaseInsensitively()
        {
            // The raw bytes go through HttpMessage.Parse first, and UPnPMessage reads the SSDP
            // fields from the parsed headers.
            var notify = new UPnPMessage(HttpMessage.Parse(Encoding.UTF8.GetBytes(Notify)));
            Assert.Equal("ssdp:alive", notify.NotificationSubType);
            Assert.True(notify.HasLocation);
            Assert.Equal("http://127.0.0.1/upnp.xml", notify.Location);
            Assert.Equal("uuid:ctl-1::upnp:rootdevice", notify.UniqueServiceName);

            // A search reply with LF-only line endings: the blank line ends the headers, so the
            // LOCATION after it is body and HasLocation stays false, and with no NTS header
            // NotificationSubType is null.
            var reply = new UPnPMessage(HttpMessage.Parse(Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\nST: upnp:rootdevice\nUSN: uuid:x\n\nLOCATION: ignored")));
            Assert.Null(reply.NotificationSubType);
            Assert.False(reply.HasLocation);
            Assert.Equal("uuid:x", reply.UniqueServiceName);
        }

        /// <summary>
        /// One object serves as transport, transport factory and network info, so discovery's
        /// listener and HTTP fetches both land here; Xml must be set before discovery starts
        /// fetching.
        /// </summary>
        private class DescriptionTransport : INetworkTransport, INetworkTransportFactory, INetworkInfo
        {
            public string Xml;
            public event EventHandler<NetworkMessage> Receive;
            public void Notify(string text) => Receive?.Invoke(this, new NetworkMessage { Data = Encoding.UTF8.GetBytes(text), RemoteAddress = new Uri("http://127.0.0.1:1900") });
            public NetworkMessage SendMessage(NetworkMessage message) => null;
            /// <summary>
            /// Answers every asynchronous request with Xml, whatever URL discovery asks for, so the
            /// Location in the announcement only needs to be present.
            /// </summary>
            public Task<NetworkMessage> SendMessageAsync(NetworkMessage message) => Task.FromResult(new NetworkMessage { Data = Encoding.UTF8.GetBytes(Xml) });
            public void Dispose() { }
            public bool IsNetworkConnected => true;
            public System.Collections.Generic.IEnumerable<string> GetNetworkInterfaces() => new[] { "127.0.0.1" };
            // M-SEARCH replies come on their own transport; this one plays the multicast listener.
            public INetworkTransport CreateUdpEndpointTransport(string address, int port) => new DescriptionTransport();
            /// <summary>
            /// Returning this for the listener and the HTTP transport ties Notify and
            /// SendMessageAsync to the same instance the test holds.
            /// </summary>
            public INetworkTransport CreateUdpMulticastListener(string address, int port) => this;
            public INetworkTransport CreateHttpTransport() => this;
        }

        /// <summary>
        /// The model name decides whether discovery keeps a controller: "QuadroBase" yields one
        /// device, "OtherModel" none.
        /// </summary>
        [Theory]
        [InlineData("QuadroBase", 1)]
        [InlineData("OtherModel", 0)]
        public void ControllerDiscovery_KeepsOnlyQuadroBaseDescriptions(string model, int expected)
        {
            var transport = new DescriptionTransport { Xml = string.Format(Description, model) };
            using (var discovery = new ControllerDiscovery(transport, transport, new MvxConsoleLog()))
            {
                // The search is started before the announcement is raised so that discovery is
                // listening when Notify fires.
                discovery.StartSearch();
                transport.Notify(Notify);
                // The description fetch is asynchronous, so the test waits up to 2000 ms for an
                // expected device but only 300 ms when none should appear; SpinUntil just returns
                // false on timeout and the count assertion decides.
                SpinWait.SpinUntil(() => discovery.Devices.Any(), expected == 1 ? 2000 : 300);
                Assert.Equal(expected, discovery.Devices.Count());
                if (expected == 0) return;
                var controller = discovery.Devices.Single();
                Assert.Equal("Hall", controller.Name);
                // The name comes from the announcement's USN, not the UDN in the XML
                // ("uuid:ctl-1").
                Assert.Equal("uuid:ctl-1::upnp:rootdevice", controller.UniqueDeviceName);
                Assert.Equal(new Uri("http://127.0.0.1/"), controller.UrlBase);

                // The byebye is asserted at once with no wait, so the test expects the device to
                // be removed during the Notify call itself.
                transport.Notify(Notify.Replace("ssdp:alive", "ssdp:byebye"));
                Assert.Empty(discovery.Devices);
            }
        }

        [Fact]
        public void Strings_EveryKeyResolvesThroughTheEmbeddedResx()
        {
            // Reflection picks every public string property of Strings; GetValue(null) reads them
            // as static properties.
            var keys = typeof(SmartHome.Localization.Strings).GetProperties().Where(p => p.PropertyType == typeof(string)).ToList();
            // The lower bound of 150 keys keeps the test from passing on an empty reflection
            // result.
            Assert.True(keys.Count > 150);
            // p.Name is the failure message, so an empty resource names its key.
            Assert.All(keys, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("New controllers found: 2", string.Format(SmartHome.Localization.Strings.NewControllerFoundStringFormat, 2));
        }

        [Fact]
        public void ParserProvider_ReadsJsonAndXml()
        {
            var parser = new ParserProvider();
            // The JSON uses snake_case names and an object of codes keyed by id string, which
            // arrives as a collection whose Code is unsigned (42u).
            var device = parser.FromJson<DeviceJsonModel>("{\"Id\":7,\"type_id\":4,\"codes\":{\"3\":{\"Id\":3,\"Name\":\"On\",\"Code\":42}}}");
            Assert.Equal(7, device.Id);
            Assert.Equal(42u, device.Codes.Single().Code);
            // Serializing writes the codes back as an object keyed by id, "3" here.
            Assert.Contains("\"codes\":{\"3\":", parser.ToJson(device));

            var root = parser.FromXml<RootDeviceInfo>(string.Format(Description, "QuadroBase"));
            Assert.Equal("Hall", root.Device.FriendlyName);
            Assert.Equal("uuid:ctl-1", root.Device.UniqueDeviceName);
        }

        [Fact]
        public void Mappers_CarryCodesAndRateNotifications()
        {
            // wifi_param -60 is expected to rate as SignalType.Good, and devices come as an object
            // keyed "1" and "2".
            var json = new ParserProvider().FromJson<ControllerJsonModel>(
                "{\"Id\":1,\"wifi_param\":-60,\"devices\":{\"1\":{\"state\":1,\"codes\":{}},\"2\":{\"state\":0,\"codes\":{}}}}");
            Assert.False(json.IsArmed);
            var controller = json.ToControllerModel();
            Assert.Equal(SignalType.Good, controller.WifiSignal);

            var device = json.DevicesJson["1"];
            device.Codes = new[] { new CodesJsonModel { Id = 5, DeviceId = 1, Name = "Off", Code = 9 } };
            var model = device.ToDeviceModel();
            Assert.Equal("Off", model.Codes.Single().Name);
            // The SQL form of a device carries no codes even when the JSON model has some.
            Assert.Null(device.ToSqlDevice().Codes);

            // Rating table as asserted: "011001" alarms only when armed, "255007" alarms even when
            // disarmed, and "255000" is not notified even when armed.
            Assert.Equal(NotifyType.Alarm, new PushNotificationJsonModel { ArmedFlag = 1, CodeEvent = "011001" }.GetNotifyType());
            Assert.Equal(NotifyType.NotNotify, new PushNotificationJsonModel { ArmedFlag = 0, CodeEvent = "011001" }.GetNotifyType());
            Assert.Equal(NotifyType.Alarm, new PushNotificationJsonModel { ArmedFlag = 0, CodeEvent = "255007" }.GetNotifyType());
            Assert.Equal(NotifyType.NotNotify, new PushNotificationJsonModel { ArmedFlag = 1, CodeEvent = "255000" }.GetNotifyType());

            Assert.Equal(WizardType.FloodSensor, DeviceType.WaterLeakSensor.ToWizardType());
            // IRRemote has no add-device wizard, so the mapping gives null.
            Assert.Null(DeviceType.IRRemote.ToWizardType());
        }

        [Fact]
        public async Task DataProvider_StoresControllersDevicesAndCodesInSqlite()
        {
            // A uniquely named temp folder gives each run an empty SQLite store.
            var folder = Path.Combine(Path.GetTempPath(), "smarthome-core-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var data = new DataProvider(new SQLiteRepository(folder));

            await data.AddOrUpdateControllerAsync(new ControllerModel { Id = 1, Name = "Hall", WifiSignalLevel = -60 });
            // The second write with Id 1 replaces the whole row: the name changes and
            // WifiSignalLevel falls back to the default 0 instead of keeping -60.
            await data.AddOrUpdateControllerAsync(new ControllerModel { Id = 1, Name = "Hall 2" });
            var stored = (await data.GetControllersAsync()).Single();
            Assert.Equal("Hall 2", stored.Name);
            Assert.Equal(0, stored.WifiSignalLevel);

            await data.AddOrUpdateDeviceAsync(new DeviceModel { Id = 10, ControllerId = 1, Name = "Socket" });
            var device = (await data.GetDevicesByControllerIdAsync(1)).Single();
            // Devices read by controller id come back with their Controller filled from the stored
            // controller row.
            Assert.Equal("Hall 2", device.Controller.Name);

            await data.AddOrUpdateCodeAsync(new CodeModel { Id = 3, DeviceId = 10, Name = "On", Code = 42 });
            // A second code with Id 3 updates the existing code rather than adding another.
            await data.AddOrUpdateCodeAsync(new CodeModel { Id = 3, DeviceId = 10, Name = "On!", Code = 42 });
            Assert.Equal("On!", (await data.GetCodesByDeviceIdAsync(10)).Single().Name);

            await data.AddOrUpdateCameraAsync(new CameraModel { CameraId = 11, Name = "Door" });
            // Same CameraId but a different name removes nothing and returns false; only the
            // matching model is removed.
            Assert.False(await data.RemoveCameraAsync(new CameraModel { CameraId = 11, Name = "Renamed" }));
            Assert.True(await data.RemoveCameraAsync(new CameraModel { CameraId = 11, Name = "Door" }));

            // Clearing all data leaves no controllers behind.
            await data.ClearAllDataAsync();
            Assert.Empty(await data.GetControllersAsync());
        }
    }
}

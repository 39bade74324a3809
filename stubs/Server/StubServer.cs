// Stands in for everything outside the app that it talks to: hosts the web API, the company-settings
// GET and the camera-cloud login over HTTP, the MQTT broker (MQTTnet), and optionally the LAN
// controller (SSDP on UDP 1900, HTTP on port 80) and LAN camera (UDP 8899). Binds loopback only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Server;
using Newtonsoft.Json;

namespace SmartHome.StubServer
{
    public sealed class StubServer : IAsyncDisposable
    {
        /// <summary>Where the LAN controller answers SSDP (set SMARTHOME_SSDP_ADDRESS to it).</summary>
        public const string SsdpAddress = "127.0.0.1";
        /// <summary>Where the LAN camera listens: not 127.0.0.1, because the app binds its own UDP 8899 there.</summary>
        public const string CameraAddress = "127.0.0.2";

        private readonly Store store = new Store();
        private readonly LanController lanController = new LanController();
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private readonly List<UdpClient> udp = new List<UdpClient>();
        private readonly Action<string> log;
        private WebApplication web, lanWeb;
        private MqttServer mqtt;

        public int HttpPort { get; private set; }
        public int MqttPort { get; private set; }
        public string MqttHost => "127.0.0.1";
        /// <summary>The value for SMARTHOME_API_URL (ends with "/").</summary>
        public string ApiUrl => $"http://127.0.0.1:{HttpPort}/api/";
        public string CompanyUrl => $"http://127.0.0.1:{HttpPort}/api/company/66";
        public string CameraCloudUrl => $"http://127.0.0.1:{HttpPort}/Users/LoginCheck.ashx";
        /// <summary>The LAN camera's id in its discovery answer.</summary>
        public int CameraId { get; set; } = 3000001;
        /// <summary>Name the LAN controller announces and takes when its PIN is claimed.</summary>
        public string LanControllerName { get => lanController.Name; set => lanController.Name = value; }
        /// <summary>What the LAN controller was last told by wifi/apply.cgi (ssid, password, type).</summary>
        public (string Ssid, string Password, string Type) LanControllerWifi => (lanController.Ssid, lanController.SsidPassword, lanController.SsidType);
        /// <summary>LAN listeners that could not be bound (the API runs regardless).</summary>
        public IReadOnlyList<string> Warnings => warnings;
        private readonly List<string> warnings = new List<string>();

        /// <summary>Null: tokens never expire. Otherwise older tokens get ERROR_1003 so the app renews them.</summary>
        public TimeSpan? TokenLifetime { get { lock (store) return store.TokenLifetime; } set { lock (store) store.TokenLifetime = value; } }
        /// <summary>wizard/check-response answers ERROR_1052 this many times before the device is there.</summary>
        public int WizardPolls { get { lock (store) return store.WizardPolls; } set { lock (store) store.WizardPolls = value; } }

        /// <summary>The SMARTHOME_* settings that point the app at this stand-in.</summary>
        public IReadOnlyDictionary<string, string> Environment => new Dictionary<string, string>
        {
            ["SMARTHOME_API_URL"] = ApiUrl,
            ["SMARTHOME_COMPANY_URL"] = CompanyUrl,
            ["SMARTHOME_CAMERA_CLOUD_URL"] = CameraCloudUrl,
            ["SMARTHOME_MQTT_HOST"] = MqttHost,
            ["SMARTHOME_MQTT_PORT"] = MqttPort.ToString(),
            ["SMARTHOME_SSDP_ADDRESS"] = SsdpAddress,
            ["SMARTHOME_CAMERA_BROADCAST_ADDRESS"] = CameraAddress,
            ["SMARTHOME_CONTROLLER_AP_ADDRESS"] = "127.0.0.1",
        };

        private StubServer(Action<string> log) { this.log = log; }

        public static Task<StubServer> StartAsync(int httpPort = 0, int mqttPort = 0) => StartAsync(httpPort, mqttPort, false, null);

        /// <param name="lan">Also start the LAN controller (UDP 1900, TCP 80) and camera (UDP 8899); binding failures only add Warnings.</param>
        /// <param name="log">Receives one line per request; null for silence.</param>
        public static async Task<StubServer> StartAsync(int httpPort, int mqttPort, bool lan, Action<string> log)
        {
            var server = new StubServer(log);
            try
            {
                server.web = await StartWebAsync(IPAddress.Loopback, httpPort, ctx => server.DispatchAsync(ctx, false));
                server.HttpPort = new Uri(server.web.Urls.First()).Port;
                await server.StartMqttAsync(mqttPort);
                if (lan) server.StartLan();
                return server;
            }
            catch
            {
                await server.StopAsync();
                throw;
            }
        }

        private static async Task<WebApplication> StartWebAsync(IPAddress address, int port, RequestDelegate handler)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            // Signals stay with whoever hosts the stand-in (Program or a test run), not with Kestrel's console lifetime.
            builder.Services.AddSingleton<IHostLifetime, QuietLifetime>();
            builder.WebHost.ConfigureKestrel(k => k.Listen(address, port));
            var app = builder.Build();
            app.Run(handler);
            try { await app.StartAsync(); }
            catch { await app.DisposeAsync(); throw; }
            return app;
        }

        private async Task StartMqttAsync(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            MqttPort = port;
            foreach (var v6 in new[] { IPAddress.IPv6Loopback, IPAddress.None })
            {
                var factory = new MqttServerFactory();
                var options = factory.CreateServerOptionsBuilder().WithDefaultEndpoint().WithDefaultEndpointPort(port)
                    .WithDefaultEndpointBoundIPAddress(IPAddress.Loopback).WithDefaultEndpointBoundIPV6Address(v6).Build();
                mqtt = factory.CreateMqttServer(options);
                mqtt.ValidatingConnectionAsync += e =>
                {
                    // The app logs in with its account e-mail and password, and an empty client id.
                    lock (store)
                    {
                        var u = store.UserByEmail(e.UserName);
                        if (u == null || u.Password != e.Password) e.ReasonCode = MqttConnectReasonCode.BadUserNameOrPassword;
                    }
                    if (string.IsNullOrEmpty(e.ClientId)) e.AssignedClientIdentifier = "app-" + Guid.NewGuid().ToString("N");
                    log?.Invoke($"mqtt connect {e.UserName}: {e.ReasonCode}");
                    return Task.CompletedTask;
                };
                try { await mqtt.StartAsync(); return; }
                catch (Exception) when (!v6.Equals(IPAddress.None)) { mqtt.Dispose(); }
            }
        }

        private void StartLan()
        {
            try
            {
                var location = $"http://127.0.0.1:{HttpPort}/lan/description.xml";
                udp.Add(Lan.Listen(SsdpAddress, 1900, b => { lock (store) return lanController.SearchReply(Encoding.UTF8.GetString(b), location); }, log, stop.Token));
            }
            catch (Exception e) { Warn($"SSDP on {SsdpAddress}:1900 not started: {e.Message}"); }
            try { udp.Add(Lan.Listen(CameraAddress, 8899, b => Lan.CameraReply(b, CameraId), log, stop.Token)); }
            catch (Exception e) { Warn($"camera on {CameraAddress}:8899 not started: {e.Message}"); }
            try { lanWeb = StartWebAsync(IPAddress.Loopback, lanController.Port, ctx => DispatchAsync(ctx, true)).GetAwaiter().GetResult(); }
            catch (Exception e) { Warn($"LAN controller HTTP on 127.0.0.1:{lanController.Port} not started: {e.Message}"); }
        }

        private void Warn(string text) { warnings.Add(text); log?.Invoke("warning: " + text); }

        // ---------------------------------------------------------------- HTTP

        private async Task DispatchAsync(HttpContext ctx, bool lanOnly)
        {
            var path = ctx.Request.Path.Value ?? "/";
            var form = await ReadFormAsync(ctx.Request);
            log?.Invoke($"{ctx.Request.Method} {(lanOnly ? ":" + lanController.Port : "")}{path} " + string.Join("&", form.All.Select(kv => kv.Key + "=" + Mask(kv.Key, kv.Value))));

            if (!lanOnly && path.StartsWith("/api", StringComparison.OrdinalIgnoreCase))
            {
                var rel = path.Substring(4).Trim('/');
                if (HttpMethods.IsGet(ctx.Request.Method) && rel.Length == 0) { await WriteAsync(ctx, "text/plain", "1.0"); return; }
                if (HttpMethods.IsGet(ctx.Request.Method) && rel.StartsWith("company/") && int.TryParse(rel.Substring(8), out var companyId))
                { await WriteJsonAsync(ctx, Store.Company(companyId)); return; }
                await WriteJsonAsync(ctx, Call(s => s.Handle(rel, form)));
                await FlushOutboxAsync();
                return;
            }

            switch (path.TrimEnd('/').ToLowerInvariant())
            {
                case "/portal/integration/confirm.cgi":
                    ApiError failed = null;
                    lock (store) try { store.ClaimPin(form.S("pin"), lanController.Name); } catch (ApiError e) { failed = e; }
                    ctx.Response.StatusCode = failed == null ? 200 : 400;
                    await WriteAsync(ctx, "text/plain", failed == null ? "OK" : "invalid pin");
                    return;
                case "/wifi/apply.cgi":
                    lock (store) { lanController.Ssid = form.S("sta_ssid"); lanController.SsidPassword = form.S("sta_password"); lanController.SsidType = form.S("sta_type"); }
                    ctx.Response.StatusCode = form.S("mode") == "sta" && !string.IsNullOrEmpty(form.S("sta_ssid")) ? 200 : 400;
                    await WriteAsync(ctx, "text/plain", ctx.Response.StatusCode == 200 ? "OK" : "missing mode=sta or sta_ssid");
                    return;
            }
            if (lanOnly) { ctx.Response.StatusCode = 404; return; }

            switch (path.TrimEnd('/').ToLowerInvariant())
            {
                case "/lan/description.xml":
                    await WriteAsync(ctx, "text/xml", lanController.Description());
                    return;
                case "/users/logincheck.ashx":
                    await WriteJsonAsync(ctx, Call(s => Lan.CameraCloudLogin(s, form)));
                    return;
                // Stand-in-only calls, for tests and the user: what a controller or support staff would do.
                case "/stub/controllers/claim":
                    await WriteJsonAsync(ctx, Call(s => Store.Ok(s.ClaimPin(form.S("pin"), form.S("name")).Json())));
                    return;
                case "/stub/recent":
                    await WriteJsonAsync(ctx, Call(s => Store.Ok(s.HearUnknownCode(form.I("controller_id"), form.I("device_type_id", 3), form.I("device_subtype_id", 1),
                        uint.TryParse(form.S("code"), out var code) ? code : null).Json())));
                    await FlushOutboxAsync();
                    return;
                case "/stub/tokens/expire":
                    await WriteJsonAsync(ctx, Call(s => Store.Ok(s.ExpireTokens(form.S("email")))));
                    return;
                case "/stub/messages/reply":
                    await WriteJsonAsync(ctx, Call(s => Store.Ok(s.SupportReply(form.I("message_id"), form.S("message")).Id)));
                    return;
            }
            ctx.Response.StatusCode = 404;
            await WriteAsync(ctx, "text/plain", "not a stand-in path");
        }

        private object Call(Func<Store, object> handler)
        {
            lock (store)
            {
                try { return handler(store); }
                catch (ApiError e) { log?.Invoke("  -> " + e.Message); return Store.Err(e.Code); }
                catch (Exception e) { log?.Invoke("  -> stand-in fault: " + e); return Store.Err(1002); }
            }
        }

        private static async Task<Form> ReadFormAsync(HttpRequest request)
        {
            var values = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
            if (request.HasFormContentType)
                foreach (var kv in await request.ReadFormAsync()) values[kv.Key] = kv.Value.FirstOrDefault();
            return new Form(values);
        }

        private static string Mask(string key, string value) =>
            key == "token" || key == "pin" || key.EndsWith("password") || key == "Pwd" ? "***" : value;

        private static Task WriteJsonAsync(HttpContext ctx, object body) => WriteAsync(ctx, "application/json; charset=utf-8", JsonConvert.SerializeObject(body));

        private static Task WriteAsync(HttpContext ctx, string contentType, string body)
        {
            ctx.Response.ContentType = contentType;
            return ctx.Response.WriteAsync(body);
        }

        // ---------------------------------------------------------------- MQTT

        private async Task FlushOutboxAsync()
        {
            List<(string Topic, string Payload)> pending;
            lock (store) { pending = store.Outbox.ToList(); store.Outbox.Clear(); }
            foreach (var (topic, payload) in pending)
            {
                log?.Invoke($"mqtt publish {topic} {payload}");
                var message = new MqttApplicationMessageBuilder().WithTopic(topic).WithPayload(payload).Build();
                await mqtt.InjectApplicationMessage(new InjectedMqttApplicationMessage(message) { SenderClientId = "stand-in" });
            }
        }

        // ---------------------------------------------------------------- stand-in-only calls from C#

        /// <summary>What the controller does with a PIN from ctrl/add: binds itself to that account. Returns the controller id.</summary>
        public int ClaimControllerPin(string pin, string name = null) { lock (store) return store.ClaimPin(pin, name).Id; }

        /// <summary>The controller heard a code it does not know: publishes it on /users/&lt;email&gt;/in/recent. Returns its id (the app's code_id).</summary>
        public async Task<int> PublishUnknownCodeAsync(int controllerId, int deviceType = 3, int deviceSubType = 1, uint? code = null)
        {
            int id;
            lock (store) id = store.HearUnknownCode(controllerId, deviceType, deviceSubType, code).Id;
            await FlushOutboxAsync();
            return id;
        }

        /// <summary>Makes every token of the account invalid, so the next call gets ERROR_1003 and the app logs in again.</summary>
        public int ExpireTokens(string email) { lock (store) return store.ExpireTokens(email); }

        /// <summary>Support answers a thread (head message id); the answer arrives unread.</summary>
        public int ReplyToMessage(int messageId, string text) { lock (store) return store.SupportReply(messageId, text).Id; }

        // ---------------------------------------------------------------- stop

        public async Task StopAsync()
        {
            if (stop.IsCancellationRequested) return;
            stop.Cancel();
            udp.ForEach(u => u.Dispose());
            if (mqtt != null) { await mqtt.StopAsync(); mqtt.Dispose(); }
            foreach (var app in new[] { web, lanWeb }.Where(a => a != null))
            {
                await app.StopAsync();
                await app.DisposeAsync();
            }
        }

        public async ValueTask DisposeAsync() => await StopAsync();

        private sealed class QuietLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        }
    }
}

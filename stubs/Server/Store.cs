// Stands in for the home-automation cloud's data store: users, tokens, controllers, devices, codes,
// unknown codes, wizard runs, logs, rooms, schedules and messages, kept in memory only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;

namespace SmartHome.StubServer
{
    /// <summary>An application error, answered as HTTP 200 with {"Error":{"Message":"ERROR_n"}}.</summary>
    public sealed class ApiError : Exception
    {
        public int Code { get; }
        public ApiError(int code) : base("ERROR_" + code) { Code = code; }
    }

    /// <summary>Form fields of one request (first value per key; query string merged in).</summary>
    internal sealed class Form
    {
        private readonly Dictionary<string, string> values;
        public Form(Dictionary<string, string> values) { this.values = values; }
        public IEnumerable<KeyValuePair<string, string>> All => values;
        public bool Has(string key) => values.ContainsKey(key);
        public string S(string key) => values.TryGetValue(key, out var v) ? v : null;
        public int I(string key, int fallback = 0) => int.TryParse(S(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : fallback;
        /// <summary>A double written in either culture ("," or "." as the decimal separator).</summary>
        public double? D(string key) =>
            double.TryParse(S(key)?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : null;
        public string Need(string key) => string.IsNullOrEmpty(S(key)) ? throw new ApiError(1005) : S(key);
    }

    internal sealed class User
    {
        public int Id; public string Email, Password, UserName = "", Phone = ""; public int Sex, CountryId; public DateTime Created;
        public object Profile() => new { UserName, Email, Phone, CountryId, Sex };
    }

    internal sealed class Controller
    {
        public int Id, OwnerId, Armed, Online = 1, Pin, Wifi, Gsm, NextDeviceExt = 1, NextScheduleExt = 1;
        public string Name, HostName, Ip = "127.0.0.1", Password = "", Comment = "", Phone = "0";
        public double? Lat, Lng; public DateTime LastOnline = DateTime.UtcNow;
        public object Json() => new
        {
            Id, Name, HostName, ip = Ip, Password, Comment, armed = Armed, online = Online, phone = Phone, pin = Pin,
            wifi_param = Wifi, gsm_param = Gsm, lat = Lat, lng = Lng, last_online = Store.Time(LastOnline)
        };
    }

    internal sealed class Code
    {
        public int Id, ExternalId, DeviceId, Active = 1; public string Name, PulseLen = ""; public uint Value; public int? Protocol;
        public object Json() => new { Id, external_cod_id = ExternalId, device_id = DeviceId, Name, Code = Value, Protocol, pulse_len = PulseLen, active = Active };
    }

    internal sealed class Device
    {
        public int Id, ExternalId, ControllerId, TypeId, Active = 1, OnDashboard, State, NextCodeExt = 1, MeteoNum;
        public string Name, Family = ""; public DateTime Created; public List<Code> Codes = new List<Code>();
        public object Json() => new
        {
            Id, external_id = ExternalId, controller_id = ControllerId, Name, type_id = TypeId, active = Active, on_dashboard = OnDashboard,
            state = State, codes = Codes.ToDictionary(c => c.Id.ToString(CultureInfo.InvariantCulture), c => c.Json())
        };
        public object Widget() => new { device_id = Id, controller_id = ControllerId, Name, widget_type = TypeId };
    }

    internal sealed class UnknownCode
    {
        public int Id, ControllerId, DeviceTypeId, DeviceSubTypeId; public uint Value; public int? Protocol; public string PulseLen = ""; public DateTime Created;
        public object Json() => new
        {
            Id, controller_id = ControllerId, device_type_id = DeviceTypeId, device_subtype_id = DeviceSubTypeId, Code = Value.ToString(CultureInfo.InvariantCulture),
            Protocol, pulse_len = PulseLen, bit_len = (int?)null, freq = (int?)null, address = (int?)null, num = (int?)null, date_create = Store.Time(Created)
        };
    }

    internal sealed class WizardRun { public int Id, UserId, ControllerId, TypeId, MeteoNum, Polls; public string Name, Code1, Code2; public Device Device; }
    internal sealed class DeviceLog { public int Id, ControllerId, DeviceId, CodeExt, New = 1; public string Name; public DateTime Time; }
    internal sealed class Room { public int Id, UserId, RootId, Lvl, Position; public string Name; }
    internal sealed class Schedule { public int Id, ExternalId, UserId; public Dictionary<string, string> Fields; }
    internal sealed class Message { public int Id, OwnerId, ReplyTo, From, To, New; public string FromName, ToName, Theme, Body; public DateTime Time; public bool Deleted; }

    /// <summary>All state; every member is called under a lock on the Store.</summary>
    internal sealed partial class Store
    {
        public readonly List<User> Users = new List<User>();
        public readonly Dictionary<string, (int UserId, DateTime Issued)> Tokens = new Dictionary<string, (int, DateTime)>();
        public readonly Dictionary<string, (int UserId, DateTime Created)> PendingPins = new Dictionary<string, (int, DateTime)>();
        public readonly List<(string Email, DateTime Time)> ResetRequests = new List<(string, DateTime)>();
        public readonly List<Controller> Controllers = new List<Controller>();
        public readonly List<Device> Devices = new List<Device>();
        public readonly List<UnknownCode> UnknownCodes = new List<UnknownCode>();
        public readonly Dictionary<int, WizardRun> Wizard = new Dictionary<int, WizardRun>();
        public readonly Dictionary<int, (uint Code1, uint Code2)> CodePairs = new Dictionary<int, (uint, uint)>();
        public readonly List<DeviceLog> Logs = new List<DeviceLog>();
        public readonly List<Room> Rooms = new List<Room>();
        public readonly List<Schedule> Schedules = new List<Schedule>();
        public readonly List<Message> Messages = new List<Message>();
        /// <summary>MQTT messages to publish once the request's lock is released.</summary>
        public readonly List<(string Topic, string Payload)> Outbox = new List<(string, string)>();

        /// <summary>Null: tokens never expire. Otherwise a token older than this answers ERROR_1003.</summary>
        public TimeSpan? TokenLifetime;
        /// <summary>How many wizard/check-response polls answer ERROR_1052 before the device is there.</summary>
        public int WizardPolls = 2;
        /// <summary>Meteo sensor numbers a controller offers to wizard/get-meteos (those not yet used).</summary>
        public int MeteoSlots = 4;

        private int nextId = 1;
        public int NewId() => nextId++;

        public static string Time(DateTime utc) => utc.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        public static string Topic(string email, string suffix) => $"/users/{email}/in/{suffix}";
        public static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

        public User UserByEmail(string email) => Users.FirstOrDefault(u => string.Equals(u.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

        public User Authenticate(Form f)
        {
            var token = f.S("token");
            if (token == null || !Tokens.TryGetValue(token, out var t)) throw new ApiError(1003);
            if (TokenLifetime.HasValue && DateTime.UtcNow - t.Issued > TokenLifetime.Value) { Tokens.Remove(token); throw new ApiError(1003); }
            return Users.FirstOrDefault(u => u.Id == t.UserId) ?? throw new ApiError(1003);
        }

        public Controller OwnController(User u, int id) => Controllers.FirstOrDefault(c => c.Id == id && c.OwnerId == u.Id) ?? throw new ApiError(1006);
        public IEnumerable<Controller> OwnControllers(User u) => Controllers.Where(c => c.OwnerId == u.Id);
        public IEnumerable<Device> OwnDevices(User u) { var ids = OwnControllers(u).Select(c => c.Id).ToHashSet(); return Devices.Where(d => ids.Contains(d.ControllerId)); }
        public Device OwnDevice(User u, int id) => OwnDevices(u).FirstOrDefault(d => d.Id == id) ?? throw new ApiError(1007);
        public Controller ControllerOf(Device d) => Controllers.First(c => c.Id == d.ControllerId);

        public Device AddDevice(Controller c, string name, int typeId, string family)
        {
            var d = new Device { Id = NewId(), ExternalId = c.NextDeviceExt++, ControllerId = c.Id, Name = name ?? "", TypeId = typeId, Family = family ?? "", Created = DateTime.UtcNow };
            Devices.Add(d);
            return d;
        }

        public Code AddCode(Device d, string name, uint value, int? protocol, string pulseLen)
        {
            var code = new Code { Id = NewId(), ExternalId = d.NextCodeExt++, DeviceId = d.Id, Name = name ?? "", Value = value, Protocol = protocol, PulseLen = pulseLen ?? "" };
            d.Codes.Add(code);
            return code;
        }

        /// <summary>What the real controller does after it was handed a PIN: bind itself to the PIN's account.</summary>
        public Controller ClaimPin(string pin, string name)
        {
            pin = pin?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(pin) || !PendingPins.TryGetValue(pin, out var p)) throw new ApiError(1008);
            PendingPins.Remove(pin);
            var c = string.IsNullOrEmpty(name) ? null : Controllers.FirstOrDefault(x => x.Name == name);
            if (c == null)
            {
                c = new Controller { Id = NewId() };
                c.Name = c.HostName = string.IsNullOrEmpty(name) ? "Controller-" + c.Id : name;
                Controllers.Add(c);
            }
            c.OwnerId = p.UserId; c.Online = 1; c.LastOnline = DateTime.UtcNow;
            return c;
        }

        /// <summary>A controller heard a code it does not know: keep it and tell the owner over MQTT.</summary>
        public UnknownCode HearUnknownCode(int controllerId, int deviceType, int deviceSubType, uint? value)
        {
            var c = Controllers.FirstOrDefault(x => x.Id == controllerId) ?? throw new ApiError(1006);
            var id = NewId();
            var uc = new UnknownCode
            {
                Id = id, ControllerId = c.Id, DeviceTypeId = deviceType, DeviceSubTypeId = deviceSubType, Created = DateTime.UtcNow,
                Value = value ?? (uint)(0x100000 + c.Id * 0x1000 + id), Protocol = 1, PulseLen = "350"
            };
            UnknownCodes.Add(uc);
            var owner = Users.FirstOrDefault(u => u.Id == c.OwnerId);
            if (owner != null)
            {
                Publish(Topic(owner.Email, "recent"), new
                {
                    Error = (object)null,
                    Data = new { uc.Id, ControllerId = c.Id, CreateTime = uc.Created.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture), DeviceType = deviceType, DeviceSubType = deviceSubType }
                });
            }
            return uc;
        }

        public void Publish(string topic, object payload) => Outbox.Add((topic, Newtonsoft.Json.JsonConvert.SerializeObject(payload)));

        public int ExpireTokens(string email)
        {
            var u = UserByEmail(email) ?? throw new ApiError(1016);
            var gone = Tokens.Where(t => t.Value.UserId == u.Id).Select(t => t.Key).ToList();
            gone.ForEach(t => Tokens.Remove(t));
            return gone.Count;
        }

        /// <summary>Support answers in a thread: the reply arrives unread.</summary>
        public Message SupportReply(int messageId, string text)
        {
            var head = Messages.FirstOrDefault(m => m.Id == messageId && m.ReplyTo == 0) ?? throw new ApiError(1015);
            var owner = Users.First(u => u.Id == head.OwnerId);
            var m = new Message
            {
                Id = NewId(), OwnerId = owner.Id, ReplyTo = head.Id, From = 0, FromName = "Support", To = owner.Id, ToName = NameOf(owner),
                Theme = head.Theme, Body = text ?? "", Time = DateTime.UtcNow, New = 1
            };
            Messages.Add(m);
            return m;
        }

        public static string NameOf(User u) => string.IsNullOrEmpty(u.UserName) ? u.Email : u.UserName;
    }
}

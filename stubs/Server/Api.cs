// Stands in for the home-automation web API: every form-posted path TlsService calls under the API
// base (account, profile, controllers, devices and codes, pairing wizard, widgets, logs, rooms,
// scheduler, messages), plus the countries and company-settings GETs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SmartHome.StubServer
{
    internal sealed partial class Store
    {
        public static object Ok(object data) => new { Error = (object)null, Data = data };
        public static readonly object Done = new { Error = (object)null };
        public static object Err(int code) => new { Error = new { Message = "ERROR_" + code } };

        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        private const int WeatherStation = 7, Electro = 10, WaterTap = 6, Socket = 4;

        private Dictionary<string, Func<Form, object>> open;
        private Dictionary<string, Func<User, Form, object>> auth;

        /// <summary>One API call: path relative to the API base, with or without a trailing slash.</summary>
        public object Handle(string path, Form f)
        {
            path = path.Trim('/');
            if (open == null) Routes();
            if (open.TryGetValue(path, out var o)) return o(f);
            if (auth.TryGetValue(path, out var a)) return a(Authenticate(f), f);
            throw new ApiError(1002);
        }

        private void Routes()
        {
            open = new Dictionary<string, Func<Form, object>>
            {
                ["login"] = f =>
                {
                    var u = UserByEmail(f.S("email")) ?? throw new ApiError(1032);
                    return u.Password == f.S("password") ? Ok(LoginData(u)) : throw new ApiError(1033);
                },
                ["registration"] = f =>
                {
                    var email = f.S("email")?.Trim();
                    if (string.IsNullOrEmpty(email) || !EmailPattern.IsMatch(email)) throw new ApiError(1032);
                    if (string.IsNullOrEmpty(f.S("password"))) throw new ApiError(1033);
                    if (UserByEmail(email) != null) throw new ApiError(1036);
                    var u = new User { Id = NewId(), Email = email, Password = f.S("password"), Created = DateTime.UtcNow };
                    Users.Add(u);
                    // Rooms have no create call in the app, so each account starts with a small tree.
                    var home = new Room { Id = NewId(), UserId = u.Id, Name = "Home" };
                    Rooms.Add(home);
                    Rooms.Add(new Room { Id = NewId(), UserId = u.Id, RootId = home.Id, Lvl = 1, Position = 1, Name = "Kitchen" });
                    Rooms.Add(new Room { Id = NewId(), UserId = u.Id, RootId = home.Id, Lvl = 1, Position = 2, Name = "Bedroom" });
                    return Ok(LoginData(u));
                },
                ["reset-token"] = f =>
                {
                    var u = UserByEmail(f.S("email")) ?? throw new ApiError(1016);
                    ResetRequests.Add((u.Email, DateTime.UtcNow));
                    return Done;
                },
                ["profile/counties"] = f => Ok(new[] { new { Code = "DE", Name = "Germany" }, new { Code = "GB", Name = "United Kingdom" }, new { Code = "US", Name = "United States" } }),
            };

            auth = new Dictionary<string, Func<User, Form, object>>
            {
                // ---- profile
                ["profile"] = (u, f) => Ok(u.Profile()),
                ["profile/update-profile"] = (u, f) =>
                {
                    u.UserName = f.S("username") ?? u.UserName;
                    var sex = f.S("sex");
                    u.Sex = int.TryParse(sex, out var s) ? s : sex == "Female" ? 1 : sex == "Male" ? 2 : sex == "NotImportant" ? 0 : u.Sex;
                    u.CountryId = f.I("country", u.CountryId);
                    u.Phone = f.S("phone") ?? u.Phone;
                    return Ok(u.Profile());
                },
                ["profile/change-email"] = (u, f) =>
                {
                    var email = f.S("email")?.Trim();
                    if (string.IsNullOrEmpty(email) || !EmailPattern.IsMatch(email)) throw new ApiError(1035);
                    var other = UserByEmail(email);
                    if (other != null && other != u) throw new ApiError(1036);
                    u.Email = email;
                    return Ok(u.Profile());
                },
                ["profile/change-password"] = (u, f) =>
                {
                    if (u.Password != f.S("old_password")) throw new ApiError(1012);
                    u.Password = f.Need("password");
                    return Ok(u.Profile());
                },

                // ---- controllers
                ["ctrl/list"] = (u, f) => Ok(OwnControllers(u).Select(c => c.Json()).ToList()),
                ["ctrl/info"] = (u, f) => Ok(OwnController(u, f.I("controller_id")).Json()),
                ["ctrl/armed"] = (u, f) => { var c = OwnController(u, f.I("controller_id")); c.Armed = c.Armed == 1 ? 0 : 1; return Done; },
                ["ctrl/set-coordinates"] = (u, f) =>
                {
                    var c = OwnController(u, f.I("controller_id"));
                    c.Lat = f.D("lat") ?? throw new ApiError(1008);
                    c.Lng = f.D("lng") ?? throw new ApiError(1008);
                    return Done;
                },
                ["ctrl/add"] = (u, f) =>
                {
                    const string alphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
                    string pin;
                    do pin = new string(Enumerable.Range(0, 6).Select(_ => alphabet[System.Security.Cryptography.RandomNumberGenerator.GetInt32(alphabet.Length)]).ToArray());
                    while (PendingPins.ContainsKey(pin));
                    PendingPins[pin] = (u.Id, DateTime.UtcNow);
                    return Ok(new { PIN = pin });
                },
                ["ctrl/delete"] = (u, f) => { RemoveController(OwnController(u, f.I("controller_id"))); return Done; },
                ["ctrl/update"] = (u, f) => { OwnController(u, f.I("controller_id")).LastOnline = DateTime.UtcNow; return Done; },
                ["ctrl/update-devices"] = (u, f) => { OwnController(u, f.I("controller_id")).LastOnline = DateTime.UtcNow; return Done; },
                ["ctrl/addpin"] = (u, f) =>
                {
                    var c = OwnController(u, f.I("controller_id"));
                    // The app sends its editable label (HostName) as "name"; Name stays the controller's own.
                    c.HostName = f.S("name") ?? c.HostName;
                    c.Phone = f.S("phone") ?? c.Phone;
                    c.Pin = f.I("pin", c.Pin);
                    return Done;
                },

                // ---- devices and codes
                ["device/list"] = (u, f) => { var c = OwnController(u, f.I("controller_id")); return Ok(new { Devices = Devices.Where(d => d.ControllerId == c.Id).Select(d => d.Json()).ToList() }); },
                ["device/list-type"] = (u, f) => Ok(new { Devices = OwnDevices(u).Where(d => d.TypeId == f.I("type_id")).Select(d => d.Json()).ToList() }),
                ["device/info"] = (u, f) => Ok(OwnDevice(u, f.I("device_id")).Json()),
                ["device/add-device"] = (u, f) =>
                {
                    var c = OwnController(u, f.I("controller_id"));
                    var d = AddDevice(c, f.Need("name"), f.Has("type_id") ? f.I("type_id") : throw new ApiError(1005), f.S("family"));
                    return Ok(new { device_id = d.Id });
                },
                ["device/update"] = (u, f) =>
                {
                    var d = OwnDevice(u, f.I("device_id"));
                    d.Name = f.S("name") ?? d.Name;
                    d.Active = f.I("active", d.Active);
                    return Done;
                },
                ["device/delete"] = (u, f) => { RemoveDevice(OwnDevice(u, f.I("device_id"))); return Done; },
                ["device/event"] = (u, f) =>
                {
                    var name = f.S("controller_name");
                    var c = OwnControllers(u).FirstOrDefault(x => x.Name == name) ?? OwnControllers(u).FirstOrDefault(x => x.HostName == name) ?? throw new ApiError(1006);
                    var d = Devices.FirstOrDefault(x => x.ControllerId == c.Id && x.ExternalId == f.I("device_external_id")) ?? throw new ApiError(1007);
                    var code = d.Codes.FirstOrDefault(x => x.ExternalId == f.I("cod_external_id")) ?? throw new ApiError(1005);
                    Logs.Add(new DeviceLog { Id = NewId(), ControllerId = c.Id, DeviceId = d.Id, CodeExt = code.ExternalId, Name = code.Name, Time = DateTime.UtcNow });
                    Publish(Topic(u.Email, "event/rc"), new { Error = (object)null, Data = new { code_id = code.ExternalId, device_id = d.Id, controller_id = c.Id } });
                    return Done;
                },
                ["device/get-codes"] = (u, f) =>
                {
                    var c = OwnController(u, f.I("controller_id"));
                    return Ok(UnknownCodes.Where(x => x.ControllerId == c.Id).Select(x => new
                    {
                        Devices = Devices.Where(d => d.ControllerId == c.Id && d.TypeId == x.DeviceTypeId).Select(d => d.Json()).ToList(),
                        Code = x.Json()
                    }).ToList());
                },
                ["device/set-code-to-device"] = (u, f) =>
                {
                    var d = OwnDevice(u, f.I("device_id"));
                    var uc = UnknownCodes.FirstOrDefault(x => x.Id == f.I("code_id") && x.ControllerId == d.ControllerId) ?? throw new ApiError(1005);
                    UnknownCodes.Remove(uc);
                    return Ok(AddCode(d, f.S("name"), uc.Value, uc.Protocol, uc.PulseLen).Json());
                },
                ["device/remove-code"] = (u, f) =>
                {
                    var d = OwnDevices(u).FirstOrDefault(x => x.Codes.Any(c => c.Id == f.I("code_id"))) ?? throw new ApiError(1005);
                    d.Codes.RemoveAll(c => c.Id == f.I("code_id"));
                    return Done;
                },
                ["property/update"] = (u, f) =>
                {
                    var code = OwnDevice(u, f.I("device_id")).Codes.FirstOrDefault(c => c.Id == f.I("code_id")) ?? throw new ApiError(1005);
                    code.Name = f.S("name") ?? code.Name;
                    code.Active = f.I("active", code.Active);
                    return Done;
                },

                // ---- pairing wizard (the device appears after a few check-response polls)
                ["wizard/create-door-open-sensor"] = (u, f) => WizardCreate(u, f, 11),
                ["wizard/create-action-sensor"] = (u, f) => WizardCreate(u, f, 1),
                ["wizard/create-flood-sensor"] = (u, f) => WizardCreate(u, f, 12),
                ["wizard/create-console"] = (u, f) => WizardCreate(u, f, 3),
                ["wizard/create-siren"] = (u, f) => WizardCreate(u, f, 2),
                ["wizard/create-camera"] = (u, f) => WizardCreate(u, f, 5),
                ["wizard/create-crane-by-codes"] = (u, f) => WizardCreate(u, f, WaterTap),
                ["wizard/create-socket"] = (u, f) => WizardCreate(u, f, Socket),
                ["wizard/create-meteo"] = (u, f) => WizardCreate(u, f, WeatherStation),
                ["wizard/create-codes"] = (u, f) =>
                {
                    var c = OwnController(u, f.I("controller_id"));
                    var id = NewId();
                    uint first = (uint)((f.Has("socket") ? 0x300000 : 0x200000) + c.Id * 0x1000 + id * 2);
                    CodePairs[id] = (first, first + 1);
                    return Ok(new { Response = new { Id = id, code_1 = first.ToString(CultureInfo.InvariantCulture), code_2 = (first + 1).ToString(CultureInfo.InvariantCulture) } });
                },
                ["wizard/check-response"] = (u, f) =>
                {
                    if (!Wizard.TryGetValue(f.I("request_id"), out var run) || run.UserId != u.Id) throw new ApiError(1005);
                    if (run.Device == null)
                    {
                        if (run.Polls++ < WizardPolls) throw new ApiError(1052);
                        var c = Controllers.FirstOrDefault(x => x.Id == run.ControllerId) ?? throw new ApiError(1006);
                        run.Device = AddDevice(c, run.Name, run.TypeId, "DEVICE_FAMILY_RADIO");
                        run.Device.MeteoNum = run.MeteoNum;
                        if (run.Code1 != null) AddCode(run.Device, "Code 1", uint.Parse(run.Code1), 1, "350");
                        if (run.Code2 != null) AddCode(run.Device, "Code 2", uint.Parse(run.Code2), 1, "350");
                    }
                    return Ok(new { Data = run.Device.Json() });
                },
                ["wizard/get-meteos"] = (u, f) =>
                {
                    var c = OwnController(u, f.I("controller_id"));
                    var used = Devices.Where(d => d.ControllerId == c.Id && d.TypeId == WeatherStation).Select(d => d.MeteoNum).ToHashSet();
                    return Ok(Enumerable.Range(1, MeteoSlots).Where(n => !used.Contains(n)).Select(n => new { Id = n, meteo_num = n }).ToList());
                },

                // ---- home-screen widgets
                ["device/widget-list"] = (u, f) => Ok(new { Widgets = OwnDevices(u).Where(d => d.OnDashboard == 1).Select(d => d.Widget()).ToList() }),
                ["device/widget-add-home"] = (u, f) => { OwnDevice(u, f.I("device_id")).OnDashboard = 1; return Done; },
                ["device/widget-remove-home"] = (u, f) => { OwnDevice(u, f.I("device_id")).OnDashboard = 0; return Done; },

                // ---- logs: weather and power readings are what the sensors would report every 10 minutes
                ["device/meteo-period"] = (u, f) => Ok(new { log = Readings(OwnDevice(u, f.I("device_id")), WeatherStation, Period(f)).Select(r => Meteo(r.D, r.K)).ToList() }),
                ["device/meteo-list"] = (u, f) => Ok(new { log = Page(Readings(OwnDevice(u, f.I("device_id")), WeatherStation, null), f).Select(r => Meteo(r.D, r.K)).ToList() }),
                ["device/meteo-all"] = (u, f) => Ok(new { log = Page(AllReadings(u, WeatherStation), f).Select(r => Meteo(r.D, r.K)).ToList() }),
                ["device/meteo-last"] = (u, f) => Ok(Readings(OwnDevice(u, f.I("device_id")), WeatherStation, null).Select(r => Meteo(r.D, r.K)).FirstOrDefault()),
                ["device/electro-period"] = (u, f) => Ok(new { log = Readings(OwnDevice(u, f.I("device_id")), Electro, Period(f)).Select(r => Power(r.D, r.K)).ToList() }),
                ["device/electro-list"] = (u, f) => Ok(new { log = Page(Readings(OwnDevice(u, f.I("device_id")), Electro, null), f).Select(r => Power(r.D, r.K)).ToList() }),
                ["device/electro-all"] = (u, f) => Ok(new { log = Page(AllReadings(u, Electro), f).Select(r => Power(r.D, r.K)).ToList() }),
                ["device/electro-last"] = (u, f) => Ok(Readings(OwnDevice(u, f.I("device_id")), Electro, null).Select(r => Power(r.D, r.K)).FirstOrDefault()),
                ["device/other-period"] = (u, f) => { var d = OwnDevice(u, f.I("device_id")); var from = DateTime.UtcNow - Period(f); return Ok(new { log = EventsOf(u).Where(l => l.DeviceId == d.Id && l.Time >= from).Select(EventJson).ToList() }); },
                ["device/other-list"] = (u, f) => { var d = OwnDevice(u, f.I("device_id")); return Ok(new { log = Page(EventsOf(u).Where(l => l.DeviceId == d.Id), f).Select(EventJson).ToList() }); },
                ["device/other-all"] = (u, f) => Ok(new { log = Page(EventsOf(u), f).Select(EventJson).ToList() }),
                ["device/other-last"] = (u, f) => { var d = OwnDevice(u, f.I("device_id")); return Ok(EventsOf(u).Where(l => l.DeviceId == d.Id).Select(EventJson).FirstOrDefault()); },

                // ---- rooms
                ["profile/rooms"] = (u, f) => Ok(new { Rooms = Rooms.Where(r => r.UserId == u.Id).Select(r => RoomJson(u, r)).ToList() }),
                ["profile/room-info"] = (u, f) => Ok(RoomJson(u, Rooms.FirstOrDefault(r => r.UserId == u.Id && r.Id == f.I("room_id")) ?? throw new ApiError(1013))),

                // ---- scheduler (actions)
                ["scheduler/create"] = (u, f) =>
                {
                    var fields = f.All.Where(kv => kv.Key != "token").ToDictionary(kv => kv.Key, kv => kv.Value);
                    var c = OwnControllers(u).FirstOrDefault(x => x.Id == f.I("a_controller_id")) ?? OwnControllers(u).FirstOrDefault(x => x.Id == f.I("t_controller_id"));
                    Schedules.Add(new Schedule { Id = NewId(), ExternalId = c != null ? c.NextScheduleExt++ : 0, UserId = u.Id, Fields = fields });
                    return Done;
                },
                ["scheduler/list"] = (u, f) => Ok(new { schedulers = Schedules.Where(s => s.UserId == u.Id).Select(ScheduleJson).ToList() }),
                ["scheduler/controller-list"] = (u, f) =>
                {
                    var id = OwnController(u, f.I("controller_id")).Id.ToString(CultureInfo.InvariantCulture);
                    return Ok(new { schedulers = Schedules.Where(s => s.UserId == u.Id && (s.Fields.GetValueOrDefault("a_controller_id") == id || s.Fields.GetValueOrDefault("t_controller_id") == id)).Select(ScheduleJson).ToList() });
                },
                ["scheduler/delete"] = (u, f) => Schedules.RemoveAll(s => s.UserId == u.Id && s.Id == f.I("scheduler_id")) > 0 ? Done : throw new ApiError(1005),

                // ---- messages (support inbox)
                ["profile/inbox"] = (u, f) => Ok(Messages.Where(m => m.OwnerId == u.Id && m.ReplyTo == 0 && !m.Deleted)
                    .Select(h => (Head: h, Thread: Thread(h))).OrderByDescending(t => t.Thread.Max(m => m.Time))
                    .Select(t => MessageJson(t.Head, t.Thread.Max(m => m.Time), t.Thread.Any(m => m.New == 1) ? 1 : 0)).ToList()),
                ["profile/topic"] = (u, f) => Ok(Thread(OwnHead(u, f)).Select(m => MessageJson(m, m.Time, m.New)).ToList()),
                ["profile/create-message"] = (u, f) =>
                {
                    var time = DateTime.TryParseExact(f.S("date_time"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var t) ? t : DateTime.UtcNow;
                    var replyTo = f.I("reply_to_id");
                    var head = replyTo == 0 ? null : Messages.FirstOrDefault(m => m.Id == replyTo && m.OwnerId == u.Id && m.ReplyTo == 0) ?? throw new ApiError(1015);
                    var body = f.S("message");
                    if (string.IsNullOrEmpty(body)) throw new ApiError(1014);
                    Messages.Add(new Message
                    {
                        Id = NewId(), OwnerId = u.Id, ReplyTo = head?.Id ?? 0, From = u.Id, FromName = NameOf(u), To = 0, ToName = "Support",
                        Theme = head?.Theme ?? f.S("thema") ?? "", Body = body, Time = time
                    });
                    return Done;
                },
                ["profile/saw-message"] = (u, f) => { Thread(OwnHead(u, f)).ForEach(m => m.New = 0); return Done; },
                ["profile/delete-message"] = (u, f) => { OwnHead(u, f).Deleted = true; return Done; },
                ["profile/return-message"] = (u, f) => { OwnHead(u, f).Deleted = false; return Done; },
            };
        }

        private object LoginData(User u)
        {
            var token = NewToken();
            var now = DateTime.UtcNow;
            Tokens[token] = (u.Id, now);
            var expires = now + (TokenLifetime ?? TimeSpan.FromDays(30));
            return new
            {
                user_id = u.Id, u.UserName, u.Email, Sex = (int?)u.Sex, Country = u.CountryId == 0 ? null : (int?)u.CountryId,
                anctive_configuration = (string)null, RefCode = (string)null, Status = 1, Token = token, Expired = (int)new DateTimeOffset(expires).ToUnixTimeSeconds()
            };
        }

        private object WizardCreate(User u, Form f, int typeId)
        {
            var c = OwnController(u, f.I("controller_id"));
            var run = new WizardRun { Id = NewId(), UserId = u.Id, ControllerId = c.Id, TypeId = typeId, Name = f.Need("device_name") };
            if (typeId == WaterTap || typeId == Socket)
            {
                if (!uint.TryParse(f.S("code_1"), out _) || !uint.TryParse(f.S("code_2"), out _)) throw new ApiError(1008);
                run.Code1 = f.S("code_1"); run.Code2 = f.S("code_2");
            }
            if (typeId == WeatherStation && (run.MeteoNum = f.I("meteo_num")) <= 0) throw new ApiError(1008);
            Wizard[run.Id] = run;
            return Ok(new { seq_id = run.Id });
        }

        private void RemoveDevice(Device d)
        {
            Devices.Remove(d);
            Logs.RemoveAll(l => l.DeviceId == d.Id);
        }

        private void RemoveController(Controller c)
        {
            Devices.Where(d => d.ControllerId == c.Id).ToList().ForEach(RemoveDevice);
            UnknownCodes.RemoveAll(x => x.ControllerId == c.Id);
            var id = c.Id.ToString(CultureInfo.InvariantCulture);
            Schedules.RemoveAll(s => s.Fields.GetValueOrDefault("a_controller_id") == id || s.Fields.GetValueOrDefault("t_controller_id") == id);
            Controllers.Remove(c);
        }

        // ---- logs
        private static TimeSpan Period(Form f) => TimeSpan.FromDays(Math.Max(1, f.I("period", 1)));

        private static IEnumerable<T> Page<T>(IEnumerable<T> items, Form f)
        {
            int size = Math.Max(1, f.I("items", 20)), page = Math.Max(1, f.I("page", 1));
            return items.Skip((page - 1) * size).Take(size);
        }

        /// <summary>A sensor of the given type reports every 10 minutes from when it was added; newest first.</summary>
        private static IEnumerable<(Device D, int K)> Readings(Device d, int typeId, TimeSpan? period)
        {
            if (d.TypeId != typeId) yield break;
            var now = DateTime.UtcNow;
            int last = (int)((now - d.Created).TotalMinutes / 10);
            int first = period.HasValue ? Math.Max(0, (int)Math.Ceiling((now - period.Value - d.Created).TotalMinutes / 10)) : 0;
            for (int k = last; k >= first; k--) yield return (d, k);
        }

        private IEnumerable<(Device D, int K)> AllReadings(User u, int typeId) =>
            OwnDevices(u).SelectMany(d => Readings(d, typeId, null)).OrderByDescending(r => r.D.Created.AddMinutes(10 * r.K)).ThenBy(r => r.D.Id);

        private object Meteo(Device d, int k)
        {
            var t = d.Created.AddMinutes(10 * k);
            var c = ControllerOf(d);
            double day = Math.Sin((t.Hour + t.Minute / 60.0 - 9) * Math.PI / 12);
            return new
            {
                Id = d.Id * 100000 + k, controller_name = c.Name, internal_id = c.Id, device_id = d.Id, d.Name, date_time = Time(t),
                temp = 200 + (int)Math.Round(50 * day) + d.MeteoNum * 5, hum = 500 - (int)Math.Round(150 * day), illum = Math.Max(0, (int)Math.Round(800 * day)),
                pres = 1013 + (k / 6) % 5, volt = 33 - (k / 1000) % 3, New = 0
            };
        }

        private object Power(Device d, int k)
        {
            var t = d.Created.AddMinutes(10 * k);
            return new
            {
                Id = d.Id * 100000 + k, controller_id = d.ControllerId, external_id = d.ExternalId, device_id = d.Id, d.Name, last_seen = Time(t), date_create = Time(t),
                Available = 1, Voltage = 2300 + (d.Id * 13 + k * 7) % 41 - 20, have_voltage = 1, Current = 100 + (k * 37) % 900, have_current = 1, supp_voltage = 120, New = 0
            };
        }

        private IEnumerable<DeviceLog> EventsOf(User u)
        {
            var ids = OwnDevices(u).Select(d => d.Id).ToHashSet();
            return Logs.Where(l => ids.Contains(l.DeviceId)).OrderByDescending(l => l.Time).ThenByDescending(l => l.Id);
        }

        private static object EventJson(DeviceLog l) => new { l.Id, controller_id = l.ControllerId, device_id = l.DeviceId, l.Name, code = l.CodeExt, date_time = Time(l.Time), l.New };

        // ---- rooms: the top room holds all the account's devices, its sub-rooms share them out in turn
        private object RoomJson(User u, Room r)
        {
            var devices = OwnDevices(u).OrderBy(d => d.Id).ToList();
            if (r.Lvl != 0)
            {
                var siblings = Rooms.Where(x => x.UserId == u.Id && x.RootId == r.RootId && x.Lvl == r.Lvl).OrderBy(x => x.Position).ToList();
                int i = siblings.IndexOf(r);
                devices = devices.Where((d, n) => n % siblings.Count == i).ToList();
            }
            return new
            {
                r.Id, root_id = r.RootId, lvl = r.Lvl, name = r.Name, r.Position,
                devices_ids = devices.Select((d, n) => (n, d)).ToDictionary(x => (x.n + 1).ToString(CultureInfo.InvariantCulture), x => x.d.Id)
            };
        }

        private static object ScheduleJson(Schedule s)
        {
            var json = new Dictionary<string, object> { ["Id"] = s.Id, ["external_id"] = s.ExternalId, ["Name"] = s.Fields.GetValueOrDefault("name"), ["Operation"] = s.Fields.GetValueOrDefault("type") };
            foreach (var kv in s.Fields.Where(kv => kv.Key != "name" && kv.Key != "type"))
                json[kv.Key] = int.TryParse(kv.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : kv.Value;
            return json;
        }

        // ---- messages
        private Message OwnHead(User u, Form f) => Messages.FirstOrDefault(m => m.Id == f.I("message_id") && m.OwnerId == u.Id && m.ReplyTo == 0) ?? throw new ApiError(1015);
        private List<Message> Thread(Message head) => Messages.Where(m => m.Id == head.Id || m.ReplyTo == head.Id).OrderBy(m => m.Time).ThenBy(m => m.Id).ToList();

        private static object MessageJson(Message m, DateTime time, int isNew) => new
        {
            m.Id, reply_to_id = m.ReplyTo, user_from = m.From, user_to = m.To, user_from_name = m.FromName, user_to_name = m.ToName,
            theme_name = m.Theme, message = m.Body, date_time = Time(time), @new = isNew
        };

        public static object Company(int id) => new { Id = id, Name = "SmartHome", Logo = "", LogoPng = "", MainColor = 0x1E88E5, SecondColor = 0xFFC107 };
    }
}

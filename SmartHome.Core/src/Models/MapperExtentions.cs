/*
 * Converts data between layers by copying fields: interface and JSON types become bindable view
 * models, and controllers, cameras, devices and codes become SQL table rows. Each single-item
 * method builds a new object with an object initializer, and each list method wraps it in a LINQ
 * Select, so list results are lazy and produce new objects on every enumeration. ToDeviceModel
 * chains into the code mappers for nested codes. ToWizardType and GetNotifyType are lookups rather
 * than copies: one picks a wizard for a device type, the other classifies a push event code by the
 * controller's armed state.
 */
using SmartHome.Core.Models.Json;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Models.Sql;
using SmartHome.Boiler.Models;
using SmartHome.Core.Common.Enums;
using System.Collections.Generic;
using System.Linq;

namespace SmartHome.Core.Models
{
    public static class MapperExtentions
    {
        /// <summary>
        /// Sex is a plain numeric cast to SexType; C# casts do not check the value, so a number
        /// with no named member is kept as that raw value. UserProfileModel members not listed here
        /// keep their defaults.
        /// </summary>
        public static UserProfileModel ToUserInfoModel(this UserInfoJsonModel userInfoJsonModel)
        {
            return new UserProfileModel
            {
                UserName = userInfoJsonModel.UserName,
                Email = userInfoJsonModel.Email,
                Phone = userInfoJsonModel.Phone,
                Sex = (SexType)userInfoJsonModel.Sex,
            };
        }

        /// <summary>
        /// Builds a fresh MessageModel from the IMessage fields one by one; the result is a
        /// separate object, so replacing a property on it does not touch the source.
        /// </summary>
        public static MessageModel ToMessageModel(this IMessage message)
        {
            return new MessageModel
            {
                Id = message.Id,
                ReplyId = message.ReplyId,
                SenderId = message.SenderId,
                SenderName = message.SenderName,
                ReceiverId = message.ReceiverId,
                ReceiverName = message.ReceiverName,
                Title = message.Title,
                Body = message.Body,
                DateTime = message.DateTime,
                IsNew = message.IsNew,
            };
        }

        /// <summary>
        /// Select defers the work: nothing is mapped until the result is enumerated, enumerating
        /// twice maps twice and yields distinct MessageModel instances, and a null source throws
        /// ArgumentNullException.
        /// </summary>
        public static IEnumerable<MessageModel> ToMessageModelList(this IEnumerable<IMessage> messageJsonModelList)
        {
            return messageJsonModelList.Select(m => m.ToMessageModel());
        }

        /// <summary>
        /// Carries the live status fields as well as configuration: OnlineFlag, both signal values
        /// and levels, Location and LastOnline are copied here, unlike in ToSqlController.
        /// </summary>
        public static ControllerModel ToControllerModel(this IController controller)
        {
            return new ControllerModel
            {
                Id = controller.Id,
                Name = controller.Name,
                HostName = controller.HostName,
                IpAddress = controller.IpAddress,
                Password = controller.Password,
                ArmedFlag = controller.ArmedFlag,
                Comment = controller.Comment,
                OnlineFlag = controller.OnlineFlag,
                Phone = controller.Phone,
                SmsPin = controller.SmsPin,
                GsmSignal = controller.GsmSignal,
                WifiSignal = controller.WifiSignal,
                Location = controller.Location,
                GsmSignalLevel = controller.GsmSignalLevel,
                WifiSignalLevel = controller.WifiSignalLevel,
                LastOnline = controller.LastOnline
            };
        }

        /// <summary>
        /// Lazy like the other list mappers; call ToList on the result if the same ControllerModel
        /// instances must be kept across enumerations.
        /// </summary>
        public static IEnumerable<ControllerModel> ToControllerModelList(this IEnumerable<IController> controllerJsonModelList)
        {
            return controllerJsonModelList.Select(c => c.ToControllerModel());
        }

        /// <summary>
        /// Copies only Name, Password and CameraId; any other CameraModel members keep their
        /// defaults.
        /// </summary>
        public static CameraModel ToCameraModel(this ICamera camera)
        {
            return new CameraModel
            {
                Name = camera.Name,
                Password = camera.Password,
                CameraId = camera.CameraId
            };
        }

        public static IEnumerable<CameraModel> ToCameraModelList(this IEnumerable<ICamera> cameraJsonModelList)
        {
            return cameraJsonModelList.Select(c => c.ToCameraModel());
        }

        /// <summary>
        /// The table row receives only the configuration fields; OnlineFlag, GsmSignal, WifiSignal,
        /// their levels, Location and LastOnline are not copied into it.
        /// </summary>
        public static ControllerTable ToSqlController(this IController controller)
        {
            return new ControllerTable
            {
                Id = controller.Id,
                Name = controller.Name,
                HostName = controller.HostName,
                IpAddress = controller.IpAddress,
                Password = controller.Password,
                ArmedFlag = controller.ArmedFlag,
                Comment = controller.Comment,
                Phone = controller.Phone,
                SmsPin = controller.SmsPin,
            };
        }

        public static CameraTable ToSqlCamera(this ICamera camera)
        {
            return new CameraTable
            {
                CameraId = camera.CameraId,
                Name = camera.Name,
                Password = camera.Password
            };
        }

        /// <summary>
        /// Copies the device's scalar fields only; Codes is not part of this row, and ToSqlCode
        /// maps each code to its own DeviceCodeTable row.
        /// </summary>
        public static DeviceTable ToSqlDevice(this IDevice device)
        {
            return new DeviceTable
            {
                Id = device.Id,
                ExternalId = device.ExternalId,
                Controller = device.Controller,
                ControllerId = device.ControllerId,
                TypeId = device.TypeId,
                Name = device.Name,
                Alias = device.Alias,
                IsActive = device.IsActive,
                Number = device.Number,
                ShowAtHome = device.ShowAtHome
            };
        }

        /// <summary>
        /// IsActive is not copied into DeviceCodeTable, whereas ToCodeModel does copy it.
        /// </summary>
        public static DeviceCodeTable ToSqlCode(this ICode code)
        {
            return new DeviceCodeTable
            {
                Id = code.Id,
                Code = code.Code,
                DeviceId = code.DeviceId,
                ExternalId = code.ExternalId,
                Name = code.Name
            };
        }

        public static IEnumerable<RoomModel> ToRoomModelList(this IEnumerable<IRoom> roomJsonModelList)
        {
            return roomJsonModelList.Select(r => r.ToRoomModel());
        }

        /// <summary>
        /// Shallow copy: Parent and Children are the same references as on the source, not mapped
        /// RoomModel objects, and Icon and Color are not copied, so they stay null and 0. The
        /// initializer also overwrites the -1 Id set by the RoomModel constructor.
        /// </summary>
        public static RoomModel ToRoomModel(this IRoom room)
        {
            return new RoomModel
            {
                Id = room.Id,
                ParentId = room.ParentId,
                Level = room.Level,
                Title = room.Title,
                Position = room.Position,
                Parent = room.Parent,
                Children = room.Children,
            };
        }

        public static IEnumerable<DeviceModel> ToDeviceModelList(this IEnumerable<IDevice> deviceJsonModelList)
        {
            return deviceJsonModelList.Select(d => d.ToDeviceModel());
        }

        public static DeviceModel ToDeviceModel(this IDevice device)
        {
            var deviceModel = new DeviceModel
            {
                Id = device.Id,
                ExternalId = device.ExternalId,
                Controller = device.Controller,
                ControllerId = device.ControllerId,
                TypeId = device.TypeId,
                Name = device.Name,
                Alias = device.Alias,
                IsActive = device.IsActive,
                Number = device.Number,
                ShowAtHome = device.ShowAtHome
            };

            // The null-conditional keeps Codes null when the source has no codes, rather than
            // giving an empty sequence; when present, the codes are mapped lazily through
            // ToCodeModelList, so each enumeration of Codes builds new CodeModel objects.
            deviceModel.Codes = device.Codes?.ToCodeModelList();
            return deviceModel;
        }

        public static IEnumerable<CodeModel> ToCodeModelList(this IEnumerable<ICode> codes)
        {
            return codes.Select(p => p.ToCodeModel());
        }

        /// <summary>
        /// EditName, IsEditMode and UpdateId are left at their defaults (null, false, Guid.Empty),
        /// so a freshly mapped code starts outside edit mode.
        /// </summary>
        public static CodeModel ToCodeModel(this ICode code)
        {
            return new CodeModel
            {
                Id = code.Id,
                DeviceId = code.DeviceId,
                ExternalId = code.ExternalId,
                Name = code.Name,
                Code = code.Code,
                IsActive = code.IsActive,
            };
        }

        /// <summary>
        /// Takes the concrete BoilerInfo type from SmartHome.Boiler.Models rather than an
        /// interface, and copies the current and set temperatures and the modes field by field.
        /// </summary>
        public static BoilerInfoModel ToBoilerInfoModel(this BoilerInfo boilerInfo)
        {
            return new BoilerInfoModel
            {
                Id = boilerInfo.Id,
                CurrentRadiatorTemperature = boilerInfo.CurrentRadiatorTemperature,
                CurrentTemperature = boilerInfo.CurrentTemperature,
                CurrentWaterTemperature = boilerInfo.CurrentWaterTemperature,
                IsRadiatorAutoMode = boilerInfo.IsRadiatorAutoMode,
                Mode = boilerInfo.Mode,
                TemperatureType = boilerInfo.TemperatureType,
                RadiatorMode = boilerInfo.RadiatorMode,
                SetRadiatorTemperature = boilerInfo.SetRadiatorTemperature,
                SetWaterTemperature = boilerInfo.SetWaterTemperature
            };
        }

        public static IEnumerable<ActionModel> ToActionModelList(this IEnumerable<IAction> actionJsonModelList)
        {
            return actionJsonModelList.Select(a => a.ToActionModel());
        }

        public static ActionModel ToActionModel(this IAction action)
        {
            return new ActionModel
            {
                Id = action.Id,
                Name = action.Name,
                IsActive = action.IsActive,
                ArmedMode = action.ArmedMode
            };
        }

        public static IEnumerable<MeteoLogModel> ToMeteoModelList(this IEnumerable<IMeteoLog> meteos)
        {
            return meteos.Select(p => p.ToMeteoLogModel());
        }

        /// <summary>
        /// Copies the sensor readings and the New flag as they arrive; no unit conversion or
        /// rounding happens here, and DateString stays a string.
        /// </summary>
        public static MeteoLogModel ToMeteoLogModel(this IMeteoLog meteo)
        {
            return new MeteoLogModel
            {
                Id = meteo.Id,
                ControllerName = meteo.ControllerName,
                ControllerId = meteo.ControllerId,
                DeviceId = meteo.DeviceId,
                Name = meteo.Name,
                DateString = meteo.DateString,
                Temperature = meteo.Temperature,
                Humidity = meteo.Humidity,
                Illumination = meteo.Illumination,
                Pressure = meteo.Pressure,
                Voltage = meteo.Voltage,
                New = meteo.New
            };
        }

        public static IEnumerable<ElectroLogModel> ToElectroModelList(this IEnumerable<IElectroLog> electros)
        {
            return electros.Select(e => e.ToElectroLogModel());
        }

        /// <summary>
        /// HaveCurrent and HaveVoltage are copied next to Current and Voltage unchanged; nothing
        /// here ties a reading to its flag.
        /// </summary>
        public static ElectroLogModel ToElectroLogModel(this IElectroLog electro)
        {
            return new ElectroLogModel
            {
                Id = electro.Id,
                ControllerId = electro.ControllerId,
                ExternalId = electro.ExternalId,
                DeviceId = electro.DeviceId,
                Name = electro.Name,
                DateLastSeenString = electro.DateLastSeenString,
                DateString = electro.DateString,
                Current = electro.Current,
                HaveCurrent = electro.HaveCurrent,
                SupplyVoltage = electro.SupplyVoltage,
                Voltage = electro.Voltage,
                HaveVoltage = electro.HaveVoltage,
                Available = electro.Available,
                New = electro.New
            };
        }

        public static IEnumerable<DeviceLogModel> ToDeviceLogModelList(this IEnumerable<IDeviceLog> deviceLogs)
        {
            return deviceLogs.Select(d => d.ToDeviceLogModel());
        }

        /// <summary>
        /// Copies the log fields one by one; DateString stays an unparsed string.
        /// </summary>
        public static DeviceLogModel ToDeviceLogModel(this IDeviceLog deviceLog)
        {
            return new DeviceLogModel
            {
                Id = deviceLog.Id,
                DeviceId = deviceLog.DeviceId,
                Name = deviceLog.Name,
                ControllerId = deviceLog.ControllerId,
                CodeExternalId = deviceLog.CodeExternalId,
                DateString = deviceLog.DateString,
                New = deviceLog.New,
            };
        }

        /// <summary>
        /// Copies all seven zone fields and the hot water and heating flags; ActiveZone is copied
        /// as given and is not checked against the zones.
        /// </summary>
        public static BoilerModel ToBoilerModel(this IBoiler boiler)
        {
            return new BoilerModel
            {
                ParamId = boiler.ParamId,
                ControllerName = boiler.ControllerName,
                ActiveZone = boiler.ActiveZone,
                HotWaterOn = boiler.HotWaterOn,
                HeatingOn = boiler.HeatingOn,
                ThermoregulationOn = boiler.ThermoregulationOn,
                HotWaterComfort = boiler.HotWaterComfort,
                HotWaterRedused = boiler.HotWaterRedused,
                Zone1 = boiler.Zone1,
                Zone2 = boiler.Zone2,
                Zone3 = boiler.Zone3,
                Zone4 = boiler.Zone4,
                Zone5 = boiler.Zone5,
                Zone6 = boiler.Zone6,
                Zone7 = boiler.Zone7
            };
        }

        /// <summary>
        /// Logo and LogoPng are both copied as given; no conversion between them happens here.
        /// </summary>
        public static CompanySettingsModel ToCompanySettingsModel(this ICompanySettings companySettings)
        {
            return new CompanySettingsModel
            {
                Id = companySettings.Id,
                Name = companySettings.Name,
                Logo = companySettings.Logo,
                LogoPng = companySettings.LogoPng,
                MainColor = companySettings.MainColor,
                SecondColor = companySettings.SecondColor
            };
        }

        /// <summary>
        /// Reads every field from the nested Code object, so a null Code throws
        /// NullReferenceException; no other member of the outer model is used.
        /// </summary>
        public static UnknownCodeModel ToUnknownCodeModel(this RecentDevicesCodeJsonModel recentDevicesCode)
        {
            return new UnknownCodeModel
            {
                Id = recentDevicesCode.Code.Id,
                ControllerId = recentDevicesCode.Code.ControllerId,
                CreateTime = recentDevicesCode.Code.CreateTime,
                DeviceType = recentDevicesCode.Code.DeviceType,
                DeviceSubType = recentDevicesCode.Code.DeviceSubType
            };
        }

        public static IEnumerable<UnknownCodeModel> ToUnknownCodeModelList(this IEnumerable<RecentDevicesCodeJsonModel> recentDevicesCodeJsonModels)
        {
            return recentDevicesCodeJsonModels.Select(c => c.ToUnknownCodeModel());
        }

        public static CountryModel ToCountryModel(this ICountry country)
        {
            return new CountryModel
            {
                Code = country.Code,
                Name = country.Name,
            };
        }

        public static IEnumerable<CountryModel> ToCountryModelList(this IEnumerable<ICountry> country)
        {
            return country.Select(c => c.ToCountryModel());
        }

        /// <summary>
        /// Returns null for any DeviceType without a case below. Some names differ between the
        /// enums: DoorSensor maps to DoorOpenSensor, WaterLeakSensor to FloodSensor and
        /// WeatherStation to Meteo.
        /// </summary>
        public static WizardType? ToWizardType(this DeviceType deviceType)
        {
            WizardType? wizardType = null;

            switch (deviceType)
            {
                case DeviceType.MotionSensor:
                    wizardType = WizardType.MotionSensor;
                    break;
                case DeviceType.Alarm:
                    wizardType = WizardType.Alarm;
                    break;
                case DeviceType.RemoteControl:
                    wizardType = WizardType.RemoteControl;
                    break;
                case DeviceType.DoorSensor:
                    wizardType = WizardType.DoorOpenSensor;
                    break;
                case DeviceType.WaterLeakSensor:
                    wizardType = WizardType.FloodSensor;
                    break;
                case DeviceType.WaterTap:
                    wizardType = WizardType.WaterTap;
                    break;
                case DeviceType.WeatherStation:
                    wizardType = WizardType.Meteo;
                    break;
                case DeviceType.Socket:
                    wizardType = WizardType.Socket;
                    break;
                case DeviceType.Camera:
                    wizardType = WizardType.Camera;
                    break;
            }

            return wizardType;
        }

        /// <summary>
        /// Classifies a push event: the six-character CodeEvent is looked up in one of two tables
        /// chosen by ArmedFlag, and codes missing from the table fall back to a rule for codes
        /// starting with 255. Example: CodeEvent "011001" gives Alarm when ArmedFlag is 1 and
        /// NotNotify otherwise.
        /// </summary>
        public static NotifyType GetNotifyType(this PushNotificationJsonModel model)
        {
            // Used when ArmedFlag is 1; it maps each known code to Alarm or Warning only. Both
            // tables are rebuilt on every call and hold the same 24 keys; a duplicate key in
            // either initializer would throw ArgumentException at run time.
            var alarmCodeDictionary = new Dictionary<string, NotifyType>
            {
                {"011001", NotifyType.Alarm},
                {"011002", NotifyType.Alarm},
                {"011003", NotifyType.Alarm},
                {"001001", NotifyType.Alarm},
                {"001002", NotifyType.Alarm},
                {"001003", NotifyType.Warning},
                {"012001", NotifyType.Alarm},
                {"012002", NotifyType.Alarm},
                {"012003", NotifyType.Warning},
                {"003001", NotifyType.Warning},
                {"003002", NotifyType.Warning},
                {"003003", NotifyType.Warning},
                {"003004", NotifyType.Warning},
                {"006001", NotifyType.Warning},
                {"006002", NotifyType.Warning},
                {"002001", NotifyType.Warning},
                {"002002", NotifyType.Warning},
                {"002003", NotifyType.Warning},
                {"005001", NotifyType.Warning},
                {"005002", NotifyType.Warning},
                {"005003", NotifyType.Warning},
                {"005004", NotifyType.Warning},
                {"004001", NotifyType.Warning},
                {"004002", NotifyType.Warning},
            };

            // Used for any other ArmedFlag value; most codes map to NotNotify, but 012001 stays
            // Alarm, 012002 becomes Info, and 011003, 001001, 001003 and 012003 give Warning.
            var notAlarmCodeDictionary = new Dictionary<string, NotifyType>
            {
                {"011001", NotifyType.NotNotify},
                {"011002", NotifyType.NotNotify},
                {"011003", NotifyType.Warning},
                {"001001", NotifyType.Warning},
                {"001002", NotifyType.NotNotify},
                {"001003", NotifyType.Warning},
                {"012001", NotifyType.Alarm},
                {"012002", NotifyType.Info},
                {"012003", NotifyType.Warning},
                {"003001", NotifyType.NotNotify},
                {"003002", NotifyType.NotNotify},
                {"003003", NotifyType.NotNotify},
                {"003004", NotifyType.NotNotify},
                {"006001", NotifyType.NotNotify},
                {"006002", NotifyType.NotNotify},
                {"002001", NotifyType.NotNotify},
                {"002002", NotifyType.NotNotify},
                {"002003", NotifyType.NotNotify},
                {"005001", NotifyType.NotNotify},
                {"005002", NotifyType.NotNotify},
                {"005003", NotifyType.NotNotify},
                {"005004", NotifyType.NotNotify},
                {"004001", NotifyType.NotNotify},
                {"004002", NotifyType.NotNotify},
            };

            // NotNotify is the result whenever no branch below assigns one: a null, empty or
            // non-six-character CodeEvent, or an unknown code outside the 255 rule such as
            // "999999".
            var notifyType = NotifyType.NotNotify;

            // Only an ArmedFlag of exactly 1 selects the armed table; 0, 2 or any other value
            // falls to the disarmed table.
            var notifyDictionary = model.ArmedFlag == 1 ? alarmCodeDictionary : notAlarmCodeDictionary;

            if (!string.IsNullOrEmpty(model.CodeEvent) && model.CodeEvent.Length == 6)
            {
                NotifyType type;

                if (notifyDictionary.TryGetValue(model.CodeEvent, out type))
                {
                    notifyType = type;
                }
                else
                {
                    // Reached only for six-character codes missing from the chosen table; any such
                    // code beginning with "255" except "255000" gives Alarm whether or not the
                    // controller is armed, so "255017" gives Alarm and "255000" stays NotNotify.
                    if (model.CodeEvent.StartsWith("255") && model.CodeEvent != "255000")
                    {
                        notifyType = NotifyType.Alarm;
                    }
                }
            }

            return notifyType;
        }
    }
}

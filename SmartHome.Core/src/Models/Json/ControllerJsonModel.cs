/*
 * Maps a controller record from the JSON API to IController and turns raw fields into app values.
 * Integer flags become bools, and signal levels become SignalType steps. The pin number becomes
 * text, the latitude and longitude pair becomes a LocationModel, and last_online text becomes a
 * DateTime. Whether the controller counts as armed comes from the states of the devices in
 * DevicesJson, not from its own armed flag. All derived properties are marked JsonIgnore, so only
 * the raw fields travel in JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
    public partial class ControllerJsonModel : IController
    {
        [JsonProperty]
        public int Id { get; set; }

		/// <summary>
		/// Include forces the name to be written even when it is null, whatever the serializer
		/// settings say about nulls.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Include)]
		public string Name { get; set; }

        /// <summary>
        /// Kept as read, but IsArmed below does not consult it.
        /// </summary>
        [JsonProperty(PropertyName = "armed")]
        public int ArmedFlag
        {
            get;
            set;
        }

        [JsonProperty]
        public string HostName { get; set; }

        [JsonProperty(PropertyName = "ip")]
        public string IpAddress { get; set; }

        [JsonProperty]
        public string Password { get; set; }

        [JsonProperty]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "online")]
        public int OnlineFlag { get; set; }

        [JsonIgnore]
        public bool IsArmed
        {
            get
            {
                // Adds up each device's integer state and compares the sum with the device count.
                // States 1, 1, 1 give 3 == 3, which is true; 1, 0, 1 give 2, which is false. With
                // no devices, 0 == 0 makes it true.
                int state = 0;
                foreach (KeyValuePair<string, DeviceJsonModel> device in DevicesJson)
                {
                    state += device.Value.IsArmed;
                }

                return state == DevicesJson.Count;
            }
        } 

        [JsonIgnore]
        public bool IsOnline
        {
            get
            {
                // Only exactly 1 means online; 0 or any other value reads as offline.
                return OnlineFlag == 1;
            }
        }

        [JsonProperty(PropertyName = "phone")]
        public string Phone
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "pin")]
        public int SmsPinInt
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "wifi_param")]
        public int WifiSignalLevel
        {
            get;
            set;
        } 

        [JsonProperty(PropertyName = "gsm_param")]
        public int GsmSignalLevel
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "lat")]
        public double? LocationLatitude
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "lng")]
        public double? LocationLongitude
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "last_online")]
        public string LastOnlineString
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the first step whose threshold the level reaches, going from the top. For
        /// example, -50 misses -42 but reaches -54 and gives Excelent, and -85 gives Unstable.
        /// Anything below -90 gives NoSignal, while any positive level gives Perfect.
        /// </summary>
        [JsonIgnore]
        public SignalType WifiSignal
        {
            get
            {
                // Zero is tested first because it would otherwise pass the -42 check and read as
                // Perfect.
                if (WifiSignalLevel == 0)
                {
                    return SignalType.NoSignal;
                }

                if (WifiSignalLevel >= -42)
                {
                    return SignalType.Perfect;
                }

                if (WifiSignalLevel >= -54)
                {
                    return SignalType.Excelent;
                }

                if (WifiSignalLevel >= -66)
                {
                    return SignalType.Good;
                }

                if (WifiSignalLevel >= -78)
                {
                    return SignalType.Weak;
                }
                if (WifiSignalLevel >= -90)
                {
                    return SignalType.Unstable;
                }

                return SignalType.NoSignal;
            }
        }

        [JsonIgnore]
        public SignalType GsmSignal
        {
            get
            {
                if (GsmSignalLevel == 0)
                {
                    return SignalType.NoSignal;
                }

                if (GsmSignalLevel >= -81)
                {
                    return SignalType.Perfect;
                }

                if (GsmSignalLevel >= -85)
                {
                    return SignalType.Excelent;
                }

                if (GsmSignalLevel >= -89)
                {
                    return SignalType.Good;
                }
                
                if (GsmSignalLevel >= -94)
                {
                    return SignalType.Weak;
                }
                if (GsmSignalLevel >= -100)
                {
                    return SignalType.Unstable;
                }

                return SignalType.NoSignal;
            }
        }

        [JsonIgnore]
        public string SmsPin
        {
            // Zero stands for no pin and reads back as empty text.
            get
            {
                if (SmsPinInt == 0)
                {
                    return string.Empty;
                }
                return SmsPinInt.ToString();
            }
            // Text that parses as an int is stored, so "1234" gives 1234. Anything else, including
            // null, empty or "12a", stores 0, which then reads back as empty.
            set
            {
                if (int.TryParse(value, out int intValue))
                {
                    SmsPinInt = intValue;
                    return;
                }
                SmsPinInt = 0;
            }
        }

        [JsonIgnore]
        public LocationModel Location
        {
            // Built only when both coordinates are present; if either is missing the result is
            // null.
            get
            {
                if (LocationLatitude.HasValue && LocationLongitude.HasValue)
                {
                    return new LocationModel() { Latitude = LocationLatitude.Value, Longitude = LocationLongitude.Value };
                }

                return null;
            }
            // Setting null leaves the stored coordinates unchanged rather than clearing them.
            set
            {
                if (value != null)
                {
                    LocationLatitude = value.Latitude;
                    LocationLongitude = value.Longitude;
                }
            }
        }

        [JsonIgnore]
        public DateTime? LastOnline
        {
            // Accepts only the exact 24-hour form year-month-day hour:minute:second, using the
            // current culture since the provider is null. The result has unspecified Kind. Any
            // other text, null or empty returns null.
            get
            {
                if (DateTime.TryParseExact(LastOnlineString, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out DateTime updateTime))
                { 
                    return updateTime;
                }
                return null;
            }
        }
    }
}

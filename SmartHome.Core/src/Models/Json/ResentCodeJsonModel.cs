/*
 * Maps a code record from the JSON API, keeping the raw signal parameters and turning the date
 * text and type ids into a DateTime and enum values. The optional parameters are nullable, so
 * missing values stay null instead of 0.
 */
using System;
using Newtonsoft.Json;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
    public class ResentCodeJsonModel
    {
        [JsonProperty]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "controller_id")]
        public int ControllerId { get; set; }

        [JsonProperty(PropertyName = "device_type_id")]
        public int DeviceTypeId { get; set; }

        [JsonProperty(PropertyName = "device_subtype_id")]
        public int DeviceSubTypeId { get; set; }

        /// <summary>
        /// Text here, whereas CodesJsonModel keeps its Code as uint.
        /// </summary>
        [JsonProperty]
        public string Code { get; set; }

        [JsonProperty]
        public int? Protocol { get; set; }

        [JsonProperty(PropertyName = "pulse_len")]
        public string PulseLength { get; set; }

        [JsonProperty(PropertyName = "bit_len")]
        public int? BitLen { get; set; }

        [JsonProperty(PropertyName = "freq")]
        public int? Frequency { get; set; }

        [JsonProperty(PropertyName = "address")]
        public int? Address { get; set; }

        [JsonProperty(PropertyName = "num")]
        public int? Num { get; set; }


        [JsonProperty(PropertyName = "date_create")]
        public string DateCreate { get; set; }

        [JsonIgnore]
        public DateTime CreateTime
        {
            // Reads date_create in the exact form year-month-day hour:minute:second and treats it
            // as UTC. Because only AssumeUniversal is given, the result is converted to local time
            // with Kind Local. Text that does not parse, including null, returns DateTime.MinValue
            // rather than null.
            get
            {
                if (DateTime.TryParseExact(DateCreate, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.AssumeUniversal, out DateTime updateTime))
                { 
                    return updateTime;
                }
                return DateTime.MinValue;
            }
        }

        [JsonIgnore]
        public DeviceType DeviceType
        {
            // Same parse-and-IsDefined check as the other type ids, but an id with no named
            // DeviceType member falls back to DeviceType.Alarm.
            get
            {
                if (System.Enum.TryParse(DeviceTypeId.ToString(), out DeviceType type)
                    && System.Enum.IsDefined(typeof(DeviceType), type))
                {
                    return type;
                }
                return DeviceType.Alarm;
            }
        }
        [JsonIgnore]
        public DeviceSubType DeviceSubType
        {
            // Subtype ids with no named DeviceSubType member, which TryParse alone would accept,
            // fall back to DeviceSubType.Unknown.
            get
            {
                if (System.Enum.TryParse(DeviceSubTypeId.ToString(), out DeviceSubType type)
                    && System.Enum.IsDefined(typeof(DeviceSubType), type))
                {
                    return type;
                }
                return DeviceSubType.Unknown;
            }
        }
    }
}

/*
 * Maps a schedule entry from the JSON API to IAction. It has an action part (a_ keys) and a target
 * part (t_ keys), each with a controller, device, external device id, code, armed flag and eight
 * config flags. Timing and sensor condition fields are kept as raw text. Two properties translate
 * between JSON integers and app values: armed is parsed into ArmedMode, and active into the
 * IsActive bool. Mode and ShowAtHome are not read from JSON.
 */
using System;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
    public class ScheduleJsonModel : IAction
    {
        [JsonProperty]
        public int Id { get; set; }


        [JsonProperty(PropertyName = "external_id")]
        public int ExternalId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Operation { get; set; }

        /// <summary>
        /// Reading always gives 0, so serializing writes armed as 0 regardless of ArmedMode.
        /// Setting parses the number through Enum.Parse into ArmedMode; Enum.Parse accepts any
        /// integer text, even one with no named member.
        /// </summary>
        [JsonProperty(PropertyName = "armed")]
        public int ArmedFlag
        {
            get { return 0; }
            set { ArmedMode = (ArmedMode)Enum.Parse(typeof(ArmedMode), value.ToString()); }
        }

        /// <summary>
        /// ActionType and TargetType are raw integers with no enum mapping in this class.
        /// </summary>
        [JsonProperty(PropertyName = "action_id")]
        public int ActionType { get; set; }

        [JsonProperty(PropertyName = "a_controller_id")]
        public int ActionControolerId { get; set; }

        [JsonProperty(PropertyName = "a_device_id")]
        public int ActionDeviceId { get; set; }

        [JsonProperty(PropertyName = "a_device_external_id")]
        public int ActionDeviceExternalId { get; set; }

        [JsonProperty(PropertyName = "a_code_id")]
        public int ActionCodeId { get; set; }

        [JsonProperty(PropertyName = "a_armed")]
        public int ActionArmedFlag { get; set; }

        [JsonProperty(PropertyName = "a_conf1")]
        public int ActionConfig1Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf2")]
        public int ActionConfig2Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf3")]
        public int ActionConfig3Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf4")]
        public int ActionConfig4Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf5")]
        public int ActionConfig5Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf6")]
        public int ActionConfig6Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf7")]
        public int ActionConfig7Flag { get; set; }

        [JsonProperty(PropertyName = "a_conf8")]
        public int ActionConfig8Flag { get; set; }


        [JsonProperty(PropertyName = "target_id")]
        public int TargetType { get; set; }

        [JsonProperty(PropertyName = "t_controller_id")]
        public int TargetControolerId { get; set; }

        [JsonProperty(PropertyName = "t_device_id")]
        public int TargetDeviceId { get; set; }

        [JsonProperty(PropertyName = "t_device_external_id")]
        public int TargetDeviceExternalId { get; set; }

        [JsonProperty(PropertyName = "t_code_id")]
        public int TargetCodeId { get; set; }

        [JsonProperty(PropertyName = "t_armed")]
        public int TargetArmedFlag { get; set; }

        [JsonProperty(PropertyName = "t_conf1")]
        public int TargetConfig1Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf2")]
        public int TargetConfig2Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf3")]
        public int TargetConfig3Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf4")]
        public int TargetConfig4Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf5")]
        public int TargetConfig5Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf6")]
        public int TargetConfig6Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf7")]
        public int TargetConfig7Flag { get; set; }

        [JsonProperty(PropertyName = "t_conf8")]
        public int TargetConfig8Flag { get; set; }


        /// <summary>
        /// Date, repetition, sensor type, logic operation and value stay as the raw JSON text;
        /// nothing here parses them.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public string DateString { get; set; } 

        [JsonProperty(PropertyName = "repetition")]
        public string Repeat { get; set; } 

        [JsonProperty(PropertyName = "sensor_type")]
        public string SensorType { get; set; }

        [JsonProperty(PropertyName = "logic_operation")]
        public string LogicOperation { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Only 1 sets IsActive to true, so 0, 2 or any other value gives false. Serializing writes
        /// 1 or 0 back from IsActive.
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public int ActiveFlag
        {
            get { return IsActive ? 1 : 0; }
            set { IsActive = value == 1; }
        }

        /// <summary>
        /// Separate from ArmedMode; the armed setter fills ArmedMode only, so Mode stays at its
        /// default after deserialization.
        /// </summary>
        [JsonIgnore]
        public ArmedMode Mode { get; set; }



        [JsonIgnore]
        public bool IsActive { get; set; }

        [JsonIgnore]
        public bool ShowAtHome { get; set; }

        [JsonIgnore]
        public ArmedMode ArmedMode { get; set; }
    }
}

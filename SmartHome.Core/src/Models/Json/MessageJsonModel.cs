/*
 * Message between two users as sent in JSON, with typed views over two raw fields. DateTime parses
 * and formats date_time using the pattern yyyy-MM-dd HH:mm:ss, and IsNew maps the new flag to a
 * boolean. Both typed properties are ignored by the serializer, so only the raw string and integer
 * travel.
 */
using System;
using System.Globalization;
using SmartHome.Core.Abstractions.Models;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class MessageJsonModel : IMessage
	{
		[JsonProperty]
		public int Id { get; set; }
		[JsonProperty(PropertyName = "reply_to_id")]
		public int ReplyId { get; set; }
		[JsonProperty(PropertyName = "user_from")]
		public int SenderId { get; set; }
		[JsonProperty(PropertyName = "user_to")]
		public int ReceiverId { get; set; }
		[JsonProperty(PropertyName = "user_from_name")]
		public string SenderName { get; set; }
		[JsonProperty(PropertyName = "user_to_name")]
		public string ReceiverName { get; set; }
		[JsonProperty(PropertyName = "theme_name")]
		public string Title { get; set; }
		[JsonProperty(PropertyName = "message")]
		public string Body { get; set; }
		[JsonProperty(PropertyName = "date_time")]
		public string DateTimeString { get; set; }
		[JsonProperty(PropertyName = "new")]
		public int NewFlag { get; set; }

		[JsonIgnore]
		public DateTime DateTime
		{
			get
			{
				DateTime date;
				// AssumeUniversal reads the text as UTC, and the result is then converted to local
				// time. An empty, null or differently formatted string returns DateTime.MinValue
				// instead of throwing.
				if (DateTime.TryParseExact(DateTimeString, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.AssumeUniversal, out date))
				{
					return date;
				}
				else
				{
					return DateTime.MinValue;
				}
			}
			set
			{
				// Formats the value's own clock fields as they are, with no conversion to UTC.
				this.DateTimeString = value.ToString("yyyy-MM-dd HH:mm:ss");
			}
		}

		[JsonIgnore]
		public bool IsNew
		{
			get
			{
				// Only 1 counts as new; setting false writes 0.
				return this.NewFlag == 1;
			}
			set
			{
				this.NewFlag = value ? 1 : 0;
			}
		}
	}
}

/*
 * Login result from the server: user identity and profile fields together with the session token
 * and its expiry. Sex and Country are nullable, so a missing or null JSON value stays null instead
 * of becoming zero.
 */
using Newtonsoft.Json;
using System;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
	public class LoginJsonModel
	{
		[JsonProperty(PropertyName = "user_id")]
		public Int32 UserId { get; set; }
		[JsonProperty()]
		public string UserName { get; set; }
		[JsonProperty()]
		public string Email { get; set; }
		[JsonProperty()]
		public Int32? Sex { get; set; }
		[JsonProperty()]
		public Int32? Country { get; set; }
		/// <summary>
		/// The key is spelled anctive_configuration, and only that exact key binds to this
		/// property.
		/// </summary>
		[JsonProperty(PropertyName = "anctive_configuration")]
		public string ActiveConfiguration { get; set; }
		[JsonProperty()]
		public string RefCode { get; set; }
		[JsonProperty()]
		public int Status { get; set; }
		[JsonProperty()]
		public string Token { get; set; }
		[JsonProperty()]
		public int Expired { get; set; }

	}
}

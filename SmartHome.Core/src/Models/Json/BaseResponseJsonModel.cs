/*
 * Holds the error, token and expiry fields shared by server responses. Setting an error message
 * also derives a server exception type from it, where a message of the form ERROR_ followed by a
 * number selects that numbered type.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class ErrorJsonModel
	{
		const string ERROR_KEY = "ERROR_";

		string message;
		public string Message {
			get { return this.message; }
			set { 
				this.message = value;
				UpdateType();
			}
		}
		Common.Enums.ServerExceptionType exceptionType;

		public Common.Enums.ServerExceptionType ExceptionType {
			get;
			private set;
		}

		void UpdateType()
		{
			ExceptionType = Common.Enums.ServerExceptionType.Unknown;
			int resultInt;
			// Drops as many leading characters as ERROR_ has, without comparing them, and parses
			// the rest, so ERROR_5 gives 5; a null, short or non-numeric message keeps Unknown.
			if (!string.IsNullOrEmpty(Message) && this.Message.Length >= ERROR_KEY.Length && int.TryParse(this.Message.Remove(0, ERROR_KEY.Length), out resultInt))
			{
				try
				{
					ExceptionType = (Common.Enums.ServerExceptionType)resultInt;
				}
				catch
				{
				}
			}
		}
	}

	public abstract class BaseResponseJsonModel
	{
		[JsonProperty]
		public ErrorJsonModel Errors { get; set; }
		[JsonProperty]
		public string Token { get; set; }
		[JsonProperty]
		public int Expired { get; set; }
	}
}

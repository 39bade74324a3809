/*
 * Message record with sender and receiver ids and names, a reply id, a title, a body and a
 * timestamp. Only IsNew raises a change notification, so changes to the other properties after
 * binding do not refresh a view. UpdateId can be set only from within this assembly.
 */
using System;

using MvvmCross.Core.ViewModels;

using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
	public class MessageModel : MvxNotifyPropertyChanged, IMessage
	{
		private bool isNew;

		#region Properties

		public int Id { get; set; }

		public int ReplyId { get; set; }

		public int SenderId { get; set; }

		public int ReceiverId { get; set; }

		public string SenderName { get; set; }

		public string ReceiverName { get; set; }

		public string Title { get; set; }

		public string Body { get; set; }

		public DateTime DateTime { get; set; }

		public bool IsNew
		{
			get { return isNew; }
			set { SetProperty(ref isNew, value); }
		}

		public Guid UpdateId { get; internal set; }
		#endregion
	}
}

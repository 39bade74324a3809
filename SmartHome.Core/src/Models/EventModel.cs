/*
 * Event entry with a section, message, date and linked device. DeviceName reads the device's Name
 * and is null when no Device is attached.
 */
using System;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
	public class EventModel : IEvent
	{
		public int Id { get; set; }

		public string Section { get; set; }
		public IDevice Device { get; set; }
		public string Message { get; set; }
		public DateTime Date { get; set; }

		public string DeviceName => Device?.Name;

		public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);
	}
}

/*
 * Protocol details for IProtacolInfo held as plain properties: update time, type, Protacol value,
 * code, pulse and bit length, with no explicit JSON key mapping.
 */
using System;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
	public class ProtacolInfoJsonModel : IProtacolInfo
	{
		public DateTime UpdateTime { get; set; }

		public int Type { get; set; }

		public int Protacol { get; set; }

		public int Code { get; set; }

		public int Pulse { get; set; }

		public int BitLength { get; set; }

	}
}

/*
 * Holds a titled series of values keyed by time, along with minimum, maximum and last points as
 * time-value pairs; nothing here computes them.
 */
using System;
using System.Collections.Generic;

namespace SmartHome.Core.Models
{
	public class GraphModel
	{
		public string Title { get; set; }
		public Dictionary<DateTime, double> Data { get; set; }
		public Tuple<DateTime, double> MinValue { get; set; }
		public Tuple<DateTime, double> MaxValue { get; set; }
		public Tuple<DateTime, double> LastValue { get; set; }
	}
}

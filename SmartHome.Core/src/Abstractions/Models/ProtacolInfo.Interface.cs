/*
 * Internal contract, visible only inside its assembly, with a timestamp and protocol, code, pulse
 * and bit-length values.
 */
using System;

namespace SmartHome.Core.Abstractions.Models
{
    internal interface IProtacolInfo
    {
        DateTime UpdateTime { get; set; }
        int Type { get; set; }
        int Protacol { get; set; }
        int Code { get; set; }
        int Pulse { get; set; }
        int BitLength { get; set; }
    }
}

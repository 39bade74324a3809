/*
 * Events for a P2P request being accepted, or rejected with a reason.
 */
using System;
using SmartHome.Camera.Models;

namespace SmartHome.Camera.Abstractions
{
    public interface IP2PEvents
    {
        event EventHandler Accept;

        event EventHandler<RejectResult> Reject;
    }
}

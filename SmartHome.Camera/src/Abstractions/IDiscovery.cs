/*
 * Contract for a disposable device search that raises DevicesUpdated with the found devices of
 * type T and can be started, stopped or re-queried.
 */
using System;
using System.Collections.Generic;
using SmartHome.Camera.Models;

namespace SmartHome.Camera.Abstractions
{
    public interface IDiscovery<T> : IDisposable
    {
        event EventHandler<DiscoveryArgs<T>> DevicesUpdated;

        IEnumerable<T> Devices { get; }

        void StartSearch();

        void StopSearch();

        void Refresh();
    }
}

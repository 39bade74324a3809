using System;
using SmartHome.Core.Abstractions;

namespace SmartHome.Host
{
    /// <summary>
    /// The console has no UI thread, so the action runs on the caller's thread.
    /// </summary>
    public class Dispatcher : IDispatcher
    {
        public void RunOnMainThread(Action action) => action();

        public void RunOnMainThread(Action<object> action, object param) => action(param);
    }
}

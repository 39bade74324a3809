using System;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Кроссплатформенный диспетчер для запуска в главном потоке
    /// </summary>
    public interface IDispatcher
    {
        /// <summary>
        /// UI updates from background tasks must go through here, because views may only be touched
        /// on the main thread.
        /// </summary>
        void RunOnMainThread(Action action);
        /// <summary>
        /// The parameter goes to the action as given, so callers can pass state without capturing
        /// it in a closure.
        /// </summary>
        void RunOnMainThread(Action<object> action, object param);
    }
}

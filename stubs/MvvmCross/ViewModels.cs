// Stand-in for MvvmCross 5 (not served by any registry here): view model bases and interfaces, property change, ShowViewModel/Close, application, app start, bundles, observable collection.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Core.Navigation;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxViewModel
    {
        void Prepare();

        /// <summary>Hands the navigation bundle to the view model (its InitFromBundle).</summary>
        void Init(IMvxBundle parameters);

        Task Initialize();
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    /// <summary>A view model that hands a result back through IMvxNavigationService.Close(vm, result).</summary>
    public interface IMvxViewModelResult<TResult> : IMvxViewModel
    {
    }

    public interface IMvxViewModel<TParameter, TResult> : IMvxViewModel<TParameter>, IMvxViewModelResult<TResult>
    {
    }

    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Stores the value and raises PropertyChanged only when it differs.</summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// The event is raised synchronously on the calling thread here, while MvvmCross by default
        /// marshals PropertyChanged onto the user interface thread.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string whichProperty = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(whichProperty));

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            RaisePropertyChanged(((MemberExpression)body).Member.Name);
        }
    }

    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected bool ShowViewModel<TViewModel>() where TViewModel : IMvxViewModel
            => ShowViewModel(typeof(TViewModel), null);

        /// <summary>The object's simple public properties become the bundle's Data; Read&lt;T&gt; returns the object.</summary>
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject) where TViewModel : IMvxViewModel
        {
            var bundle = parameterValuesObject as IMvxBundle;
            if (bundle == null)
            {
                bundle = new MvxBundle();
                bundle.Write(parameterValuesObject);
            }
            return ShowViewModel(typeof(TViewModel), bundle);
        }

        protected bool ShowViewModel<TViewModel>(IMvxBundle parameterBundle) where TViewModel : IMvxViewModel
            => ShowViewModel(typeof(TViewModel), parameterBundle);

        protected bool ShowViewModel(Type viewModelType) => ShowViewModel(viewModelType, null);

        protected bool Close(IMvxViewModel viewModel)
        {
            Mvx.Resolve<IMvxNavigationService>().Close(viewModel);
            return true;
        }

        private static bool ShowViewModel(Type viewModelType, IMvxBundle bundle)
        {
            MvxNavigationService.Forget(Mvx.Resolve<IMvxNavigationService>().Navigate(viewModelType, bundle));
            return true;
        }
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        public virtual void Prepare()
        {
        }

        public virtual Task Initialize() => Task.CompletedTask;

        protected virtual void InitFromBundle(IMvxBundle parameters)
        {
        }

        void IMvxViewModel.Init(IMvxBundle parameters) => InitFromBundle(parameters);
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public virtual void Prepare(TParameter parameter)
        {
        }
    }

    public abstract class MvxViewModelResult<TResult> : MvxViewModel, IMvxViewModelResult<TResult>
    {
    }

    public abstract class MvxViewModel<TParameter, TResult> : MvxViewModelResult<TResult>, IMvxViewModel<TParameter, TResult>
    {
        public virtual void Prepare(TParameter parameter)
        {
        }
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    /// <summary>Starts the app by navigating to TViewModel.</summary>
    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public void Start(object hint = null)
            => MvxNavigationService.Forget(Mvx.Resolve<IMvxNavigationService>().Navigate<TViewModel>());
    }

    public abstract class MvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The creatable classes of the application's own assembly.</summary>
        protected IEnumerable<Type> CreatableTypes() => MvxTypeExtensions.CreatableTypes(GetType().Assembly);

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }

        T Read<T>();

        void Write(object toStore);
    }

    /// <summary>
    /// String entries in Data plus the objects written into it; Read&lt;T&gt; hands back the last
    /// written T, or else a new T filled from Data.
    /// </summary>
    public class MvxBundle : IMvxBundle
    {
        private readonly List<object> objects = new List<object>();

        public MvxBundle() : this(null)
        {
        }

        public MvxBundle(IDictionary<string, string> data)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }

        public void Write(object toStore)
        {
            if (toStore == null)
            {
                return;
            }
            objects.Add(toStore);
            foreach (var property in SimpleProperties(toStore.GetType()).Where(p => p.CanRead))
            {
                var value = property.GetValue(toStore);
                Data[property.Name] = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// When an object of type T was written, that same instance is returned, unlike MvvmCross,
        /// which stores only the string Data and always builds a fresh T from it.
        /// </summary>
        public T Read<T>()
        {
            var stored = objects.OfType<T>().LastOrDefault();
            if (stored != null)
            {
                return stored;
            }
            var result = Activator.CreateInstance<T>();
            object boxed = result;
            foreach (var property in SimpleProperties(typeof(T)).Where(p => p.CanWrite))
            {
                if (Data.TryGetValue(property.Name, out var text) && text != null)
                {
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(boxed, type.IsEnum ? Enum.Parse(type, text)
                        : type == typeof(Guid) ? Guid.Parse(text)
                        : Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
                }
            }
            return (T)boxed;
        }

        private static IEnumerable<PropertyInfo> SimpleProperties(Type type)
            => type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0
                && IsSimple(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));

        private static bool IsSimple(Type type)
            => type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid);
    }

    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection()
        {
        }

        public MvxObservableCollection(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// Each item raises its own CollectionChanged event here, whereas MvvmCross suppresses the
        /// per-item events and raises a single notification after the whole range is added.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                Add(item);
            }
        }

        public void RemoveItems(IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                Remove(item);
            }
        }
    }
}

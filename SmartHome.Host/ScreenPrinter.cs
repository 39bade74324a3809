/*
 * Renders any view model for the console by reflection alone. Print walks the properties that
 * Properties allows, printing lists one item per line and other values through Describe. Describe
 * goes one level into nested objects. Read turns a getter that throws into text instead of ending
 * the print. Commands and callable methods come last; methods show parameter types from Signature.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;

namespace SmartHome.Host
{
    /// <summary>
    /// Prints a view model as a screen: its public properties with values, lists with indexes,
    /// its commands and the public methods its view called.
    /// </summary>
    public static class ScreenPrinter
    {
        /// <summary>
        /// This caps the lines printed per list, not the count shown: a list of 120 items prints
        /// "120 items", then only [0] to [49].
        /// </summary>
        private const int MaxItems = 50;

        public static void Print(TextWriter output, object viewModel, string title)
        {
            output.WriteLine($"== {title}");
            foreach (var property in Properties(viewModel.GetType()).Where(p => !typeof(ICommand).IsAssignableFrom(p.PropertyType)))
            {
                var value = Read(property, viewModel);
                if (value is IEnumerable list && !(value is string))
                {
                    var items = list.Cast<object>().ToList();
                    output.WriteLine($"  {property.Name}: {items.Count} items");
                    for (var i = 0; i < items.Count && i < MaxItems; i++)
                        output.WriteLine($"    [{i}] {Describe(items[i])}");
                }
                else
                {
                    output.WriteLine($"  {property.Name} = {Describe(value)}");
                }
            }
            var commands = Properties(viewModel.GetType()).Where(p => typeof(ICommand).IsAssignableFrom(p.PropertyType)).Select(p => p.Name).ToList();
            if (commands.Count > 0)
                output.WriteLine($"  commands: {string.Join(", ", commands)}");
            // DeclaredOnly with the IsVirtual and IsSpecialName filters keeps the methods written
            // on the view model's own class. Property and event accessors, overrides and inherited
            // methods are dropped.
            var methods = viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => !m.IsSpecialName && !m.IsVirtual).Select(Signature).ToList();
            if (methods.Count > 0)
                output.WriteLine($"  methods: {string.Join(", ", methods)}");
        }

        /// <summary>
        /// Indexers are dropped because GetValue would need index arguments. Members declared in
        /// MvvmCross's own assembly are dropped too, as is TextSource by name. Describe uses the
        /// same filter for any object.
        /// </summary>
        public static PropertyInfo[] Properties(Type type)
            => type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType.Assembly != typeof(MvvmCross.Core.ViewModels.MvxViewModel).Assembly && p.Name != "TextSource")
                .ToArray();

        /// <summary>
        /// A value on one line; an object shows its simple properties and, one level down, those
        /// of the objects it holds.
        /// </summary>
        public static string Describe(object value, int depth = 1)
        {
            if (value == null)
                return "null";
            var type = value.GetType();
            if (IsSimple(value))
                return value.ToString();
            if (value is IEnumerable list)
                return $"[{list.Cast<object>().Count()} items]";
            // At depth 0 only null and simple values survive, and lists inside an object are
            // always left out. For example, a Device with Name Lamp, a Tags list and a Room (Name
            // Kitchen, Devices list) gives Device {Name=Lamp, Room=Room {Name=Kitchen}}.
            var shown = Properties(type).Where(p => !typeof(ICommand).IsAssignableFrom(p.PropertyType))
                .Select(p => (p, v: Read(p, value)))
                .Where(x => x.v == null || IsSimple(x.v) || (depth > 0 && !(x.v is IEnumerable)))
                .Select(x => $"{x.p.Name}={(x.v == null || IsSimple(x.v) ? x.v ?? "null" : Describe(x.v, depth - 1))}");
            return $"{type.Name} {{{string.Join(", ", shown)}}}";
        }

        private static bool IsSimple(object value)
            => value.GetType().IsPrimitive || value.GetType().IsEnum || value is string || value is decimal || value is DateTime || value is TimeSpan || value is Uri || value is Guid;

        private static object Read(PropertyInfo property, object target)
        {
            try
            {
                return property.GetValue(target);
            }
            catch (Exception e)
            {
                // Reflection wraps a getter's exception in TargetInvocationException, so the inner
                // message is used. The result is a string, so it then prints as a simple value.
                return $"<{(e.InnerException ?? e).Message}>";
            }
        }

        private static string Signature(MethodInfo method)
        {
            // An enum parameter also lists its member names joined by |, so the allowed values
            // show on screen.
            var parameters = method.GetParameters().Select(p => p.ParameterType.IsEnum
                ? $"{p.ParameterType.Name}: {string.Join("|", Enum.GetNames(p.ParameterType))}"
                : p.ParameterType.Name);
            return $"{method.Name}({string.Join(", ", parameters)})";
        }
    }
}

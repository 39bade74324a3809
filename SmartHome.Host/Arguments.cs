/*
 * Turns text typed at the console into values for command parameters. Convert picks a parse by
 * target type and otherwise falls back to an index into a list on the current screen, while
 * CommandParameterType finds the type a command expects.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace SmartHome.Host
{
    /// <summary>
    /// Converts typed text to a parameter type: text, numbers, booleans, enums by name, and an
    /// index into the screen's list of that item type for anything else.
    /// </summary>
    public static class Arguments
    {
        public static object Convert(string text, Type type, object screen)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            // Checked before any type test, so "null" gives null for every target, including
            // non-nullable value types.
            if (text == "null")
                return null;
            if (underlying == typeof(string) || underlying == typeof(object))
                return text;
            // Names match case-insensitively; Enum.Parse also accepts numeric text, and an unknown
            // name throws.
            if (underlying.IsEnum)
                return Enum.Parse(underlying, text, true);
            // TimeSpan is parsed on its own because ChangeType cannot produce it; the invariant
            // culture makes "1.5" use a decimal point on any machine.
            if (underlying.IsPrimitive || underlying == typeof(decimal) || underlying == typeof(DateTime) || underlying == typeof(TimeSpan))
                return underlying == typeof(TimeSpan) ? TimeSpan.Parse(text, CultureInfo.InvariantCulture)
                    : System.Convert.ChangeType(text, underlying, CultureInfo.InvariantCulture);
            // Any other type needs integer text (non-numeric text throws), and the index is
            // zero-based, so "2" picks the third element.
            var index = int.Parse(text);
            foreach (var property in ScreenPrinter.Properties(screen.GetType()))
            {
                object value;
                try { value = property.GetValue(screen); } catch { continue; }
                // The first property whose value is a non-string sequence holding at least one
                // item of the target type wins, so an empty list never matches; properties whose
                // getters throw are skipped.
                if (value is IEnumerable list && !(value is string) && list.Cast<object>().Any(type.IsInstanceOfType))
                    return Item(list, index);
            }
            throw new ArgumentException($"no list of {type.Name} on this screen");
        }

        /// <summary>
        /// ElementAt throws when the index lies outside the list.
        /// </summary>
        public static object Item(object list, int index)
            => ((IEnumerable)list).Cast<object>().ElementAt(index);

        /// <summary>
        /// T of a command taking a T (MvxCommand&lt;T&gt;, MvxAsyncCommand&lt;T&gt;), null for one without.
        /// </summary>
        public static Type CommandParameterType(Type commandType)
        {
            for (var type = commandType; type != null; type = type.BaseType)
            {
                // Walks the base-type chain; for MvxCommand<int> this returns int.
                if (type.IsGenericType && type.Namespace != null && type.Namespace.StartsWith("MvvmCross"))
                    return type.GetGenericArguments()[0];
            }
            // Otherwise falls back to the first generic IMvx interface, giving null when there is
            // none.
            return commandType.GetInterfaces().Where(i => i.IsGenericType && i.Name.StartsWith("IMvx"))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
        }
    }
}

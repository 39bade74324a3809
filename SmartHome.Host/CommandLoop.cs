/*
 * Reads typed command lines and applies each to the screens held by ConsolePresenter through
 * reflection: it sets properties, runs ICommand properties, calls methods, picks list items,
 * switches tabs, presses back and answers waiting prompts. Execute splits a line into a verb and
 * the rest and dispatches to one private helper. Any exception is printed, and the loop goes on.
 * The focus field carries the item chosen by `pick` between lines. Target prefers that item over
 * the top screen, and `show`, `pick` and `back` reset it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Input;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Common;
using SmartHome.Core.ViewModels;

namespace SmartHome.Host
{
    /// <summary>
    /// Typed commands acting on the screen on top (or on the list item picked with `pick`).
    /// </summary>
    public class CommandLoop
    {
        /// <summary>
        /// Printed for any verb that is not recognised.
        /// </summary>
        public const string Help =
            "commands: show [Main|Menu|<Screen>] | set <Property[.Sub]> <value> | run [Main.|<Screen>.|<Property>.]<Command> [arg] | call [Main.|Menu.|<Screen>.]<Method> [args] |\n" +
            "          pick <List> <index> | tab <index> | answer <text> (yes, no, ok) | back | wait <ms> | quit";

        private readonly ConsolePresenter presenter;
        private readonly ConsolePrompts prompts;
        /// <summary>
        /// Item chosen by `pick`, or null. Run also passes it as the command parameter when no
        /// argument is typed.
        /// </summary>
        private object focus;

        public CommandLoop(ConsolePresenter presenter)
        {
            this.presenter = presenter;
            // Resolved from the container, so ConsolePrompts must be registered before this loop
            // is built.
            prompts = Mvx.Resolve<ConsolePrompts>();
        }

        private TextWriter Output => presenter.Output;

        /// <summary>
        /// The picked item when it has the member, else the screen on top (its tab host when only that has it).
        /// </summary>
        private object Target(string member)
        {
            var top = presenter.Top;
            var host = top == null ? null : presenter.TabHostOf(top);
            // When the top screen is a tab and lacks the member (matched case-insensitively), its
            // tab host is used instead. The host is not checked for the member.
            if (host != null && top.GetType().GetMember(member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).Length == 0)
                top = host;
            // The picked item wins only when it has the member and a screen is open.
            return focus != null && top != null && focus.GetType().GetMember(member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).Length > 0
                ? focus : top;
        }

        public void Run(TextReader input)
        {
            string line;
            // Stops at end of input, once the presenter has exited, or after `quit`.
            while (!presenter.Exited && (line = input.ReadLine()) != null)
            {
                if (!Execute(line))
                    return;
            }
        }

        /// <summary>
        /// Runs one command line; false after `quit`.
        /// </summary>
        public bool Execute(string line)
        {
            // Splits at the first space only. For "set Name  Living room", rest is "Name  Living
            // room", and Set gets the value "Living room" with its inner space kept.
            var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            // A blank line does nothing.
            if (parts.Length == 0)
                return true;
            var rest = parts.Length > 1 ? parts[1].Trim() : string.Empty;
            var words = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Missing words, unparsable numbers and unknown members all throw here and end up as
            // one printed error line.
            try
            {
                switch (parts[0].ToLowerInvariant())
                {
                    case "quit": return false;
                    case "show": Show(rest); break;
                    case "set": Set(words[0], rest.Substring(words[0].Length).Trim()); break;
                    case "run": Run(words[0], rest.Substring(words[0].Length).Trim()); break;
                    case "call": Call(words[0], words.Skip(1).ToArray()); break;
                    case "pick": Pick(words[0], int.Parse(words[1])); break;
                    // From a tab, the index selects among its host's tabs.
                    case "tab": presenter.OpenTab(presenter.TabHostOf(presenter.Top) ?? presenter.Top, int.Parse(rest)); break;
                    case "back": Back(); break;
                    case "wait": Thread.Sleep(int.Parse(rest)); break;
                    case "yes":
                    case "no":
                    // The verb itself is the answer text.
                    case "ok": Answer(parts[0]); break;
                    case "answer": Answer(rest); break;
                    default: Output.WriteLine(Help); break;
                }
            }
            catch (Exception e)
            {
                // Members invoked by reflection wrap their exceptions, so the inner message is
                // shown.
                Output.WriteLine($"error: {(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e).Message}");
            }
            return true;
        }

        private void Show(string which)
        {
            focus = null;
            // An empty name shows the top screen; otherwise Owner resolves Main, Menu or the
            // newest open screen with that type name.
            var target = which.Length == 0 ? presenter.Top : Owner(which);
            if (target == null)
                Output.WriteLine("(nothing shown)");
            else
                presenter.Print(target);
        }

        private void Set(string path, string value)
        {
            // For "A.B", Target("A") picks the screen and B is set on the value of its A property.
            // The screen is passed to the converter as context.
            var names = path.Split('.');
            var screen = Target(names[0]);
            var target = screen;
            foreach (var name in names.Take(names.Length - 1))
                target = Property(target, name).GetValue(target);
            var property = Property(target, names.Last());
            property.SetValue(target, Arguments.Convert(value, property.PropertyType, screen));
            // Echoes the value read back, which shows what the setter kept.
            Output.WriteLine($"  {path} = {ScreenPrinter.Describe(property.GetValue(target))}");
        }

        private void Run(string name, string argument)
        {
            // "Main.Save" goes to Owner("Main"). A prefix that names no screen is walked as a
            // property path from Target of its first segment. With no dot, dot is -1 and the whole
            // name is the command.
            var dot = name.LastIndexOf('.');
            // Screen.Command, else a path through the screen's properties (a row menu: ControllerCommandList.RemoveCommand).
            var target = dot > 0 ? Owner(name.Substring(0, dot))
                ?? name.Substring(0, dot).Split('.').Aggregate(Target(name.Split('.')[0]), (o, p) => Property(o, p).GetValue(o)) : Target(name);
            name = name.Substring(dot + 1);
            var command = (ICommand)Property(target, name).GetValue(target);
            var parameterType = Arguments.CommandParameterType(command.GetType());
            // Without an argument a command taking the picked item's type gets that item (a row's swipe, its undo).
            var parameter = parameterType == null ? null : argument.Length == 0 ? (parameterType.IsInstanceOfType(focus) ? focus : null) : Arguments.Convert(argument, parameterType, target);
            // A command that refuses the parameter is reported and not run.
            if (!command.CanExecute(parameter))
                Output.WriteLine($"({name} cannot run now)");
            else
                command.Execute(parameter);
        }

        private void Call(string name, string[] args)
        {
            // Matches public instance methods by exact, case-sensitive name. An overload taking as
            // many parameters as there are arguments is preferred; otherwise a one-parameter
            // overload gets all arguments joined by spaces, as in "a b". First throws when none
            // match.
            var dot = name.LastIndexOf('.');
            var target = dot > 0 ? Owner(name.Substring(0, dot)) : Target(name);
            name = name.Substring(dot + 1);
            var method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == name && (m.GetParameters().Length == args.Length || m.GetParameters().Length == 1))
                .OrderBy(m => m.GetParameters().Length == args.Length ? 0 : 1).First();
            var parameters = method.GetParameters();
            // A BackHandler parameter gets a fresh handler, and the typed arguments are ignored.
            var values = parameters.Length == 1 && parameters[0].ParameterType == typeof(BackHandler)
                ? new object[] { new BackHandler() }
                : parameters.Select((p, i) => Arguments.Convert(parameters.Length == 1 ? string.Join(" ", args) : args[i], p.ParameterType, target)).ToArray();
            var result = method.Invoke(target, values);
            if (method.ReturnType != typeof(void))
                Output.WriteLine($"  -> {ScreenPrinter.Describe(result)}");
        }

        private void Pick(string list, int index)
        {
            // Cleared first so Target looks the list up on the screen, not on a previously picked
            // item.
            focus = null;
            var screen = Target(list);
            focus = Arguments.Item(Property(screen, list).GetValue(screen), index);
            presenter.Print(focus, $"{list}[{index}] (`show` to return to the screen)");
        }

        /// <summary>
        /// The phone's back button: the screen may take it (OnBackPressed), else it closes.
        /// </summary>
        private void Back()
        {
            focus = null;
            var top = presenter.Top;
            if (top == null)
                return;
            // OnBackPressed may set IsHandle. Otherwise the screen is closed through navigation,
            // and a tab closes its whole host.
            var handler = new BackHandler();
            (top as BaseViewModel)?.OnBackPressed(handler);
            if (!handler.IsHandle)
                Mvx.Resolve<IMvxNavigationService>().Close(presenter.TabHostOf(top) ?? top);
        }

        private void Answer(string text)
        {
            if (!prompts.Answer(text))
                Output.WriteLine("(no question is waiting)");
        }

        /// <summary>
        /// Main and Menu match case-insensitively. Other names must match a type name exactly,
        /// searched from the top of the stack, and give null when absent.
        /// </summary>
        private object Owner(string owner)
            => owner.Equals("Main", StringComparison.OrdinalIgnoreCase) ? presenter.Main
                : owner.Equals("Menu", StringComparison.OrdinalIgnoreCase) ? presenter.Menu
                : presenter.Screens.Reverse().FirstOrDefault(s => s.GetType().Name == owner);

        /// <summary>
        /// Matched case-insensitively. A missing property throws an ArgumentException whose message
        /// Execute prints.
        /// </summary>
        private static PropertyInfo Property(object target, string name)
            => target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                ?? throw new ArgumentException($"no property {name} on {target.GetType().Name}");
    }
}

/*
 * Implements IDialogManager on the console. Yes/no and ok dialogs become ConsolePrompts questions,
 * and the answer invokes the result callback. Each progress dialog prints a start line, is kept in
 * a list, and prints "... done" once when closed, either on its own or through CloseDialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Host
{
    /// <summary>
    /// Dialogs on the console: questions wait for `answer yes|no` (or `yes`/`no`, `ok`); progress
    /// is printed when it opens and closes.
    /// </summary>
    public class DialogManager : IDialogManager
    {
        private readonly TextWriter output;
        private readonly ConsolePrompts prompts;
        private readonly List<DialogProgress> open = new List<DialogProgress>();

        public DialogManager(TextWriter output, ConsolePrompts prompts)
        {
            this.output = output;
            this.prompts = prompts;
        }

        public void ShowYesNoMessage(string message, Action<DialogResult> resultAction)
        {
            // The answer is trimmed, and any text starting with "y" in either case counts as Yes.
            // Anything else, even empty text, counts as No.
            prompts.Ask($"{message} [yes/no]", answer =>
                resultAction?.Invoke(answer.Trim().StartsWith("y", StringComparison.OrdinalIgnoreCase) ? DialogResult.Yes : DialogResult.No));
        }

        public void ShowOkMessage(string message, Action<DialogResult> resultAction)
        {
            // Any answer text counts as Ok.
            prompts.Ask($"{message} [ok]", answer => resultAction?.Invoke(DialogResult.Ok));
        }

        public IDialogProgress ShowProgress(string message)
        {
            output.WriteLine($"... {message}");
            var progress = new DialogProgress(output);
            lock (open)
                open.Add(progress);
            return progress;
        }

        public void CloseDialog()
        {
            lock (open)
            {
                // A progress that was already closed prints nothing again, because IsActive guards
                // its Close.
                open.ForEach(p => p.Close());
                open.Clear();
            }
        }

        private class DialogProgress : IDialogProgress
        {
            private readonly TextWriter output;

            public DialogProgress(TextWriter output)
            {
                this.output = output;
            }

            public bool IsActive { get; private set; } = true;

            public void Close()
            {
                if (!IsActive)
                    return;
                IsActive = false;
                output.WriteLine("... done");
            }
        }
    }
}

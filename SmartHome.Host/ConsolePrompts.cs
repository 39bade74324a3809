using System;
using System.Collections.Generic;
using System.IO;

namespace SmartHome.Host
{
    /// <summary>
    /// Questions waiting for the user (dialogs, snackbar buttons, device input): printed one at a
    /// time, answered in order by the `answer` command.
    /// </summary>
    public class ConsolePrompts
    {
        private readonly TextWriter output;
        private readonly Queue<KeyValuePair<string, Action<string>>> pending = new Queue<KeyValuePair<string, Action<string>>>();

        public ConsolePrompts(TextWriter output)
        {
            this.output = output;
        }

        public bool HasPending { get { lock (pending) return pending.Count > 0; } }

        public void Ask(string question, Action<string> answer)
        {
            lock (pending)
            {
                pending.Enqueue(new KeyValuePair<string, Action<string>>(question, answer));
                if (pending.Count == 1)
                    output.WriteLine($"? {question}");
            }
        }

        public bool Answer(string text)
        {
            KeyValuePair<string, Action<string>> prompt;
            lock (pending)
            {
                if (pending.Count == 0)
                    return false;
                prompt = pending.Dequeue();
                if (pending.Count > 0)
                    output.WriteLine($"? {pending.Peek().Key}");
            }
            prompt.Value(text);
            return true;
        }
    }
}

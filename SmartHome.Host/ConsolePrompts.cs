using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SmartHome.Host
{
    /// <summary>
    /// Questions waiting for the user (dialogs, snackbar buttons, device input). The newest is in
    /// front and the `answer` command answers it; a question asked again under the same key
    /// replaces the waiting one.
    /// </summary>
    public class ConsolePrompts
    {
        private readonly TextWriter output;
        private readonly List<(string Key, string Question, Action<string> Answer)> pending = new List<(string, string, Action<string>)>();

        public ConsolePrompts(TextWriter output)
        {
            this.output = output;
        }

        public void Ask(string question, Action<string> answer, string key = null)
        {
            lock (pending)
            {
                pending.RemoveAll(p => key != null && p.Key == key);
                pending.Add((key, question, answer));
                output.WriteLine($"? {question}");
            }
        }

        public bool Answer(string text)
        {
            (string Key, string Question, Action<string> Answer) prompt;
            lock (pending)
            {
                if (pending.Count == 0)
                    return false;
                prompt = pending.Last();
                pending.RemoveAt(pending.Count - 1);
                if (pending.Count > 0)
                    output.WriteLine($"? {pending.Last().Question}");
            }
            prompt.Answer(text);
            return true;
        }
    }
}

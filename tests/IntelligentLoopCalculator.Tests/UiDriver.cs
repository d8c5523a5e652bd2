using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Windows Forms under Mono (libgdiplus) does not stand two UI threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IntelligentLoopCalculator.Tests
{
    /// <summary>
    /// Drives modal windows from inside their own message loop: each step waits for an open form
    /// of the given kind, then runs on it once the loop is idle again.
    /// </summary>
    internal sealed class UiDriver
    {
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> _steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private readonly Timer _timer = new Timer { Interval = 50 };

        public UiDriver()
        {
            _timer.Tick += (sender, e) =>
            {
                if (_steps.Count == 0) { _timer.Stop(); return; }
                var step = _steps.Peek();
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && step.Item1(f));
                if (form != null)
                {
                    _steps.Dequeue();
                    form.BeginInvoke(step.Item2, form);
                }
            };
        }

        public UiDriver When<TForm>(Action<TForm> action) where TForm : Form
        {
            return Step(f => f is TForm, f => action((TForm)f));
        }

        /// <summary>A common dialog (print, save file) of Windows Forms under Mono.</summary>
        public UiDriver WhenCommonDialog(Action<Form> action)
        {
            return Step(f => f.GetType().Name == "DialogForm", action);
        }

        /// <summary>A message box: the action gets its text and the box is then closed.</summary>
        public UiDriver WhenMessageBox(Action<string> action)
        {
            return Step(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                action(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                f.Close();
            });
        }

        private UiDriver Step(Func<Form, bool> match, Action<Form> action)
        {
            _steps.Enqueue(Tuple.Create(match, action));
            _timer.Start();
            return this;
        }

        public bool Done { get { return _steps.Count == 0; } }

        /// <summary>
        /// Runs a test body on its own STA thread, as the program's Main runs, and rethrows what
        /// it throws.
        /// </summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            var thread = new System.Threading.Thread(() =>
            {
                try { body(); }
                catch (Exception exception) { failure = exception; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("the window under test did not close");
            if (failure != null) throw new AggregateException(failure);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}

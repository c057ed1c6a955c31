using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BusylightNext.Properties;
using CLMGRLib;
using Xunit;

// The light is observed through Console.Out, and the phone client stand-in is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusylightNext.Tests
{
    /// <summary>
    /// Starts MainForm as the program does (Show runs MainForm_Load) with default settings and the
    /// phone client stand-in logged on, online and with idle lines; closes it afterwards.
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        protected readonly ClientLineMgrClass Client = new ClientLineMgrClass();
        protected MainForm Form;

        protected FormTestBase()
        {
            Settings.Default.Reset();
            foreach (string command in new[] { "logon", "presence online", "line 0 inactive", "line 1 inactive" })
            {
                Client.Command(command);
            }
        }

        protected string StartForm(bool activated)
        {
            string output = Light(() =>
            {
                Form = new MainForm();
                Form.Show();
            });
            Form.License.softwareActivated = activated;
            return output;
        }

        /// <summary>
        /// What the light stand-in printed while the action ran, one line per call.
        /// </summary>
        protected static string Light(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Replace("\r", "").Trim();
        }

        protected string Commands(params string[] commands)
        {
            return Light(() => Array.ForEach(commands, Client.Command));
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the close button's handler even when a failed load left the form disposed, so its
        /// event sink never reaches the next test.
        /// </summary>
        public void Dispose()
        {
            if (Form != null)
            {
                try
                {
                    Light(() => typeof(MainForm).GetMethod("CloseButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty }));
                }
                catch (TargetInvocationException)
                {
                }
            }
        }
    }
}

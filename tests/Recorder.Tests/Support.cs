using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Recorder.Tests
{
    /// <summary>
    /// Base of the tests that touch the registry: each starts and ends with the program's keys
    /// removed, so a test reads the defaults unless it saved something itself.
    /// </summary>
    public abstract class RegistryTest : IDisposable
    {
        protected RegistryTest()
        {
            Dispose();
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\BoardDataSeries", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ConnectingManger", false);
        }
    }

    internal static class UI
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Shows the settings window as the program does, which loads the saved settings.
        /// </summary>
        public static picker3.frmSet OpenSettings()
        {
            picker3.frmSet form = new picker3.frmSet();
            form.Show();
            return form;
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Private).GetValue(form);
        }

        /// <summary>
        /// Clicks a control through its wired Click handlers, as a person's click does.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs action; every modal window that opens meanwhile is handed to handle, which must
        /// close it.
        /// </summary>
        public static void WithModal(Action action, Action<Form> handle)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (Array.IndexOf(before, open) < 0 && open.Modal)
                    {
                        handle(open);
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs action and returns the text of the message box it showed (closed with OK), or
        /// null when it showed none.
        /// </summary>
        public static string MessageShownBy(Action action)
        {
            string shown = null;
            WithModal(action, box =>
            {
                shown = Get<string>(box, "msgbox_text");
                box.Close();
            });
            return shown;
        }

        public static Button ButtonOf(Form dialog, string text)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is Button && control.Text == text) { return (Button)control; }
            }
            throw new InvalidOperationException(text);
        }
    }
}

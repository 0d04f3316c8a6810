using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Visualizer.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: clicks, and answers to the modal dialogs they
    /// open (each answer runs from a timer inside the dialog's own message loop).
    /// </summary>
    static class Gui
    {
        public static readonly string LogFiles = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log Files");

        /// <summary>
        /// Runs answer once on the next modal form that opens and has an accept button.
        /// </summary>
        public static void WhenDialogOpens(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with this file name.
        /// </summary>
        public static void ChooseFile(FileDialog fileDialog, string fileName)
        {
            fileDialog.FileName = fileName;
            WhenDialogOpens(dialog => ((Button)dialog.AcceptButton).PerformClick());
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        public static string CopyOfDefaultViz()
        {
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".viz");
            File.Copy(Path.Combine(LogFiles, "default.viz"), copy);
            return copy;
        }
    }
}

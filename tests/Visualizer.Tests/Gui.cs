using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CsGL.OpenGL;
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
        /// What the program threw inside its message loop, where Windows Forms would show it to
        /// the user and carry on.
        /// </summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        static Gui()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        /// <summary>
        /// Runs answer once on the next modal dialog that opens, and on a file dialog only once its
        /// folder is listed.
        /// </summary>
        public static void WhenDialogOpens(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || Listing(dialog))
                    return;
                timer.Dispose();
                try
                {
                    answer(dialog);
                }
                catch (Exception ex)
                {
                    Errors.Add(ex);
                    dialog.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// True while Mono's file dialog reads its folder on a thread of its own; that thread hands
        /// the list to the dialog's window, so closing the dialog before then ends the process. Once
        /// the thread has ended, one pass of the message loop puts the list in the dialog.
        /// </summary>
        static bool Listing(Form dialog)
        {
            Control fileView = dialog.Controls.Cast<Control>().FirstOrDefault(c => c.GetType().Name == "MWFFileView");
            if (fileView == null)
                return false;
            Thread worker = Get<Thread>(Get<object>(fileView, "vfs"), "worker");
            if (worker != null && worker.IsAlive)
                return true;
            Application.DoEvents();
            return false;
        }

        /// <summary>
        /// Answers the next file dialog with this file name.
        /// </summary>
        public static void ChooseFile(FileDialog fileDialog, string fileName)
        {
            fileDialog.FileName = fileName;
            WhenDialogOpens(dialog => ((Button)dialog.AcceptButton).PerformClick());
        }

        /// <summary>
        /// Answers the next dialog (a message box, say) with the button of this text.
        /// </summary>
        public static void Answer(string button)
        {
            WhenDialogOpens(dialog => dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string item)
        {
            object control = Get<object>(owner, item);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
            Wait(50);
        }

        /// <summary>
        /// Lets the message loop run, so timers tick and windows paint.
        /// </summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// True when the view's picture holds more than its background colour.
        /// </summary>
        public static bool Drawn(OpenGLControl view)
        {
            using (Bitmap picture = (Bitmap)view.Context.ToImage())
            {
                Color background = picture.GetPixel(0, 0);
                return Pixels(picture).Any(pixel => pixel != background);
            }
        }

        public static IEnumerable<Color> Pixels(Bitmap picture)
        {
            for (int x = 0; x < picture.Width; x++)
                for (int y = 0; y < picture.Height; y++)
                    yield return picture.GetPixel(x, y);
        }

        /// <summary>
        /// Asserts that this section of the information centre shows the text.
        /// </summary>
        public static void AssertShows(Window_InformationCenter center, string section, string text)
        {
            TabPage page = Get<TabControl>(center, "tabControl").TabPages.Cast<TabPage>().Single(p => p.Text == section);
            Assert.Contains(text, page.Controls[0].Text);
        }

        public static string CopyOfDefaultViz()
        {
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".viz");
            File.Copy(Path.Combine(LogFiles, "default.viz"), copy);
            return copy;
        }
    }
}

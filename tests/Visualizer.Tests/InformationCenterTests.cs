using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Visualizer.Tests
{
    public class InformationCenterTests
    {
        public static void AssertShows(Window_InformationCenter center, string section, string text)
        {
            TabPage page = Gui.Get<TabControl>(center, "tabControl").TabPages.Cast<TabPage>().Single(p => p.Text == section);
            Assert.Contains(text, page.Controls[0].Text);
        }
    }
}

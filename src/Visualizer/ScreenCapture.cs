using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Visualizer
{
    public class ScreenCapture
    {
        /// <summary>
        /// Saves what the window with this handle shows on screen. A window hidden behind another,
        /// or minimised, gives what lies on top of it.
        /// </summary>
        public void CaptureWindowToFile(IntPtr handle, string filename, ImageFormat format)
        {
            Control window = Control.FromHandle(handle);
            Rectangle bounds = (window.Parent == null) ? window.Bounds : window.Parent.RectangleToScreen(window.Bounds);
            using (Bitmap image = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                using (FileStream stream = File.Create(filename))
                    image.Save(stream, format);
            }
        }
    }
}

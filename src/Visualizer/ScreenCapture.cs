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
                SaveImage(image, filename, format);
            }
        }

        /// <summary>
        /// Image.Save(string) hands the path to native GDI+, where MONO_IOMAP does not turn the
        /// backslashes into folders; a stream opened here does.
        /// </summary>
        public static void SaveImage(Image im, string filename, ImageFormat format)
        {
            using (FileStream stream = File.Create(filename))
                im.Save(stream, format);
        }
    }
}

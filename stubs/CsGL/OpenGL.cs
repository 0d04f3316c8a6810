// Stand-in for the CsGL OpenGL library, which no package registry serves. It holds only the
// members the program calls and hands them to the system's OpenGL (Mesa's libGL.so.1, via GLX on
// Mono's X11 Windows Forms driver).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CsGL.OpenGL
{
	public class OpenGL
	{
		const string LIB = "libGL.so.1";

		public const uint
			GL_POINTS = 0x0000,
			GL_LINES = 0x0001,
			GL_LINE_LOOP = 0x0002,
			GL_LINE_STRIP = 0x0003,
			GL_QUADS = 0x0007,
			GL_POLYGON = 0x0009,
			GL_DEPTH_BUFFER_BIT = 0x0100,
			GL_LEQUAL = 0x0203,
			GL_SRC_ALPHA = 0x0302,
			GL_ONE_MINUS_SRC_ALPHA = 0x0303,
			GL_LINE_SMOOTH = 0x0B20,
			GL_DEPTH_TEST = 0x0B71,
			GL_BLEND = 0x0BE2,
			GL_PERSPECTIVE_CORRECTION_HINT = 0x0C50,
			GL_DONT_CARE = 0x1100,
			GL_COMPILE = 0x1300,
			GL_MODELVIEW = 0x1700,
			GL_PROJECTION = 0x1701,
			GL_SMOOTH = 0x1D01,
			GL_COLOR_BUFFER_BIT = 0x4000;

		[DllImport(LIB)] public static extern void glBegin(uint mode);
		[DllImport(LIB)] public static extern void glEnd();
		[DllImport(LIB)] public static extern void glVertex2d(double x, double y);
		[DllImport(LIB)] public static extern void glVertex2f(float x, float y);
		[DllImport(LIB)] public static extern void glColor3f(float r, float g, float b);
		[DllImport(LIB)] public static extern void glColor4f(float r, float g, float b, float a);
		[DllImport(LIB)] public static extern void glColor4fv(float[] v);
		[DllImport(LIB)] public static extern void glLineWidth(float width);
		[DllImport(LIB)] public static extern void glPointSize(float size);
		[DllImport(LIB)] public static extern void glTranslatef(float x, float y, float z);
		[DllImport(LIB)] public static extern void glScalef(float x, float y, float z);
		[DllImport(LIB)] public static extern void glPushMatrix();
		[DllImport(LIB)] public static extern void glPopMatrix();
		[DllImport(LIB)] public static extern void glLoadIdentity();
		[DllImport(LIB)] public static extern void glMatrixMode(uint mode);
		[DllImport(LIB)] public static extern void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);
		[DllImport(LIB)] public static extern void glClear(uint mask);
		[DllImport(LIB)] public static extern void glClearColor(float r, float g, float b, float a);
		[DllImport(LIB)] public static extern void glClearDepth(double depth);
		[DllImport(LIB)] public static extern void glEnable(uint cap);
		[DllImport(LIB)] public static extern void glBlendFunc(uint sfactor, uint dfactor);
		[DllImport(LIB)] public static extern void glShadeModel(uint mode);
		[DllImport(LIB)] public static extern void glDepthFunc(uint func);
		[DllImport(LIB)] public static extern void glHint(uint target, uint mode);
		[DllImport(LIB)] public static extern void glFlush();
		[DllImport(LIB)] public static extern void glRasterPos2f(float x, float y);
		[DllImport(LIB)] public static extern uint glGenLists(int range);
		[DllImport(LIB)] public static extern void glNewList(uint list, uint mode);
		[DllImport(LIB)] public static extern void glEndList();
		[DllImport(LIB)] public static extern void glCallList(uint list);

		[DllImport(LIB)] internal static extern void glViewport(int x, int y, int width, int height);
		[DllImport(LIB)] internal static extern void glReadPixels(int x, int y, int width, int height, uint format, uint type, IntPtr pixels);

		[DllImport(LIB)] internal static extern IntPtr glXChooseVisual(IntPtr display, int screen, int[] attributes);
		[DllImport(LIB)] internal static extern IntPtr glXCreateContext(IntPtr display, IntPtr visual, IntPtr shareList, bool direct);
		[DllImport(LIB)] internal static extern bool glXMakeCurrent(IntPtr display, IntPtr drawable, IntPtr context);
		[DllImport(LIB)] internal static extern void glXSwapBuffers(IntPtr display, IntPtr drawable);
		[DllImport(LIB)] internal static extern void glXDestroyContext(IntPtr display, IntPtr context);
	}

	/// <summary>
	/// The project calls the OpenGL functions under both names.
	/// </summary>
	public class GL : OpenGL
	{
	}

	/// <summary>
	/// GLUT's numeric font ids on Windows.
	/// </summary>
	public enum BitmapFont
	{
		GLUT_BITMAP_9_BY_15 = 2
	}

	/// <summary>
	/// A control that draws with OpenGL into its own window. The context is made once the window
	/// exists; each paint makes it current, calls glDraw and swaps the buffers.
	/// </summary>
	public class OpenGLControl : UserControl
	{
		static readonly Type X11 = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
		static readonly IntPtr Display = X11 == null ? IntPtr.Zero : (IntPtr) X11.GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		static readonly int Screen = X11 == null ? 0 : (int) X11.GetField("ScreenNo", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

		IntPtr context;
		Size painted;
		public readonly OpenGLContext Context;

		public OpenGLControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Opaque, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false);
			Context = new OpenGLContext(this);
		}

		public virtual void glDraw()
		{
		}

		protected virtual void InitGLContext()
		{
		}

		/// <summary>
		/// Makes this control's context current, or releases the current one while there is none,
		/// so that calls meant for this control reach no other.
		/// </summary>
		internal bool MakeCurrent()
		{
			if (Display == IntPtr.Zero)
				return false;
			if (context == IntPtr.Zero)
			{
				OpenGL.glXMakeCurrent(Display, IntPtr.Zero, IntPtr.Zero);
				return false;
			}
			return OpenGL.glXMakeCurrent(Display, Handle, context);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (Display == IntPtr.Zero)
				return;
			// GLX_RGBA, GLX_DOUBLEBUFFER, GLX_DEPTH_SIZE 16, None
			IntPtr visual = OpenGL.glXChooseVisual(Display, Screen, new int[] { 4, 5, 12, 16, 0 });
			context = OpenGL.glXCreateContext(Display, visual, IntPtr.Zero, true);
			if (MakeCurrent())
			{
				InitGLContext();
				OnSizeChanged(EventArgs.Empty);
			}
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (context != IntPtr.Zero)
			{
				OpenGL.glXMakeCurrent(Display, IntPtr.Zero, IntPtr.Zero);
				OpenGL.glXDestroyContext(Display, context);
				context = IntPtr.Zero;
			}
			base.OnHandleDestroyed(e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (MakeCurrent())
				OpenGL.glViewport(0, 0, ClientSize.Width, ClientSize.Height);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!MakeCurrent())
				return;
			glDraw();
			OpenGL.glXSwapBuffers(Display, Handle);
			// Mesa takes a new window size only at a swap, so the first frame at a size is drawn
			// once more.
			if (painted != ClientSize)
			{
				painted = ClientSize;
				glDraw();
				OpenGL.glXSwapBuffers(Display, Handle);
			}
		}
	}

	public class OpenGLContext
	{
		readonly OpenGLControl control;

		internal OpenGLContext(OpenGLControl _control)
		{
			control = _control;
		}

		/// <summary>
		/// Draws the view once more and reads the back buffer, which then holds the same picture
		/// as the window.
		/// </summary>
		public Image ToImage()
		{
			Bitmap image = new Bitmap(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height), PixelFormat.Format32bppRgb);
			if (!control.MakeCurrent())
				return image;
			control.glDraw();
			BitmapData bits = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, image.PixelFormat);
			// GL_BGRA, GL_UNSIGNED_BYTE: the Bitmap's own byte order. OpenGL's rows run bottom up.
			OpenGL.glReadPixels(0, 0, image.Width, image.Height, 0x80E1, 0x1401, bits.Scan0);
			image.UnlockBits(bits);
			image.RotateFlip(RotateFlipType.RotateNoneFlipY);
			return image;
		}
	}
}

using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FutonKago.Tests
{
    /// <summary>Mouse input handed to a control as the window system hands it (Mono's message handling included).</summary>
    internal static class Mouse
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202, WM_MOUSEWHEEL = 0x020A, MK_LBUTTON = 1;

        private static void send(Control control, int msg, int wParam, Point p) =>
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control,
                new object[] { Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)((p.Y << 16) | (p.X & 0xFFFF))) });

        /// <summary>One notch away from the user over a numeric box of a shown form: Mono gives it to the box's text box, which has the focus.</summary>
        public static void WheelUp(Control numericBox) => send(numericBox.Controls.OfType<TextBox>().Single(), WM_MOUSEWHEEL, 120 << 16, Point.Empty);

        /// <summary>A left click at p, given to the child that covers p (a scroll bar, say), if any.</summary>
        public static void Click(Control control, Point p)
        {
            Control child = control.GetChildAtPoint(p);
            if (child != null)
            {
                control = child;
                p -= (Size)child.Location;
            }
            send(control, WM_LBUTTONDOWN, MK_LBUTTON, p);
            send(control, WM_LBUTTONUP, 0, p);
            Application.DoEvents();
        }
    }
}

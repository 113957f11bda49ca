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
        private const int WM_MOUSEWHEEL = 0x020A;

        private static void send(Control control, int msg, int wParam, Point p) =>
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control,
                new object[] { Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)((p.Y << 16) | (p.X & 0xFFFF))) });

        /// <summary>One notch away from the user over a numeric box of a shown form: Mono gives it to the box's text box, which has the focus.</summary>
        public static void WheelUp(Control numericBox) => send(numericBox.Controls.OfType<TextBox>().Single(), WM_MOUSEWHEEL, 120 << 16, Point.Empty);
    }
}

/*
 * Wires the same three mouse handlers onto a control and every control nested under it, so a press
 * or drag that starts on any child reaches the same code. It can detach them the same way. It also
 * converts a point from a nested control into an ancestor's coordinates by adding up each level's
 * Left and Top.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
    public static class Utils
    {
        /// <summary>
        /// Assign the mouse handlers to the given control
        /// </summary>
        public static void SetHandlers(Control control, MouseEventHandler mouseDownEventHandler, MouseEventHandler mouseUpEventHandler, MouseEventHandler mouseMoveEventHandler)
        {
            // Removing first keeps repeated calls from subscribing a handler twice; removing a
            // handler that is not subscribed has no effect, so the first call is harmless.
            control.MouseDown -= mouseDownEventHandler;
            control.MouseUp -= mouseUpEventHandler;
            control.MouseMove -= mouseMoveEventHandler;

            control.MouseDown += mouseDownEventHandler;
            control.MouseUp += mouseUpEventHandler;
            control.MouseMove += mouseMoveEventHandler;

            // Only children present at call time are wired; controls added afterwards need another
            // call.
            foreach (Control c in control.Controls)
                Utils.SetHandlers(c, mouseDownEventHandler, mouseUpEventHandler, mouseMoveEventHandler);
        }


        public static void RemoveHandlers(Control control, MouseEventHandler mouseDownEventHandler, MouseEventHandler mouseUpEventHandler, MouseEventHandler mouseMoveEventHandler)
        {
            control.MouseDown -= mouseDownEventHandler;
            control.MouseUp -= mouseUpEventHandler;
            control.MouseMove -= mouseMoveEventHandler;

            foreach (Control c in control.Controls)
                Utils.RemoveHandlers(c, mouseDownEventHandler, mouseUpEventHandler, mouseMoveEventHandler);
        }


        public static Point GetAbsolute(Point point, Control sourceControl, Control rootControl)
        {
            // The loop follows Parent links from sourceControl up to, but not including,
            // rootControl, so rootControl must be an ancestor; passing the same control returns
            // the point unchanged. Example: point (5,5) in a button at (10,20) inside a panel at
            // (100,0) on the root gives (115,25).
            Point absolutePoint = new Point();
            // Iterate to get all the relative positions until the root control is reached:
            for (Control control = sourceControl; control != rootControl; control = control.Parent)
                absolutePoint.Offset(control.Left, control.Top);
            absolutePoint.Offset(point.X, point.Y);

            return absolutePoint;
        }

    }
}

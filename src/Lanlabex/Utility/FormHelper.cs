/*
 * Lets a form be dragged by pressing and moving the mouse over any of the given controls. Each
 * control gets three handlers. Mouse-down records the starting screen position and swaps in the
 * moving cursor. Mouse-move shifts the form by the pointer's change in position. Mouse-up restores
 * the cursor saved at mouse-down. All trigger controls from one call share the pressed flag, the
 * saved cursors and the last point.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace Lanlabex.Utility
{
    public static class FormHelper
    {

        public static void SetMovingForm(this Form form, Control[] triggerControls, Cursor movingCursorOrNull = null)
        {
            Cursor movingCursor;
            if (movingCursorOrNull == null)
                movingCursor = Cursors.NoMove2D;
            else
                movingCursor = movingCursorOrNull;

            Dictionary<Control, Cursor> oldCursors = new Dictionary<Control, Cursor>();
            bool mouseDown = false;
            Point lastMousePoint = new Point();


            foreach (Control item in triggerControls)
            {
                item.MouseDown += (s, e) =>
                {
                    Control self = s as Control;
                    mouseDown = true;

                    if (!oldCursors.ContainsKey(item))
                        oldCursors.Add(item, self.Cursor);
                    else
                        oldCursors[item] = self.Cursor;

                    self.Cursor = movingCursor;
                    // Cursor.Position gives screen coordinates, which stay fixed while the form
                    // moves, so each delta reflects only the pointer's own movement.
                    lastMousePoint = Cursor.Position;
                };

                item.MouseMove += (s, e) =>
                {
                    if (!mouseDown)
                        return;

                    Point mp = Cursor.Position;
                    int offX = mp.X - lastMousePoint.X;
                    int offY = mp.Y - lastMousePoint.Y;

                    // Example: with a last point of (100, 50) and the pointer now at (110, 47),
                    // the form moves 10 pixels right and 3 pixels up.
                    form.Location = new Point(form.Location.X + offX, form.Location.Y + offY);

                    lastMousePoint = mp;
                };

                item.MouseUp += (s, e) =>
                {
                    Control self = s as Control;
                    mouseDown = false;

                    self.Cursor = oldCursors[self];
                };
            }
        }
    }
}

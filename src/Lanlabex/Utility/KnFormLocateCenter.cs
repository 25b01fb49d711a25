/*
 * Places a form at the centre of the primary screen when this object is constructed, switching the
 * form to a manual start position first.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Lanlabex.Utility
{
    public class KnFormLocateCenter
    {
        public KnFormLocateCenter(Form _parent, Form _form)
        {
            _form.StartPosition = FormStartPosition.Manual;
            int nPosX = Screen.PrimaryScreen.Bounds.Width / 2 - (_form.Width / 2);
            int nPosY = Screen.PrimaryScreen.Bounds.Height / 2 - (_form.Height / 2);
            _form.Location = new Point(nPosX, nPosY);
        }
    }
}

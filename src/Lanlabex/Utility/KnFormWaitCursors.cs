/*
 * Shows the wait cursor on a form for the lifetime of a using block. Construction sets the wait
 * cursor and disposal resets it to the default. Both steps are skipped when the form is null or
 * has no window handle yet.
 */
using System.Windows.Forms;

namespace Lanlabex.Utility
{
    public class KnFormWaitCursors : System.IDisposable
    {
        private Form m_owner = null;

        public KnFormWaitCursors(Form _owner)
        {
            this.m_owner = _owner;
            if (this.m_owner == null)
                return;

            if (this.m_owner.IsHandleCreated)
            {
                this.m_owner.Cursor = Cursors.WaitCursor;
            }
        }

        void System.IDisposable.Dispose()
        {
            if (this.m_owner == null)
                return;

            if (this.m_owner.IsHandleCreated)
            {
                this.m_owner.Cursor = Cursors.Default;
            }
        }
    }
}

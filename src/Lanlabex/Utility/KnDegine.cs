/*
 * Gives a WinForms form a fixed dialog look: it optionally sets the owner, removes the maximize
 * and minimize buttons, turns off auto-scaling, uses a single fixed border and centers the form on
 * its parent. Both methods set the same properties.
 */
using System.Windows.Forms;

namespace Lanlabex.Utility
{
    class KnDegine
    {
        //initialize dialog form style,这里的form并不是指表单窗口，而是带系统菜单的窗口
        public static void setFormFixedDlgStyle(Form _des_form, Form _owner = null)
        {
            // When no owner is passed, any owner already on the form is kept.
            if (_owner != null)
            {
                _des_form.Owner = _owner;
            }
            _des_form.MaximizeBox = false;
            _des_form.MinimizeBox = false;
            _des_form.AutoScaleMode = AutoScaleMode.None;
            _des_form.FormBorderStyle = FormBorderStyle.FixedSingle;
            _des_form.StartPosition = FormStartPosition.CenterParent;
        }
        //initialize popup style
        public static void setFormFixedPopupStyle(Form _des_form, Form _owner = null)
        {
            // Same rule as above: a null owner leaves the existing Owner unchanged.
            if (_owner != null)
            {
                _des_form.Owner = _owner;
            }
            _des_form.MaximizeBox = false;
            _des_form.MinimizeBox = false;
            _des_form.AutoScaleMode = AutoScaleMode.None;
            _des_form.FormBorderStyle = FormBorderStyle.FixedSingle;
            _des_form.StartPosition = FormStartPosition.CenterParent;
        }

    }
}

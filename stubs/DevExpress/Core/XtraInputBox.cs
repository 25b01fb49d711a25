// Stand-in for DevExpress: XtraInputBox, a small modal dialog with a prompt, an editor and OK/Cancel buttons.
// Show returns the editor's EditValue after OK, or null after Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraInputBoxArgs
    {
        public XtraInputBoxArgs() { }

        public XtraInputBoxArgs(IWin32Window owner, string prompt, string caption, object defaultResponse)
        {
            Owner = owner;
            Prompt = prompt;
            Caption = caption;
            DefaultResponse = defaultResponse;
        }

        public IWin32Window Owner { get; set; }
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public object DefaultResponse { get; set; }
        /// <summary>0: OK is the default button, 1: Cancel.</summary>
        public int DefaultButtonIndex { get; set; }
        /// <summary>The editor shown in the box; a TextEdit when none is given.</summary>
        public BaseEdit Editor { get; set; }
    }

    public static class XtraInputBox
    {
        public static object Show(XtraInputBoxArgs args)
        {
            if (args == null) throw new ArgumentNullException(nameof(args));
            BaseEdit editor = args.Editor ?? new TextEdit();
            if (args.DefaultResponse != null) editor.EditValue = args.DefaultResponse;

            using (var form = new XtraForm())
            {
                form.Text = args.Caption ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = args.Owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                form.ClientSize = new Size(360, 128);

                var prompt = new LabelControl
                {
                    Text = args.Prompt ?? "",
                    AutoSizeMode = LabelAutoSizeMode.None,
                    Location = new Point(12, 12),
                    Size = new Size(336, 20),
                };
                editor.Location = new Point(12, 38);
                editor.Width = 336;
                editor.TabIndex = 0;

                var ok = new SimpleButton { Text = "확인", DialogResult = DialogResult.OK, Size = new Size(80, 28), Location = new Point(182, 88), TabIndex = 1 };
                var cancel = new SimpleButton { Text = "취소", DialogResult = DialogResult.Cancel, Size = new Size(80, 28), Location = new Point(268, 88), TabIndex = 2 };
                form.Controls.Add(prompt);
                form.Controls.Add(editor);
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                form.AcceptButton = args.DefaultButtonIndex == 1 ? (IButtonControl)cancel : ok;
                form.CancelButton = cancel;
                form.Shown += (s, e) => editor.Focus();

                DialogResult result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                form.Controls.Remove(editor);
                return result == DialogResult.OK ? editor.EditValue : null;
            }
        }
    }
}

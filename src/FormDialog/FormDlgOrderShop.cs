/*
 * A fixed-border dialog whose constructor only builds the designer layout of read-only fields,
 * labels and buttons.
 */
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgOrderShop : System.Windows.Forms.Form
    {
        public FormDlgOrderShop()
        {
            // The controls stay null until this call creates them, so any later setup must come
            // after it.
            InitializeComponent();
        }
    }
}

using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.FormView;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 과거 주문내역 : the past order list (FormViewOrderPastList) shown in its own dialog, so it
    /// can be opened from a dialog as well as from the main window's menu.
    /// </summary>
    public partial class FormDlgOrderPast : FormDlgBase
    {
        private FormViewOrderPastList m_view_order_past_list;

        public FormDlgOrderPast(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.ORDER_HISTORY, true);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The list is embedded the same way the main window embeds its views.
            m_view_order_past_list = new FormViewOrderPastList() { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
            this.Controls.Add(m_view_order_past_list);
            m_view_order_past_list.Show();
            // The list's own "창 닫기" button closes the list; the dialog goes with it.
            m_view_order_past_list.FormClosed += (s, e) => this.Close();
        }

        public FormViewOrderPastList getOrderPastList()
        {
            return m_view_order_past_list;
        }
    }
}

using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// Base window for the small select and message popups. It records the form that opened the
    /// popup and lets that form's window own it.
    /// </summary>
    public class FormPopupBase : DevExpress.XtraEditors.XtraForm
    {
        protected Form m_owner_form = null;

        #region "FormPopupBase 생성자"

        public FormPopupBase()
        {
            this.ShowInTaskbar = false;
        }
        #endregion

        #region "기본 폼 데이터 설정"

        protected void setBaseFormData(Form _owner)
        {
            m_owner_form = _owner;

            // A view shown inside the main window is not a top-level form, so its main window
            // owns the popup. A null owner leaves any existing Owner in place.
            if (_owner == null)
                return;

            Form owner = _owner.TopLevel ? _owner : (_owner.TopLevelControl as Form);
            if (owner != null && owner != this)
                this.Owner = owner;
        }

        public Form getOwnerForm()
        {
            return m_owner_form;
        }
        #endregion
    }
}

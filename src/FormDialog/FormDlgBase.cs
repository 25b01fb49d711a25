using System.Windows.Forms;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// Base window for every dialog. It records the parent form, which dialog this is and the
    /// callback the opener gave, and it sets the dialog's border (fixed or sizable).
    /// </summary>
    public class FormDlgBase : DevExpress.XtraEditors.XtraForm
    {
        #region "enum DLG_TYPE"

        public enum DLG_TYPE
        {
            TYPE_NORMAL = 0,
            ORDER_ADD,
            ORDER_HISTORY,
            ALLOCATION,
            CALL_STATE,
            MAP_SEARCH,
            POSITION_MANAGEMENT,
            PROGRAM_SETUP,
            NOTICE_ADD,
            NOTICE_RECV,
            NOTICE_LOAD,
            TALK_MESSAGE_FROM_DRIVER,
            TALK_MESSAGE_TO_DRIVER,
            TALK_MESSAGE_TO_SHOP,
            SHOP_ADD,
            SHOP_CHARGE,
            SHOP_MILEAGE_CHARGE,
            SHOP_GROUP_SETUP,
            SHOP_VAN_REQUEST,
            SHOP_ORDER_REGISTRATION_SETUP,
            DRIVER_ADD,
            DRIVER_RUN,
            DRIVER_CHARGE,
            DRIVER_CONTROL,
            DRIVER_PENALTY,
            DRIVER_SHOP_DENY,
            DRIVER_DEDUCT_GROUP,
            DRIVER_ORDER_FEE_GROUP,
            COMPANY_ADD,
            COMPANY_USER_ADD,
            COMPANY_CASH_CHARGE,
            COMPANY_CASH_MOVE,
            COMPANY_BRAND_CHARGE,
            COMPANY_SHARE_SETUP,
            COMPANY_STANDARD_TEXT,
            COMPANY_SHOP_ORDER_SETUP,
            COMPANY_EMPOLYMENT_INSURANCE,
            CASH_POINT_LIST,
            CASH_POINT_MISU,
            DELIVERY_LOCATE_EXCEPT,
            REAL_NAME,
            REAL_LICENSE
        }
        #endregion

        /// <summary>
        /// The opener's callback: the dialog type and one value the dialog sends.
        /// </summary>
        public delegate void MyCallbackFunc(DLG_TYPE _type, object _obj);

        protected Form m_parent_form = null;
        protected MyCallbackFunc m_dlg_callback = null;
        protected DLG_TYPE m_dlg_type = DLG_TYPE.TYPE_NORMAL;

        #region "FormDlgBase 생성자"

        public FormDlgBase()
        {
            this.ShowIcon = true;
            // Every dialog takes the same application brand icon as the views.
            this.Icon = ObjAppBrandInfo.getAppBrandIcon();
        }
        #endregion

        #region "기본 폼 데이터 설정"

        /// <summary>
        /// Derived dialogs call this during setup. _is_sizable gives a sizable dialog that can be
        /// maximized (the list and excel dialogs); otherwise the dialog gets a fixed border.
        /// </summary>
        protected void setBaseFormData(Form _parent, MyCallbackFunc _callback = null, DLG_TYPE _sub_class_type = DLG_TYPE.TYPE_NORMAL, bool _is_sizable = false)
        {
            m_parent_form  = _parent;
            m_dlg_callback = _callback;
            m_dlg_type     = _sub_class_type;

            setOwner(_parent);

            if (_is_sizable)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.MaximizeBox     = true;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox     = false;
                this.MinimizeBox     = false;
            }
        }

        private void setOwner(Form _parent)
        {
            // A view shown inside the main window is not a top-level form, so its main window
            // owns the dialog.
            if (_parent == null)
                return;

            Form owner = _parent.TopLevel ? _parent : (_parent.TopLevelControl as Form);
            if (owner != null && owner != this)
                this.Owner = owner;
        }
        #endregion

        #region "다이얼로그 정보 얻기"

        public DLG_TYPE getDlgType()
        {
            return m_dlg_type;
        }

        public Form getParentForm()
        {
            return m_parent_form;
        }
        #endregion

        #region "콜백 전송"

        /// <summary>
        /// Does nothing when the opener gave no callback.
        /// </summary>
        protected void sendCallback(object _obj)
        {
            if (null != m_dlg_callback)
            {
                m_dlg_callback(m_dlg_type, _obj);
            }
        }
        #endregion
    }
}

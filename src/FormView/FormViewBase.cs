/*
 * Provides a DevExpress base form that records which view it shows and how many copies of that
 * view are allowed, and overlays a loading panel on demand. A derived form calls setBaseFormData
 * with its owner and VIEW_TYPE, which sets the owner and then derives MAX_VIEW_COUNT through
 * getMaxViewCount. showPanelControl_load and hidePanelControl_load toggle the hidden panel built
 * in InitializeComponent. The constructor gives every instance the brand icon from
 * ObjAppBrandInfo.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    public class FormViewBase : DevExpress.XtraEditors.XtraForm
    {
        #region "enum VIEW_TYPE"

        /// <summary>
        /// Each member has an explicit integer value from 0 to 46, so renumbering changes the
        /// stored value of any view type.
        /// </summary>
        public enum VIEW_TYPE
        {
            HOME = 0,
            ORDER_TODAY_LIST = 1,
            ORDER_PAST_LIST = 2,
            ORDER_SUPPORT_AMOUNT_LIST = 3,
            DRIVER_LIST = 4,
            DRIVER_WORK_REPORT_LIST = 5,
            DRIVER_CASH_POINT_LIST = 6,
            DRIVER_CASH_POINT_REPORT = 7,
            COMPANY_USER_LIST = 8,
            COMPANY_USER_AUTHORITY_LEVEL_SETUP = 9,
            COMPANY_USER_AUTHORITY_SETUP = 10,
            COMPANY_USER_PC_CERTIFY_LIST = 11,
            SHOP_LIST = 12,
            SHOP_CASH_POINT_LIST = 13,
            SHOP_WORK_REPORT_LIST = 14,
            SHOP_VAN_REQUEST_LIST = 15,
            SHOP_CUSTOMER_LIST = 16,
            COMPANY_LIST = 17,
            COMPANY_CASH_POINT_LIST = 18,
            COMPANY_CASH_POINT_REPORT = 19,
            CASH_POINT_REQUEST_LIST = 20,
            COMPANY_WORK_REPORT_LIST = 21,
            COMPANY_TAX_REPORT_SHOP = 22,
            COMPANY_TAX_REPORT_DRIVER = 23,
            NOTICE_DRIVER_LIST = 24,
            NOTICE_SHOP_LIST = 25,
            NOTICE_COMPANY_LIST = 26,
            VIRTUAL_ACCOUNT_LIST = 27,
            PG_CARD_PAY_REQUEST_LIST = 28,
            VIEW_CID_LIST = 29,
            VIEW_ORDER_FEE_LIST = 30,
            VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING = 31,
            VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING = 32,
            ORDER_SPC_EXTERN_LIST = 33,
            COMPANY_USER_LOGIN_ERROR_LIST = 34,
            DAILY_DRIVER_EMPLOYMENT_INSURANCE = 35,
            MONTHLY_DRIVER_EMPLOYMENT_INSURANCE = 36,
            DAILY_DRIVER_ACCIDENT_INSURANCE = 37,
            MONTHLY_DRIVER_ACCIDENT_INSURANCE = 38,
            EMPLOYMENT_INSURANCE_DRIVER_LIST = 39,
            EMPLOYMENT_INSURANCE_COMPANY_LIST = 40,
            COMPANY_BRAND_POINT_LIST = 41,
            COMPANY_CASH_LOAD_LIST = 42,
            DRIVER_BOHUM_DEDUCT_LIST = 43,
            MONTHLY_SUMMARY_DRIVER_EMPLOYMENT_INSURANCE = 44,
            MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE = 45,
            PARTNER_ORDER_LIST = 46
        }

        /// <summary>
        /// Both fields keep their defaults (HOME and 0) until setViewType runs, so MAX_VIEW_COUNT
        /// reads 0 before setBaseFormData is called.
        /// </summary>
        protected VIEW_TYPE m_form_view_type;
        protected int m_max_view_count;
        public VIEW_TYPE FORM_VIEW_TYPE
        {
            get { return m_form_view_type; }
        }
        public int MAX_VIEW_COUNT
        {
            get { return m_max_view_count; }
        }

        /// <summary>
        /// This field is protected so derived forms may set it; this class only reads it through
        /// FORM_VIEW_NAME.
        /// </summary>
        protected string m_form_view_name = "";
        public string FORM_VIEW_NAME
        {
            get { return m_form_view_name; }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl_load;
        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_memo;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_title;

        #region "FormViewBase 생성자"

        /// <summary>
        /// InitializeComponent must run first so the loading panel controls exist before any other
        /// member touches them.
        /// </summary>
        public FormViewBase()
        {
            InitializeComponent();

            this.ShowIcon   = true;
            this.Icon       = ObjAppBrandInfo.getAppBrandIcon();
        }
        #endregion

        #region "기본 폼 데이터 설정"

        /// <summary>
        /// The owner is set before the view type; the two steps are independent, so the order has
        /// no effect on the result.
        /// </summary>
        protected void setBaseFormData(Form _owner, VIEW_TYPE _form_view_type)
        {
            // 오너 설정
            setOwner(_owner);

            // 폼구분 & 기본 폼 타이틀 설정
            setViewType(_form_view_type);
        }

        private void setOwner(Form _owner)
        {
            // A null owner leaves any existing Owner in place rather than clearing it.
            if (_owner != null)
                this.Owner = _owner;
        }
        #endregion

        #region "패널로딩 설정"

        /// <summary>
        /// The caption and description replace the designer placeholder texts each time, and the
        /// panel is recentred against the form's current size on every call.
        /// </summary>
        public void showPanelControl_load(string _load_caption, string _load_description)
        {
            base_ctr_label_load_title.Text = _load_caption;
            base_ctr_label_load_memo.Text  = _load_description;
            
            // Half the panel height is subtracted twice, so the panel sits above centre; with
            // Height 500 and a panel height of 153, integer division gives 250 - 76 - 76 = 98.
            panelControl_load.Top           = this.Height / 2 - panelControl_load.Height / 2  - panelControl_load.Height / 2;
            panelControl_load.Left          = this.Width / 2 - panelControl_load.Width / 2;
            // BringToFront keeps the panel above controls that derived forms add after this
            // constructor runs.
            panelControl_load.BringToFront();
            panelControl_load.Show();
        }
        /// <summary>
        /// The panel is only hidden, so its labels keep the last texts until the next show call.
        /// </summary>
        public void hidePanelControl_load()
        {
            panelControl_load.Hide();
        }
        #endregion

        #region "폼구분 & 기본 폼 타이틀 설정"

        /// <summary>
        /// 폼구분 & 기본 폼 타이틀 설정
        /// </summary>
        private void setViewType(VIEW_TYPE _form_view_type)
        {
            m_form_view_type = _form_view_type;
            m_max_view_count = getMaxViewCount(m_form_view_type);
        }
        #endregion

        #region "폼구분 얻기"

        /// <summary>
        /// 폼구분 얻기
        /// </summary>
        public VIEW_TYPE getViewType()
        {
            return m_form_view_type;
        }
        #endregion

        #region "입력가능 폼의 개수 가져오기(VIEW_TYPE에 따른)"

        /// <summary>
        /// 입력가능 폼의 개수 가져오기(VIEW_TYPE에 따른)
        /// </summary>
        public static int getMaxViewCount(VIEW_TYPE _form_view_type)
        {
            // The default is 1, and every listed case also sets 1, so every VIEW_TYPE currently
            // yields 1.
            int max_count = 1;

            switch (_form_view_type)
            {
                case VIEW_TYPE.HOME                              : max_count = 1;        break;
                case VIEW_TYPE.ORDER_TODAY_LIST                  : max_count = 1;        break;
                case VIEW_TYPE.COMPANY_USER_LIST                 : max_count = 1;        break; 
            }

            return max_count;
        }
        #endregion

        /// <summary>
        /// components is only disposed when it is non-null and disposal is explicit; base disposal
        /// always follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The loading panel is created with Visible set to false, so it appears only after
        /// showPanelControl_load. Its label texts are placeholders that showPanelControl_load
        /// overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl_load = new DevExpress.XtraEditors.PanelControl();
            this.base_ctr_label_load_memo = new DevExpress.XtraEditors.LabelControl();
            this.base_ctr_label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_load)).BeginInit();
            this.panelControl_load.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_load
            // 
            this.panelControl_load.Controls.Add(this.base_ctr_label_load_memo);
            this.panelControl_load.Controls.Add(this.base_ctr_label_load_title);
            this.panelControl_load.Controls.Add(this.progress_load_panel);
            this.panelControl_load.Location = new System.Drawing.Point(327, 149);
            this.panelControl_load.Name = "panelControl_load";
            this.panelControl_load.Size = new System.Drawing.Size(440, 153);
            this.panelControl_load.TabIndex = 2;
            this.panelControl_load.Visible = false;
            // 
            // base_ctr_label_load_memo
            // 
            this.base_ctr_label_load_memo.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.base_ctr_label_load_memo.Appearance.Options.UseFont = true;
            this.base_ctr_label_load_memo.Appearance.Options.UseTextOptions = true;
            this.base_ctr_label_load_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.base_ctr_label_load_memo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.base_ctr_label_load_memo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.base_ctr_label_load_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.base_ctr_label_load_memo.Location = new System.Drawing.Point(5, 100);
            this.base_ctr_label_load_memo.Name = "base_ctr_label_load_memo";
            this.base_ctr_label_load_memo.Size = new System.Drawing.Size(430, 43);
            this.base_ctr_label_load_memo.TabIndex = 5;
            this.base_ctr_label_load_memo.Text = "100   /   10000";
            // 
            // base_ctr_label_load_title
            // 
            this.base_ctr_label_load_title.Appearance.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.base_ctr_label_load_title.Appearance.Options.UseFont = true;
            this.base_ctr_label_load_title.Appearance.Options.UseTextOptions = true;
            this.base_ctr_label_load_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.base_ctr_label_load_title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.base_ctr_label_load_title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.base_ctr_label_load_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.base_ctr_label_load_title.Location = new System.Drawing.Point(5, 16);
            this.base_ctr_label_load_title.Name = "base_ctr_label_load_title";
            this.base_ctr_label_load_title.Size = new System.Drawing.Size(430, 43);
            this.base_ctr_label_load_title.TabIndex = 4;
            this.base_ctr_label_load_title.Text = "데이터 로딩 중 입니다...";
            // 
            // progress_load_panel
            // 
            this.progress_load_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress_load_panel.Appearance.Options.UseBackColor = true;
            this.progress_load_panel.BarAnimationElementThickness = 2;
            this.progress_load_panel.ImageHorzOffset = 20;
            this.progress_load_panel.Location = new System.Drawing.Point(5, 64);
            this.progress_load_panel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progress_load_panel.Name = "progress_load_panel";
            this.progress_load_panel.ShowCaption = false;
            this.progress_load_panel.ShowDescription = false;
            this.progress_load_panel.ShowToolTips = false;
            this.progress_load_panel.Size = new System.Drawing.Size(430, 31);
            this.progress_load_panel.TabIndex = 3;
            this.progress_load_panel.Text = "progressPanel1";
            this.progress_load_panel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // FormViewBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 461);
            this.Controls.Add(this.panelControl_load);
            this.Name = "FormViewBase";
            this.Text = "FormViewBase";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_load)).EndInit();
            this.panelControl_load.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

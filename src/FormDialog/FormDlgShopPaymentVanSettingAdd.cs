/*
 * Edits one payment VAN setting in a modal dialog. The constructor fills the inputs from an
 * optional setting object or blanks them. Save copies the trimmed texts into the public m_input
 * fields and closes with OK. Cancel clears those fields and closes with Cancel, so a caller should
 * read them only after an OK result.
 */
using System;
using System.Windows.Forms;



using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

using TelsaVan.CompanyUserPc.Properties;


namespace TelsaVan.CompanyUserPc.FormDialog
{
	// 결제 VAN 등록
	public partial class FormDlgShopPaymentVanSettingAdd : FormDlgBase
    {
		/// <summary>
		/// These stay empty until save runs, and are read by the caller after the dialog closes.
		/// </summary>
		public string m_input_van_login_id = "";
		public string m_input_van_login_pw = "";
		public string m_input_van_biz_name = "";
		public string m_input_van_biz_num = "";
		public string m_input_van_biz_ceo_name = "";

        public FormDlgShopPaymentVanSettingAdd
			( 	Form				_parent = null
			, 	ObjShopPaymentVanSetting	_van_info = null
			)
        {
            setBaseFormData( _parent, null, DLG_TYPE.TYPE_NORMAL, false );

            InitializeComponent();

			// A null setting also blanks the agency label, which would otherwise keep its designer
			// text.
			if( null != _van_info )
			{
				ctr_lbl_van_company_name.Text	= _van_info.van_company_name;

				ctr_tbx_van_login_id.Text		= _van_info.login_id;
				ctr_tbx_van_login_pw.Text		= _van_info.login_pw;
				ctr_tbx_van_biz_name.Text		= _van_info.biz_name;
				ctr_tbx_van_biz_num.Text		= _van_info.biz_num;
				ctr_tbx_van_biz_ceo_name.Text	= _van_info.biz_ceo_name;
			}
			else
			{
				ctr_lbl_van_company_name.Text	= "";

				ctr_tbx_van_login_id.Text		= "";
				ctr_tbx_van_login_pw.Text		= "";
				ctr_tbx_van_biz_name.Text		= "";
				ctr_tbx_van_biz_num.Text		= "";
				ctr_tbx_van_biz_ceo_name.Text	= "";
			}
            /////////////////////////////////////

            KnUtil.setDlgLocationParentCenter(_parent, this);
        }



        // 저장
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
			// 입력값 저장
			m_input_van_login_id   = ctr_tbx_van_login_id.Text.Trim();
			// Trimming means whitespace-only input is stored as an empty string.
			m_input_van_login_pw   = ctr_tbx_van_login_pw.Text.Trim();
			m_input_van_biz_name   = ctr_tbx_van_biz_name.Text.Trim();
			m_input_van_biz_num    = ctr_tbx_van_biz_num.Text.Trim();
			m_input_van_biz_ceo_name = ctr_tbx_van_biz_ceo_name.Text.Trim();

			DialogResult = DialogResult.OK;
            Close();
        }



        // 닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
			// Clearing keeps earlier saved values from being read after a cancel.
			m_input_van_login_id   = "";
			m_input_van_login_pw   = "";
			m_input_van_biz_name   = "";
			m_input_van_biz_num    = "";
			m_input_van_biz_ceo_name = "";

			DialogResult = DialogResult.Cancel;
            Close();
        }

		private void ctr_tbx_call_num_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the same path as clicking save, including trimming and the OK result.
			if( Keys.Return == e.KeyCode )
			{
				ctr_btn_save.PerformClick();
			}
		}



    }
}

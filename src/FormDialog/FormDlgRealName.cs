/*
 * Collects a person's name, resident or foreign-resident number and a domestic/foreign choice, and
 * passes them to ControllerRealName for checking. On success it copies the controller's returned
 * values into three public result fields and closes with DialogResult.OK. The second constructor
 * prefills the inputs and checks the matching radio option; a failed check clears the results and
 * keeps the dialog open.
 */
using System;
using Lanlabex.Utility;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgRealName : FormDlgBase
    {
        /// <summary>
        /// Only button_ok_Click writes these: the controller's values after a success and the
        /// defaults after a failure.
        /// </summary>
        public bool ResultForeigner = false;
        public string ResultName = "";
        public string ResultSsnOrResidenceNo = "";

        public FormDlgRealName(Form _parent)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.REAL_NAME, false);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        public FormDlgRealName(Form _parent, string _name, string _ssnOrResidenceNo, bool _foreigner)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.REAL_NAME, false);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            this.ctr_tbx_name.Text = _name;
            this.ctr_tbx_ssnOrResidenceNo.Text = _ssnOrResidenceNo;

            if (_foreigner == true)
            {
                this.ctr_check_foreigner_true.Checked = true;
            }
            else
            {
                this.ctr_check_foreigner_false.Checked = true; 
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            String _name = this.ctr_tbx_name.Text.Trim();
            String _ssnOrResidenceNo = this.ctr_tbx_ssnOrResidenceNo.Text.Trim();
            bool _foreigner = false;
            // Hyphens are stripped before the check, so "123-456" is sent as "123456"; an empty
            // field is passed on as empty.
            if (string.Empty != _ssnOrResidenceNo) _ssnOrResidenceNo = _ssnOrResidenceNo.Replace("-", "");

            // Both radio options share radio group 0, and the designer starts with the domestic
            // one checked; if neither is checked, the value falls back to domestic (false).
            if (this.ctr_check_foreigner_false.Checked == true)
            {
                _foreigner = false;
            }
            else if (this.ctr_check_foreigner_true.Checked == true)
            {
                _foreigner = true;
            }
            else
            {
                _foreigner = false;
            }

            TelsaVan.CompanyUserPc.Controller.ControllerRealName _controller = new Controller.ControllerRealName();
            if (_controller.realNameCheck(_name, _ssnOrResidenceNo, _foreigner) == true)
            {
                this.ResultName = _controller.result_name;
                this.ResultSsnOrResidenceNo = _controller.result_ssnOrResidenceNo;
                this.ResultForeigner = _controller.result_foreigner;

                KnDevexpressFunc.showMessage("실명확인이 성공 하였습니다.", "실명확인 성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Failure leaves DialogResult unset, so the user can edit the fields and press the
                // button again.
                this.ResultName = "";
                this.ResultSsnOrResidenceNo = "";
                this.ResultForeigner = false;

                KnDevexpressFunc.showMessage(_controller.getLastErrorMessage(), "실명확인 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

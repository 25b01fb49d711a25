/*
 * Shows a dialog that collects a license holder's name, license number and license-type code, and
 * passes them to ControllerRealLicense for checking. On success it copies the controller's
 * returned values into three public result fields and closes with DialogResult.OK. Both
 * constructors build the controls, register the dialog with the base form, center it on the parent
 * and fill the type combo; the second one then prefills the inputs. A failed check resets the
 * result fields and keeps the dialog open so the user can correct the input and retry.
 */
using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgRealLicense : FormDlgBase
    {
        /// <summary>
        /// Only buttonOk_Click writes these: the controller's values on success, "" and 0 on
        /// failure, so callers should read them after DialogResult.OK.
        /// </summary>
        public string resultResidentName = "";
        public string resultLicenseNumber = "";
        public int    resultLicnConCode = 0;

        public FormDlgRealLicense(Form _parent)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.REAL_LICENSE, false);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            this.initControl();
        }


        public FormDlgRealLicense(Form _parent, string _residentName, string _licencseNumber, int _licnConCode)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.REAL_LICENSE, false);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            // initControl has to run before the prefill so the combo already holds the items the
            // key lookup below selects, replacing the default selection initControl makes.
            this.initControl();

            this.tbxName.Text = _residentName;
            this.tbxLicenseNumber.Text = _licencseNumber;

            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbxLicnConCode, _licnConCode, true);
        }


        /// <summary>
        /// Fills the type combo with a leading default entry followed by nine coded entries (11 to
        /// 16, 32, 33 and 38), each added with its code as a string and the matching text from
        /// ObjDriver.getLicenseTypeString, then selects key "0".
        /// </summary>
        private void initControl()
        {
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(0), "");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 11.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(11));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 12.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(12));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 13.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(13));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 14.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(14));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 15.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(15));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 16.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(16));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 32.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(32));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 33.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(33));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.cbxLicnConCode, 38.ToString(), TelsaVan.CompanyUserPc.Object.ObjDriver.getLicenseTypeString(38));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbxLicnConCode, 0.ToString(), true);
        }


        private void buttonOk_Click(object sender, EventArgs e)
        {
            string _name = this.tbxName.Text.Trim();
            string _licenseNumber = this.tbxLicenseNumber.Text.Trim();
            // The selected item's key is parsed back to an integer code, so the entry added with
            // "13" yields 13.
            int _licnConCode = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbxLicnConCode));

            TelsaVan.CompanyUserPc.Controller.ControllerRealLicense _controller = new TelsaVan.CompanyUserPc.Controller.ControllerRealLicense();

            // Each click uses a fresh controller, and its return decides whether the dialog
            // closes; on success the result fields take the controller's values rather than the
            // typed text.
            if (_controller.realLicenseCheck(_name, _licenseNumber, _licnConCode) == true)
            {
                this.resultResidentName = _controller.resultResidentName;
                this.resultLicenseNumber = _controller.resultLicenseNumber;
                this.resultLicnConCode = _controller.resultLicnConCode;

                Lanlabex.Utility.KnDevexpressFunc.showMessage("면허 확인이 성공 하였습니다.", "면허확인 성공",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Failure leaves DialogResult unset, so the dialog stays open for another attempt,
                // and the message shown is the controller's last error.
                this.resultResidentName = "";
                this.resultLicenseNumber = "";
                this.resultLicnConCode = 0;

                Lanlabex.Utility.KnDevexpressFunc.showMessage(_controller.getLastErrorMessage(), "면허확인 실패",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

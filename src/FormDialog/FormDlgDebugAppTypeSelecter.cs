/*
 * A modal picker that offers a fixed list of application types in a drop-down and reports either a
 * chosen type or a refusal. The constructor builds the controls and then fills the drop-down,
 * preselecting its first entry. The "실행" button stores the selected enum's integer in the public
 * _appType field and closes with OK. The "로컬 Data 사용" button and the Escape key both close with
 * Cancel, so _appType keeps -1. A caller should check DialogResult after the dialog closes and
 * read _appType only when it is OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDebugAppTypeSelecter : Form
    {
        /// <summary>
        /// Holds the chosen type as an integer, with -1 meaning nothing was chosen. It only changes
        /// in BtnBrandSelect_Click, and that handler always closes with OK, so after a Cancel it is
        /// still -1.
        /// </summary>
        public int _appType = -1;

        public FormDlgDebugAppTypeSelecter()
        {
            // Must run before InitControl, because CbTenantSelect is only created here; swapping
            // the two calls would dereference a null combo box.
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Binds the combo to a freshly built list of enum/label pairs. The list order is the
        /// display order, and index 0 becomes the default. Calling this again rebinds a new list
        /// and resets the selection to the first entry.
        /// </summary>
        public void InitControl()
        {
            // 20190605 - 강제로 App Type
            List<KeyValuePair<AppMain.AppCore.APP_TYPE, string>> tpTenantInfos = new List<KeyValuePair<AppMain.AppCore.APP_TYPE, string>>()
            {
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.VOLT, "테스트 브랜드 01"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.VROONGNETWORKS, "테스트 브랜드 02"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.TBRKOREA, "테스트 브랜드 03"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.HANDAEATS, "테스트 브랜드 04"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.UFO, "테스트 브랜드 05"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.KKORURUK, "테스트 브랜드 06"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.FESTA, "테스트 브랜드 07"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.HANDA, "테스트 브랜드 08"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.NEXT, "테스트 브랜드 09"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.NYUM, "테스트 브랜드 10"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.DREAM, "테스트 브랜드 11"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.TEAMRIDERS, "테스트 브랜드 12"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.SAFEDELIVERY, "테스트 브랜드 13"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.LEGENDSTATION, "테스트 브랜드 14"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.GGR, "테스트 브랜드 15"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.INFRA, "테스트 브랜드 16"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.WINNERDELIVERY, "테스트 브랜드 17"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.STARCALL, "테스트 브랜드 18"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.GOGORUN, "테스트 브랜드 19"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.EUDDEUMDELIVERY, "테스트 브랜드 20"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.TIMING, "테스트 브랜드 21"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.FIRST, "테스트 브랜드 22"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.KOREADELIVERY, "테스트 브랜드 23"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.KHAN, "테스트 브랜드 24"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.GOGOIT, "테스트 브랜드 25"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.HGSAFEDELIVERY, "테스트 브랜드 26"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.HERODELIVERY, "테스트 브랜드 27"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.DHD, "테스트 브랜드 28"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.BEST, "테스트 브랜드 29"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.NONSTOP, "테스트 브랜드 30"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.KRIDERS, "테스트 브랜드 31"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.EATSRUN, "테스트 브랜드 32"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.ANGELDELIVERY, "테스트 브랜드 33"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.ONROAD, "테스트 브랜드 34"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.DABAEDAL, "테스트 브랜드 35"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.CALLGO, "테스트 브랜드 36"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.ORDERCALL, "테스트 브랜드 37"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.WITHTOK, "테스트 브랜드 38"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.RUNNINGMAN, "테스트 브랜드 39"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.YESRUN, "테스트 브랜드 40"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.NICE, "테스트 브랜드 41"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.NEWTRACK, "테스트 브랜드 42"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.BDOK, "테스트 브랜드 43"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.DV20, "테스트 브랜드 44"),
                new KeyValuePair<AppMain.AppCore.APP_TYPE, string>
                (AppMain.AppCore.APP_TYPE.BUNGO, "테스트 브랜드 45"),
            };

            // Each bound item is a KeyValuePair. The member names set below are strings matched
            // against its Key and Value properties at run time, so a typo would not be caught when
            // compiling.
            CbTenantSelect.DataSource = tpTenantInfos;
            CbTenantSelect.DisplayMember = "Value";
            // With ValueMember set to "Key", SelectedValue returns the boxed APP_TYPE of the
            // chosen pair rather than the whole pair or its label.
            CbTenantSelect.ValueMember = "Key";

            // Preselecting the first entry means SelectedValue is set even if the user never opens
            // the drop-down. This relies on the list holding at least one entry. The DropDownList
            // style keeps the selection limited to listed items.
            CbTenantSelect.SelectedIndex = 0;
        }

        /// <summary>
        /// Catches keys at form level before the focused control handles them, so Escape closes the
        /// dialog even while the combo box has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                // Returning true marks Escape as handled so no control processes it further; every
                // other key goes to the base handler, leaving Tab and arrow navigation unchanged.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        // 로컬 Data 사용
        private void BtnLocal_Click(object sender, EventArgs e)
        {
            // Gives the same Cancel result as Escape, so a caller cannot tell the two apart; both
            // mean "use local data".
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 실행
        private void BtnBrandSelect_Click(object sender, EventArgs e)
        {
            // SelectedValue is the boxed APP_TYPE from the pair's Key. Unboxing it straight to int
            // succeeds only when that enum's underlying type is int.
            _appType = (int)CbTenantSelect.SelectedValue;

            // The result is set before closing so that the caller's modal wait returns OK, and the
            // caller knows _appType now holds a real choice.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

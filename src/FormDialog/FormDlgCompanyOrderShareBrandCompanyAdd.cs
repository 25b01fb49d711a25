/*
 * Lets the user pick one ordering (source) company and one or more receiving (target) companies,
 * then saves one order-share record per target. The source goes through searchSourceCompany and
 * selectSourceCompany into objSourceCompany, and setDlgControlData copies it into the text boxes.
 * Targets come from the popup's multi-selection straight into objTargetCompanyList, and
 * searchTargetCompany writes the target box text itself. Saving needs a source id and at least one
 * target, calls saveToDB once per target with the two-way flag, and closes with OK if any call
 * reports a positive result code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraEditors.Controls;

namespace TelsaVan.CompanyUserPc.FormDialog {
    /// <summary>
    /// 오더 공유설정 입력팝업
    /// </summary>
    public partial class FormDlgCompanyOrderShareBrandCompanyAdd : FormDlgBase {
        /// <summary>
        /// 대리점관리 매니저
        /// </summary>
        private Manager.MgrCompany m_mgr_company;
        /// <summary>
        /// 발주대리점 정보 - 콜 등록 가맹점 소속사
        /// </summary>
        private Object.ObjCompanyOrderShareBrandCompany objSourceCompany = new Object.ObjCompanyOrderShareBrandCompany();
        /// <summary>
        /// 수주대리점 정보 - 콜 수행 라이더 소속사
        /// </summary>
        private List<Object.ObjCompanyOrderShareBrandCompany> objTargetCompanyList = new List<Object.ObjCompanyOrderShareBrandCompany>(); 

        /// <summary>
        /// 오더 공유설정 입력팝업
        /// </summary>
        /// <param name="_parent"></param>
        public FormDlgCompanyOrderShareBrandCompanyAdd(Form _parent) {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            // The source object is reset before initDlgControl runs, because setDlgControlData
            // reads its names to fill the text boxes.
            objSourceCompany.initObj();
            // The manager is used later by selectSourceCompany and searchTargetCompany to look up
            // each company's level-1 company by id.
            m_mgr_company = AppMain.AppCore.Instance.getManagerCompany();

            initDlgControl();
        }

        /// <summary>
        /// 다이얼로그 컨트롤 정보를 초기화한다
        /// </summary>
        private void initDlgControl() {
            initDlgCombobox();

            setDlgControlData();
        }

        /// <summary>
        /// 콤보상자에 데이터를 추가한다
        /// </summary>
        private void initDlgCombobox() {
        }

        /// <summary>
        /// 발주대리점 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_company_source_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // OK opens the search popup with the box text as a filter. Plus clears the source by
            // passing null.
            switch (e.Button.Kind) {
                case ButtonPredefines.OK:
                    searchSourceCompany();
                    break;
                case ButtonPredefines.Plus:
                    selectSourceCompany(null);
                    break;
            }
        }

        /// <summary>
        /// 발주대리점 키다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_company_source_KeyDown(object sender, KeyEventArgs e) {
            // Both Return and Tab start a search, so tabbing out of the box with text in it also
            // opens the popup.
            if (System.Windows.Forms.Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) {
                searchSourceCompany();
            }
        }

        /// <summary>
        /// 발주대리점 검색 팝업
        /// </summary>
        private void searchSourceCompany() {
            String filter_company_name = "";
            filter_company_name = ctr_tbx_company_source.Text.Trim();

            // The current source id (0 when nothing is picked) is passed to the popup.
            FormPopup.FormPopupCompanySelect form = new FormPopup.FormPopupCompanySelect(this, -1, objSourceCompany.company_id, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, true, false, true);
            // Location is relative to this form's client area, so converting it gives the box's
            // top-left corner in screen coordinates, where the popup is placed.
            Point point = PointToScreen(ctr_tbx_company_source.Location);
            form.Location = point;
            form.setFilterInfo(filter_company_name);
            // Cancel, a null selection or an id of 0 or less leaves the previous source unchanged.
            if (DialogResult.OK == form.ShowDialog() && form.SelectedCompany != null && 0 < form.SelectedCompany.company_id) {
                selectSourceCompany(form.SelectedCompany);
            }
        }

        /// <summary>
        /// 발주대리점을 선택한다
        /// </summary>
        /// <param name="_sel_company"></param>
        private void selectSourceCompany(Object.ObjCompany _sel_company) {
            // An id of 0 is what the save handler treats as having no source.
            if (null == _sel_company) {
                objSourceCompany.company_id = 0;
                objSourceCompany.company_name = "";

                objSourceCompany.company_level_1_name = "";
            } else {
                objSourceCompany.company_id = _sel_company.company_id;
                objSourceCompany.company_name = _sel_company.company_name;

                // When this lookup returns null, company_level_1_name is left holding whatever it
                // held before.
                Object.ObjCompany objCompany_6_company_level_1 = m_mgr_company.getCompany(_sel_company.company_level_1_id);
                if (null != objCompany_6_company_level_1) {
                    objSourceCompany.company_level_1_name = objCompany_6_company_level_1.company_name;
                }
            }

            // Without this refresh the boxes would still show the previous source's names.
            setDlgControlData();
        }

        /// <summary>
        /// 수주대리점 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_company_target_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            switch (e.Button.Kind) {
                case ButtonPredefines.OK:
                    searchTargetCompany();
                    break;
                case ButtonPredefines.Plus:
                    // Plus empties the target list and both target texts. The two-way checkbox's
                    // state is left as it is.
                    ctr_tbx_company_target.Text = "";
                    ctr_tbx_company_target_level_1_name.Text = "";
                    objTargetCompanyList.Clear();
                    break;
            }
        }

        /// <summary>
        /// 수주대리점 키다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_company_recv_KeyDown(object sender, KeyEventArgs e) {
            if (System.Windows.Forms.Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) {
                searchTargetCompany();
            }
        }

        /// <summary>
        /// 수주대리점 검색 팝업
        /// </summary>
        private void searchTargetCompany() {
            String filter_company_name = "";
            filter_company_name = ctr_tbx_company_target.Text.Trim();

            // Uses the same popup and source id as the source search, with different flag
            // arguments. The result is read from multiSelectedCompany.
            FormPopup.FormPopupCompanySelect form = new FormPopup.FormPopupCompanySelect(this, -1, objSourceCompany.company_id, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, true, true, false);
            Point point = PointToScreen(ctr_tbx_company_target.Location);
            form.Location = point;
            form.setFilterInfo(filter_company_name);
            if (DialogResult.OK == form.ShowDialog()) {
                // On OK the previous targets are replaced completely, even when the new selection
                // turns out empty.
                objTargetCompanyList.Clear();

                // Only companies with state_cd equal to 1 are kept. Others are dropped without a
                // message.
                List<Object.ObjCompany> companyList = form.multiSelectedCompany.Where(w => 1 == w.state_cd).ToList<Object.ObjCompany>();
                int nCountSameBrand = 0;
                foreach (Object.ObjCompany objCompany in companyList) {
                    Object.ObjCompanyOrderShareBrandCompany objShareCompany = new Object.ObjCompanyOrderShareBrandCompany();
                    objShareCompany.target_company_id = objCompany.company_id;
                    objShareCompany.target_company_name = objCompany.company_name;

                    Object.ObjCompany objCompany_6_company_level_1 = m_mgr_company.getCompany(objCompany.company_level_1_id);
                    if (null != objCompany_6_company_level_1) {
                        objShareCompany.target_company_level_1_name = objCompany_6_company_level_1.company_name;
                    }

                    // A target counts as same-brand only when the logged-in company's level code
                    // is 1 or less and the target is a child of the logged-in user's company.
                    if (AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1 && objCompany.isChildCompany(AppMain.AppCore.Instance.getLoginUserCompanyID()) == true) {
                        nCountSameBrand++;
                    }

                    objTargetCompanyList.Add(objShareCompany);
                }

                // The checkbox is offered only when every kept target was counted. For example, 3
                // targets with 2 counted gives 2 != 3, so it is hidden. An empty list gives 0 ==
                // 0, so it is shown.
                if (nCountSameBrand == companyList.Count) {
                    this.chkBothAccept.Enabled = true;
                    this.chkBothAccept.Visible = true;
                }
                else {
                    this.chkBothAccept.Enabled = false;
                    this.chkBothAccept.Visible = false;
                }

                // Example: 3 targets whose level-1 names are A, A and B show "3개 대리점" and "2개 본사".
                // If all three share name A, A itself is shown. Null names form a single group.
                if (1 < objTargetCompanyList.Count) {
                    ctr_tbx_company_target.Text = objTargetCompanyList.Count.ToString() + "개 대리점";
                    ctr_tbx_company_target_level_1_name.Text = objTargetCompanyList.GroupBy(g => g.target_company_level_1_name).Count() <= 1 ? objTargetCompanyList[0].target_company_level_1_name : objTargetCompanyList.GroupBy(g=>g.target_company_level_1_name).Count().ToString()+"개 본사";
                }
                else if (0 < objTargetCompanyList.Count) {
                    // With exactly one target, its own name and level-1 name are shown instead of
                    // counts.
                    ctr_tbx_company_target.Text = objTargetCompanyList[0].target_company_name;
                    ctr_tbx_company_target_level_1_name.Text = objTargetCompanyList[0].target_company_level_1_name;
                }
                else {
                    ctr_tbx_company_target.Text = "";
                    ctr_tbx_company_target_level_1_name.Text = "";
                }

                // Each new search clears the two-way choice, so it has to be checked again for the
                // new set of targets.
                chkBothAccept.Checked = false;
            }
        }

        /// <summary>
        /// 다이얼로그에 설정된 정보로 다이얼로그 컨트롤 정보를 설정한다
        /// </summary>
        private void setDlgControlData() {
            if (null != objSourceCompany) {
                ctr_tbx_company_source.Text = objSourceCompany.company_name;
                ctr_tbx_company_source_level_1_name.Text = objSourceCompany.company_level_1_name;

                // While no target is picked, the target boxes here are filled from the source
                // object's target fields; otherwise they keep the text for objTargetCompanyList.
                if (0 == objTargetCompanyList.Count) {
                    ctr_tbx_company_target.Text = objSourceCompany.target_company_name;
                    ctr_tbx_company_target_level_1_name.Text = objSourceCompany.target_company_level_1_name;
                }
            }else {
                ctr_tbx_company_source.Text = "";                

                ctr_tbx_company_target.Text = "";
            }
        }

        /// <summary>
        /// 다이얼로그 컨트롤 정보로 다이얼로그에 설정된 정보를 설정한다
        /// </summary>
        private void setDlgObjectData() {
        }

        /// <summary>
        /// 저장 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_save_Click(object sender, EventArgs e) {
            setDlgObjectData();

            // Nothing is saved unless a source with a nonzero id and at least one target are
            // selected.
            if (0 == objSourceCompany.company_id || objTargetCompanyList.Count == 0) {
                KnDevexpressFunc.showMessage("저장 할 대상을 선택 해 주십시오", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int nSaveCount = 0;
            foreach (Object.ObjCompanyOrderShareBrandCompany company in objTargetCompanyList) {
                // A new record is built for each target, so objSourceCompany and the list entries
                // are not changed by saving.
                Object.ObjCompanyOrderShareBrandCompany objSource = new Object.ObjCompanyOrderShareBrandCompany();
                objSource.company_id = this.objSourceCompany.company_id;
                objSource.company_name = this.objSourceCompany.company_name;
                objSource.company_level_1_name = this.objSourceCompany.company_level_1_name;
                objSource.target_company_id = company.target_company_id;
                objSource.target_company_name = company.target_company_name;
                objSource.target_company_level_1_name = company.target_company_level_1_name;
                // The checkbox is sent as 1 or 0. A ResultCode above 0 counts as a successful
                // save.
                Object.ObjProcedureResult objResult = objSource.saveToDB(chkBothAccept.Checked == true ? 1 : 0);
                if (0 < objResult.ResultCode) { nSaveCount++; }
            }
            // A single target that saved gets the plain message. With several targets, any success
            // shows counts: for example, 5 targets with 3 saved shows 성공 3 건 and 실패 2 건.
            if (objTargetCompanyList.Count == 1 && 0 < nSaveCount) {
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (0 < nSaveCount) {
                KnDevexpressFunc.showMessage("저장 하였습니다." + "\n" + "성공 : " + nSaveCount.ToString() + " 건" + "\n" + "실패 : " + (objTargetCompanyList.Count - nSaveCount).ToString() + " 건", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
                Close();
            }
            else {
                // When no save succeeds, the dialog stays open so the user can retry or cancel.
                KnDevexpressFunc.showMessage("저장을 실패하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// 취소 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e) {
            // Closes with Cancel and saves nothing.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

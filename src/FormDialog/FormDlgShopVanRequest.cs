/*
 * Dialog for one shop's card-payment VAN registration request, run in one of two modes that the
 * constructor picks. With a positive object key it loads a stored request and its attachment list,
 * locks the registration fields and leaves only the processing fields editable. Otherwise it
 * builds a new request, prefilled from the shop record and the logged-in user. The constructor's
 * fixed order is: fill the combos and grid columns, load the data and set the mode, then apply
 * company-level enablement. Saving copies the controls into m_obj_shop_payment_van_request, checks
 * the VAN choice, writes the request, then uploads every row of the attachment grid's DataTable
 * under the returned req_id.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopVanRequest : FormDlgBase
    {
        /// <summary>
        /// Key of a stored request; a positive value switches setDialogData into view/process mode.
        /// It stays 0 for a new request.
        /// </summary>
        private long m_load_object_key;

        /// <summary>
        /// Used only in new-request mode. Both stay 0 when an object key is given, because the
        /// constructor sets either the key or these two, never both.
        /// </summary>
        private int m_shop_id;
        private int m_req_van_company_id;

        /// <summary>
        /// Holds both the registration fields and the processing fields. setDialogData or
        /// setDlgObjectData fill it and saveToDB writes it. Its req_id decides which field set
        /// setDlgObjectData copies from the controls.
        /// </summary>
        ObjShopPaymentVanRequest m_obj_shop_payment_van_request = new ObjShopPaymentVanRequest();

        /// <summary>
        /// Shop record used to prefill a new request and to show the shop name; its shop_id is also
        /// what the delivery-registration button sends.
        /// </summary>
        ObjShop m_obj_shop = new ObjShop();
        /// <summary>
        /// VAN setting keyed by shop and VAN company. Its login_id and login_pw feed the two
        /// read-only TID boxes, and the TID button reloads and saves it.
        /// </summary>
        ObjShopPaymentVanSetting m_obj_shop_payment_van_setting = new ObjShopPaymentVanSetting();


        public FormDlgShopVanRequest(Form _parent, long _obj_key, int _shop_id, int _req_van_company_id = 0)
        {
            InitializeComponent();

            this.ControlBox = true;
            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.SHOP_VAN_REQUEST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The key wins over the shop id. For example, (_obj_key 15, _shop_id 3) opens request
            // 15, and the shop then comes from that request's shop_id, not from 3. If neither is
            // positive, the dialog opens as a new request with shop id 0.
            if (0 < _obj_key)
            { 
                m_load_object_key = _obj_key;
            }
            else if (0 < _shop_id)
            {
                m_shop_id = _shop_id;
                m_req_van_company_id = _req_van_company_id;
            }

            // The combos must hold their items before setDialogData selects by key. Authority runs
            // last so its Enabled values override those set by setDialogData. For example,
            // ctr_btn_van_login_id_change, disabled in new mode, is enabled again for qualifying
            // companies.
            initDlgControl();
            setDialogData();
            setDialogControlAuthority();
        }

        private void initDlgControl()
        {
            // Each PROC_STATE value is added with its numeric value as the key, so
            // proc_state.ToString() in setDlgControlData can find the matching item.
            foreach (int ePROC_STATE in Enum.GetValues(typeof(ObjShopPaymentVanRequest.PROC_STATE)))
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state, ePROC_STATE.ToString(), ObjShopPaymentVanRequest.getProcStateString(ePROC_STATE));
            }
            // This is only an initial selection. setDlgControlData later selects by the request's
            // proc_state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, ObjShopPaymentVanRequest.getProcStateString(0), true);                        

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index is never filled in the data; gridView_CustomDrawCell paints a row
            // number into this column at draw time.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "파일명", "file_name", 300, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "확장자", "file_ext_name", 50, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "경로", "file_url", 50, true, DevExpress.Utils.HorzAlignment.Default, true, false);

            // The keys are "0", "1" and "2", with "0" as the placeholder prompt. setDlgObjectData
            // parses the selected key to an int for biz_ceo_gender_type, and setDlgControlData
            // selects by that int's string.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "0", "성별");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "1", "남성");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "2", "여성");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, "0", true);

            initTabPagePayOption();
        }

        /// <summary>
        /// Rebuilds the VAN combo from the database list. A "0" placeholder goes first so that an
        /// unchosen VAN parses to 0, which isVailDataToSave rejects.
        /// </summary>
        private void initTabPagePayOption()
        {
            ctr_cbx_van_company_id.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_van_company_id, "0", "- 미지정 -");
            ObjShopPaymentVanCompanyList l_obj_van_list = new ObjShopPaymentVanCompanyList();
            if (null != l_obj_van_list)
            {
                l_obj_van_list.loadListFromDB();
                Dictionary<int, ObjShopPaymentVanCompany> l_dic_van_list = l_obj_van_list.getDictionary();
                foreach (KeyValuePair<int, ObjShopPaymentVanCompany> l_kvp_van_info in l_dic_van_list)
                {
                    // Entries with key 0 or below are skipped, so none can collide with the "0"
                    // placeholder key.
                    if (0 < l_kvp_van_info.Key)
                    {
                        ObjShopPaymentVanCompany l_obj_van = l_kvp_van_info.Value;
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_van_company_id, l_obj_van.m_van_company_id.ToString(), l_obj_van.m_van_company_name);
                    }
                }
            }

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_van_company_id, "0", true);
        }

        /// <summary>
        /// Each selected path that still exists becomes one grid row holding the file name,
        /// extension and full local path. Paths that have vanished since selection are skipped
        /// without a message.
        /// </summary>
        private void ctr_btn_file_add_Click(object sender, EventArgs e)
        {
            openFileDialog.Title = "첨부파일 추가";
            openFileDialog.DefaultExt = "*.*";
            openFileDialog.Filter = "Any files (*.*)|*.*";
            openFileDialog.Multiselect = true;
            if (System.Windows.Forms.DialogResult.OK == openFileDialog.ShowDialog())
            {
                foreach (string l_selected_file_path in openFileDialog.FileNames)
                {
                    if (true == System.IO.File.Exists(l_selected_file_path))
                    {
                        ObjShopPaymentVanRequestFile l_obj_pay = new ObjShopPaymentVanRequestFile();

                        // Example: a selected "C:\docs\biz.pdf" gives Name "biz.pdf", Extension
                        // ".pdf", and the full path in file_url, which is later used as the upload
                        // source.
                        System.IO.FileInfo l_selected_file_info = new System.IO.FileInfo(l_selected_file_path);

                        l_obj_pay.file_name = l_selected_file_info.Name;
                        l_obj_pay.file_ext_name = l_selected_file_info.Extension;
                        l_obj_pay.file_url = l_selected_file_info.FullName;

                        // getGridViewDataSource creates and binds an empty schema table on first
                        // use, so files can be added before any list was loaded.
                        DataTable l_data_table = this.getGridViewDataSource();
                        if (null != l_data_table)
                        {
                            DataRow[] l_new_row = new DataRow[1];
                            l_new_row = new DataRow[1];
                            if (null != l_new_row)
                            {
                                l_new_row[0] = l_data_table.NewRow();
                            }

                            if (null != l_new_row[0])
                            {
                                // The row is filled from the file object before it joins the
                                // table, so the grid never shows a half-filled row.
                                ObjShopPaymentVanRequestFile.setTableData(ref l_new_row[0], l_obj_pay);
                                l_data_table.Rows.Add(l_new_row[0]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the attachment schema to a table loaded from the procedure, then binds it. Every
        /// column is made writable and nullable so that rows added from local files, which lack
        /// server-side values, can be inserted.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjShopPaymentVanRequestFile.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;
            foreach (DataColumn dc in _dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        public DataTable getGridViewDataSource()
        {
            // This returns whatever table is bound. A table is built and bound only when nothing
            // is bound yet, so callers always get a non-null table.
            DataTable ret_val = (DataTable)gridControl.DataSource;
            if (null == ret_val)
            {
                ret_val = new DataTable();
                if (null != ret_val)
                {
                    ObjShopPaymentVanRequestFile.makeTableSchema(ref ret_val);
                    gridControl.DataSource = ret_val;
                    foreach (DataColumn dc in ret_val.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return ret_val;
        }

        private void ctr_btn_file_del_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is nothing to remove.
            if (0 > gridView.FocusedRowHandle)
            {
                return;
            }
            // Deleting the row removes it from the bound DataTable, so fileUpload will not send
            // it.
            gridView.DeleteRow(gridView.FocusedRowHandle);
        }

        private void ctr_btn_file_down_Click(object sender, EventArgs e)
        {
            if (0 > gridView.FocusedRowHandle)
            {
                return;
            }

            ObjShopPaymentVanRequestFile l_obj_file = new ObjShopPaymentVanRequestFile();
            // The file object is rebuilt from the focused row. Its file_name becomes the suggested
            // save name, and the completion message appears only when downloadFile reports true.
            l_obj_file.setObj(gridView.GetFocusedDataRow());
            saveFileDialog.Title = "첨부파일 다운로드";
            saveFileDialog.FileName = l_obj_file.file_name;
            if (System.Windows.Forms.DialogResult.OK == saveFileDialog.ShowDialog())
            {
                if (true == l_obj_file.downloadFile(saveFileDialog.FileName))
                {
                    KnDevexpressFunc.showMessage("다운로드 완료!");
                }
            }
        }

        //RowHandle 0 base
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, and only a plain GridView sender is handled, so
            // other views draw unchanged.
            if ((0 > e.RowHandle) || ((typeof(DevExpress.XtraGrid.Views.Grid.GridView)) != sender.GetType()))
            {
                return;
            }

            try
            {
                if ("display_index" == e.Column.FieldName)
                {
                    // The number follows the row handle, not stored data: handle 0 shows "1" and
                    // handle 4 shows "5". Numbering therefore stays gap-free after a deletion.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// The request-save and processing-save buttons share objectSave. The req_id alone decides
        /// which fields get written.
        /// </summary>
        private void ctr_btn_req_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        private void objectSave()
        {
            // The controls are copied into the object first, because the check reads
            // req_van_company_id from the object, not from the combo.
            setDlgObjectData();
            if (!isVailDataToSave())
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                ObjProcedureResult l_result = m_obj_shop_payment_van_request.saveToDB();
                // A positive ResultCode means success, and ResultValue carries the request id: the
                // new id on insert, or the existing one on update. That id must be stored before
                // fileUpload, which tags every attachment with it.
                if (0 < l_result.ResultCode)
                {
                    this.m_obj_shop_payment_van_request.req_id = l_result.ResultValue;

                    if (0 < this.m_obj_shop_payment_van_request.req_id)
                    {
                        // The success message is shown only when every file was uploaded.
                        if (true == this.fileUpload(this.m_obj_shop_payment_van_request.req_id))
                        {
                            KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            KnDevexpressFunc.showMessage("요청은 저장 하였으나 일부 첨부파일 업로드에 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // The dialog closes with OK after either message, because the request
                        // itself was saved even if some uploads failed.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else if (string.Empty != l_result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(l_result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }

            // The wait cursor is reset here on the normal path and in the catch block when the
            // save throws.
            this.Cursor = Cursors.Default;
        }


        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void setDialogData()
        {
            if (0 < m_load_object_key)
            {
                // View/process mode. The registration fields and file add/delete are locked, while
                // download, the processing group and the agreement viewer are opened up.
                this.ctr_cbx_van_company_id.ReadOnly = true; 
                this.ctr_btn_file_add.Visible = false;
                this.ctr_btn_file_add.Enabled = false;
                this.ctr_btn_file_del.Visible = false;
                this.ctr_btn_file_del.Enabled = false;
                this.ctr_btn_file_down.Visible = true;
                this.ctr_btn_file_down.Enabled = true;
                this.ctr_btn_req_save.Visible = false;
                this.ctr_btn_req_save.Enabled = false;
                this.ctr_group_proc.Visible = true;
                this.ctr_group_proc.Enabled = true;
                this.ctr_btn_view_shop_van_agreement_doc.Enabled = true; 

                // Only direct children of the form whose exact type is TextEdit are matched.
                // MemoEdit and ComboBoxEdit are subclasses and fail the GetType equality, which is
                // why the gender combo and the request memo are locked separately below. Boxes
                // inside the group controls are not touched.
                foreach (System.Windows.Forms.Control lo_ctr in this.Controls)
                {
                    if (lo_ctr.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                    {
                        ((DevExpress.XtraEditors.TextEdit)lo_ctr).Properties.ReadOnly = true;
                    }
                }
                this.ctr_cbx_biz_ceo_gender_type.ReadOnly = true; 
                this.ctr_tbx_reg_memo.Properties.ReadOnly = true;

                // The processing state combo is ReadOnly from the designer, so it is unlocked
                // here, together with the processing memo.
                this.ctr_cbx_proc_state.Properties.ReadOnly = false;
                this.ctr_tbx_proc_memo.Properties.ReadOnly = false;
                this.ctr_btn_van_login_id_change.Enabled = true; 

                // The request must load first, because the shop and the VAN setting are fetched by
                // its shop_id and req_van_company_id.
                m_obj_shop_payment_van_request.loadFromDB(m_load_object_key);

                m_obj_shop.loadFromDB(m_obj_shop_payment_van_request.shop_id);
                m_obj_shop_payment_van_setting.LoadFromDB(m_obj_shop_payment_van_request.shop_id, m_obj_shop_payment_van_request.req_van_company_id);
                // A positive shop_id on the setting means a stored row was found. Otherwise both
                // TID boxes are cleared.
                if (0 < m_obj_shop_payment_van_setting.shop_id)
                {
                    this.ctr_lbl_van_login_id.Text = m_obj_shop_payment_van_setting.login_id;
                    this.ctr_lbl_van_login_pw.Text = m_obj_shop_payment_van_setting.login_pw; 
                }
                else
                {
                    this.ctr_lbl_van_login_id.Text = "";
                    this.ctr_lbl_van_login_pw.Text = "";
                }

                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_van_company_id, m_obj_shop_payment_van_request.req_van_company_id.ToString(), true);

                // The attachment list is queried by the req_id that was just loaded.
                loadViewData(); 
            }
            else
            {
                // New-request mode. The VAN combo is locked when the caller passed a VAN id, and
                // left open for the user to choose when it is 0.
                this.ctr_cbx_van_company_id.ReadOnly = (0 < m_req_van_company_id) ? true : false;
                this.ctr_btn_file_add.Visible = true;
                this.ctr_btn_file_add.Enabled = true;
                this.ctr_btn_file_del.Visible = true;
                this.ctr_btn_file_del.Enabled = true;
                this.ctr_btn_file_down.Visible = false;
                this.ctr_btn_file_down.Enabled = false;
                this.ctr_btn_req_save.Visible = true;
                this.ctr_btn_req_save.Enabled = true;
                this.ctr_group_proc.Visible = false;
                this.ctr_group_proc.Enabled = false;
                this.ctr_btn_view_shop_van_agreement_doc.Enabled = false; 
                this.ctr_btn_van_login_id_change.Enabled = false;
                 
                
                
                m_obj_shop.loadFromDB(m_shop_id); 
                // With m_req_van_company_id 0, the setting is looked up with VAN id 0. Its login
                // values are shown without the shop_id check used in view mode.
                m_obj_shop_payment_van_setting.LoadFromDB(m_shop_id, m_req_van_company_id);
                this.ctr_lbl_van_login_id.Text = m_obj_shop_payment_van_setting.login_id;
                this.ctr_lbl_van_login_pw.Text = m_obj_shop_payment_van_setting.login_pw;
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_van_company_id, m_req_van_company_id.ToString(), true);
                 

                // The logged-in user is recorded as the registrant; setDlgControlData shows it in
                // the read-only registrant boxes.
                m_obj_shop_payment_van_request.reg_company_id = AppCore.Instance.getLoginUserCompanyID();
                m_obj_shop_payment_van_request.reg_company_user_id = AppCore.Instance.getLoginUserObj().m_company_user_id;
                m_obj_shop_payment_van_request.reg_company_user_login_id = AppCore.Instance.getLoginUserObj().m_login_id;
                m_obj_shop_payment_van_request.reg_company_user_name = AppCore.Instance.getLoginUserObj().m_company_user_name;

                // order_reg_num is filled with the same shop birthdate value that
                // biz_ceo_birthdate receives below.
                m_obj_shop_payment_van_request.order_reg_num = m_obj_shop.biz_ceo_birthdate;
                m_obj_shop_payment_van_request.shop_id = m_obj_shop.shop_id;
                m_obj_shop_payment_van_request.biz_ceo_birthdate = m_obj_shop.biz_ceo_birthdate;
                m_obj_shop_payment_van_request.biz_num = m_obj_shop.biz_num;
                m_obj_shop_payment_van_request.biz_name = m_obj_shop.biz_name;
                m_obj_shop_payment_van_request.biz_ceo_name = m_obj_shop.biz_ceo_name;
                m_obj_shop_payment_van_request.biz_ceo_gender_type = m_obj_shop.biz_ceo_gender_type;
                m_obj_shop_payment_van_request.biz_type = m_obj_shop.biz_type;
                m_obj_shop_payment_van_request.biz_condition = m_obj_shop.biz_condition;
                m_obj_shop_payment_van_request.address = m_obj_shop.locate_address;
                m_obj_shop_payment_van_request.tel_num = m_obj_shop.tel_num;
                m_obj_shop_payment_van_request.mobile_num = m_obj_shop.mobile_num;
                m_obj_shop_payment_van_request.email = m_obj_shop.biz_email;

                m_obj_shop_payment_van_request.account_bank_name = m_obj_shop.account_bank_name;
                m_obj_shop_payment_van_request.account_num = m_obj_shop.account_num;
                m_obj_shop_payment_van_request.account_person_name = m_obj_shop.account_person_name;

                // A new request starts in processing state 0.
                m_obj_shop_payment_van_request.proc_state = 0;
            }
            // Both modes end by pushing the object's values into the controls.
            setDlgControlData();
        }

        public void setDialogControlAuthority()
        {
            // Any one of three conditions grants access. The third tests bit 65536 of the config
            // flag: a flag of 65537 gives 65537 & 65536 = 65536 > 0 and grants access, while 65535
            // gives 0 and does not.
            if ((true == AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) ||
                (true == AppCore.Instance.getLoginCompanyObj().isLevel_1_Company()) ||
                (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_flag & 65536)))
            {
                this.ctr_btn_van_login_id_change.Enabled = true;
                this.ctr_cbx_proc_state.Enabled = true;
                this.ctr_btn_save.Enabled = true;
                this.ctr_btn_van_nice_store_reg.Enabled = true;
            }
            else
            {
                this.ctr_btn_van_login_id_change.Enabled = false;
                this.ctr_cbx_proc_state.Enabled = false;
                this.ctr_btn_save.Enabled = false;
                this.ctr_btn_van_nice_store_reg.Enabled = false;
            }
        }

        public void loadViewData()
        {
            try
            {
                // Existing rows are cleared first, so a failed open or a null result leaves an
                // empty grid instead of stale rows.
                this.getGridViewDataSource().Clear();

                DataTable l_dt = null;

                using (ModelDBServer.MyDbConnection l_Conn = ModelDBServer.getConnection())
                {
                    if (true == l_Conn.openDB())
                    {
                        l_Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        l_Conn.addParameter("@_req_id", m_obj_shop_payment_van_request.req_id);

                        // The attachment list is fetched with the login key and the request id.
                        // The returned table then replaces the data source with its schema
                        // applied.
                        l_dt = l_Conn.execDatatableProcedure("ccp_ShopPaymentVanRequestFile_List");
                    }
                }

                if (null != l_dt)
                {
                    this.setGridViewDataSource(l_dt);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to AppCore.detectException, and the dialog stays open.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public void setDlgControlData()
        {
            string _reg_company_name = "";
            // A company is shown as "name [number]": name "A" with number "123" shows "A [123]",
            // while an empty number shows just "A". With no company id, the box stays empty.
            if (0 < m_obj_shop_payment_van_request.reg_company_id)
            {
                ObjCompany l_company = new ObjCompany();
                l_company.loadFromDB(m_obj_shop_payment_van_request.reg_company_id);
                _reg_company_name = l_company.company_name;
                if ("" != l_company.company_num)
                {
                    _reg_company_name += " [" + l_company.company_num + "]";
                }
            }
            ctr_tbx_reg_company_name.EditValue = _reg_company_name;

            string _reg_company_user_name = "";

            // Unlike the processor line below, this one is built without an id check, so an unset
            // registrant shows as " []".
            _reg_company_user_name = m_obj_shop_payment_van_request.reg_company_user_name + " [" + 
                                      m_obj_shop_payment_van_request.reg_company_user_login_id + "]";
            ctr_tbx_reg_company_user_name.EditValue = _reg_company_user_name;

            ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;

            tbxBizCeoBirthdate.EditValue = m_obj_shop_payment_van_request.biz_ceo_birthdate;
            ctr_tbx_biz_num.EditValue = m_obj_shop_payment_van_request.biz_num;
            ctr_tbx_biz_name.EditValue = m_obj_shop_payment_van_request.biz_name;
            ctr_tbx_biz_ceo_name.EditValue = m_obj_shop_payment_van_request.biz_ceo_name;
            ctr_tbx_biz_type.EditValue = m_obj_shop_payment_van_request.biz_type;
            ctr_tbx_biz_condition.EditValue = m_obj_shop_payment_van_request.biz_condition;
            ctr_tbx_address.EditValue = m_obj_shop_payment_van_request.address;
            // Phone numbers are formatted for display. setDlgObjectData reverses this with
            // parseNormalString before storing.
            ctr_tbx_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_shop_payment_van_request.tel_num);
            ctr_tbx_mobile_num.EditValue = KnUtil.formatTelNumber(m_obj_shop_payment_van_request.mobile_num);
            ctr_tbx_email.EditValue = m_obj_shop_payment_van_request.email;

            ctr_tbx_account_bank_name.EditValue = m_obj_shop_payment_van_request.account_bank_name;
            ctr_tbx_account_num.EditValue = m_obj_shop_payment_van_request.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_shop_payment_van_request.account_person_name;
            ctr_tbx_reg_memo.EditValue = m_obj_shop_payment_van_request.reg_memo;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, m_obj_shop_payment_van_request.biz_ceo_gender_type.ToString(), true);

            string _proc_company_name = "";
            if (0 < m_obj_shop_payment_van_request.proc_company_id)
            {
                ObjCompany l_company = new ObjCompany();
                l_company.loadFromDB(m_obj_shop_payment_van_request.proc_company_id);
                _proc_company_name = l_company.company_name;
                if ("" != l_company.company_num)
                {
                    _proc_company_name += " [" + l_company.company_num + "]";
                }
            }
            ctr_tbx_proc_company_name.EditValue = _proc_company_name;

            string _proc_company_user_name = "";
            // The processor appears only once a user id has been stamped on the request by a
            // processing save.
            if (0 < m_obj_shop_payment_van_request.proc_company_user_id)
            {
                _proc_company_user_name = m_obj_shop_payment_van_request.proc_company_user_name + " [" +
                                          m_obj_shop_payment_van_request.proc_company_user_login_id + "]";
            }
            ctr_tbx_proc_company_user_name.EditValue = _proc_company_user_name;

            // Selects by the numeric state, matching the keys added in initDlgControl.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, m_obj_shop_payment_van_request.proc_state.ToString(), true);
            ctr_tbx_proc_memo.EditValue = m_obj_shop_payment_van_request.proc_memo;
        }

        private void setDlgObjectData()
        {
            // A stored request (req_id not 0) writes only the processing fields and stamps the
            // current user as processor. A new request takes every registration field from the
            // controls.
            if (0 != m_obj_shop_payment_van_request.req_id)
            {
                //카드사 등록요청 처리상태 관련 필드
                m_obj_shop_payment_van_request.proc_state = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_proc_state));
                m_obj_shop_payment_van_request.proc_company_id = AppCore.Instance.getLoginUserCompanyID();
                m_obj_shop_payment_van_request.proc_company_user_id = AppCore.Instance.getLoginUserObj().m_company_user_id;
                m_obj_shop_payment_van_request.proc_company_user_login_id = AppCore.Instance.getLoginUserObj().m_login_id;
                m_obj_shop_payment_van_request.proc_company_user_name = AppCore.Instance.getLoginUserObj().m_company_user_name;
                m_obj_shop_payment_van_request.proc_memo = this.ctr_tbx_proc_memo.Text;
            }
            else
            {
                // The VAN id is read only for a new request. A stored request keeps the value
                // loaded from the database, which isVailDataToSave then checks.
                m_obj_shop_payment_van_request.req_van_company_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_van_company_id).ToString());
                //사업자등록정보
                m_obj_shop_payment_van_request.biz_ceo_birthdate = this.tbxBizCeoBirthdate.Text;
                m_obj_shop_payment_van_request.biz_num = ctr_tbx_biz_num.Text;
                m_obj_shop_payment_van_request.biz_name = ctr_tbx_biz_name.Text;
                m_obj_shop_payment_van_request.biz_ceo_name = ctr_tbx_biz_ceo_name.Text;
                m_obj_shop_payment_van_request.biz_ceo_gender_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_biz_ceo_gender_type));
                m_obj_shop_payment_van_request.biz_type = ctr_tbx_biz_type.Text;
                m_obj_shop_payment_van_request.biz_condition = ctr_tbx_biz_condition.Text;
                m_obj_shop_payment_van_request.address = ctr_tbx_address.Text;
                m_obj_shop_payment_van_request.tel_num = KnUtil.parseNormalString(ctr_tbx_tel_num.Text);
                m_obj_shop_payment_van_request.mobile_num = KnUtil.parseNormalString(ctr_tbx_mobile_num.Text);
                m_obj_shop_payment_van_request.email = ctr_tbx_email.Text;

                m_obj_shop_payment_van_request.account_bank_name = ctr_tbx_account_bank_name.Text;
                m_obj_shop_payment_van_request.account_num = ctr_tbx_account_num.Text;
                m_obj_shop_payment_van_request.account_person_name = ctr_tbx_account_person_name.Text;

                m_obj_shop_payment_van_request.reg_memo = ctr_tbx_reg_memo.Text;

                // Whatever the user entered, a new request is always saved with processing state
                // 0.
                m_obj_shop_payment_van_request.proc_state = 0;
            }
        }

        //데이터 형식 체크
        private bool isVailDataToSave()
        {
            // The only check made: the VAN id must be positive, so the "0" placeholder fails.
            // Example: the user leaves "- 미지정 -" selected, the key parses to 0, and the save stops
            // with an error message.
            if (0 >= m_obj_shop_payment_van_request.req_van_company_id)
            {
                KnDevexpressFunc.showMessage("요청할 VAN 시스템을 선택 해 주십시오.", MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        //- 첨부파일 처리
        private bool fileUpload(long _req_id)
        {
            // Every row in the grid is processed, whether loaded from the server or newly added. A
            // failed upload does not stop the loop, so later files are still sent.
            DataTable dt = this.getGridViewDataSource();
            ObjShopPaymentVanRequestFile l_obj_file = null;
            bool ret_val = true;

            if ((null != dt) && (0 < _req_id))
            {
                // file_id is the row's position, counting from 0: three rows get ids 0, 1 and 2,
                // whatever ids those rows held before.
                int rowId = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    l_obj_file = new ObjShopPaymentVanRequestFile();
                    l_obj_file.setObj(dr);
                    l_obj_file.req_id = _req_id;
                    l_obj_file.file_id = rowId++;

                    // A stored attachment (req_id already set in its row) has no local file and
                    // sends nothing, so only a newly added file counts when its upload fails.
                    if ("" == l_obj_file.saveToWeb() && 0 == KnUtil.getDataRowInt64(dr, "req_id"))
                    {
                        ret_val = false;
                    }
                }
            }
            // This returns false when any per-file upload failed.
            return ret_val;
        }

        /// <summary>
        /// Checks the request's shop and VAN ids, reloads the stored setting, and opens the setting
        /// editor. It then copies the five edited values back and saves them. The TID boxes update
        /// only on a positive ResultCode, but any server message is shown either way.
        /// </summary>
        private void ctr_btn_van_login_id_change_Click(object sender, EventArgs e)
        {
            int _shop_id = m_obj_shop_payment_van_request.shop_id;
            int _van_company_id = m_obj_shop_payment_van_request.req_van_company_id;

            if (_shop_id == 0)
            {
                KnDevexpressFunc.showMessage("대상 가맹점정보가 없습니다. 확인 해 주십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (_van_company_id == 0)
            {
                KnDevexpressFunc.showMessage("대상의 결제 VAN 시스템 정보가 없습니다. 확인 해 주십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A negative shop id passes the zero check above but is skipped here without a
            // message.
            if (0 < _shop_id)
            {
                m_obj_shop_payment_van_setting.LoadFromDB(_shop_id, _van_company_id);

                FormDlgShopPaymentVanSettingAdd l_dlg = new FormDlgShopPaymentVanSettingAdd(this, m_obj_shop_payment_van_setting);
                if (DialogResult.OK == l_dlg.ShowDialog())
                {
                    m_obj_shop_payment_van_setting.biz_name = l_dlg.m_input_van_biz_name;
                    m_obj_shop_payment_van_setting.biz_num = l_dlg.m_input_van_biz_num;
                    m_obj_shop_payment_van_setting.biz_ceo_name = l_dlg.m_input_van_biz_ceo_name;
                    m_obj_shop_payment_van_setting.login_id = l_dlg.m_input_van_login_id;
                    m_obj_shop_payment_van_setting.login_pw = l_dlg.m_input_van_login_pw;
                    ObjProcedureResult l_result = m_obj_shop_payment_van_setting.SaveToDB(_shop_id, _van_company_id);
                    if (0 < l_result.ResultCode)
                    {
                        this.ctr_lbl_van_login_id.Text = m_obj_shop_payment_van_setting.login_id;
                        this.ctr_lbl_van_login_pw.Text = m_obj_shop_payment_van_setting.login_pw;
                    }
                    if (0 < l_result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(l_result.ResultMessage, "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the agreement viewer for the request's shop_id.
        /// </summary>
        private void ctr_btn_view_shop_van_agreement_doc_Click(object sender, EventArgs e)
        {
            FormDlgShopPaymentVanCompanyAgreement l_dlg = new FormDlgShopPaymentVanCompanyAgreement(this, m_obj_shop_payment_van_request.shop_id, true);
            l_dlg.ShowDialog();
        }

        private void ctr_btn_van_nice_store_reg_Click(object sender, EventArgs e)
        {
            if (null == m_obj_shop_payment_van_request)
            {
                return;
            }
            // Only requests whose req_van_company_id is 6 are accepted. Any other value shows a
            // notice and returns.
            if( 6 != m_obj_shop_payment_van_request.req_van_company_id)
            {
                KnDevexpressFunc.showMessage("나이스 요청한 경우만 사용 가능한 기능입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int _shop_id = m_obj_shop.shop_id;
            int _van_company_id = m_obj_shop_payment_van_request.req_van_company_id;

            // The number is sent in two forms: digits only, where "123-45-67890" becomes
            // "1234567890", and those digits re-formatted by formatBizNum.
            string _biz_num_number = m_obj_shop_payment_van_request.biz_num.Replace("-", "");
            string _biz_num_with_hypen = KnUtil.formatBizNum(m_obj_shop_payment_van_request.biz_num.Replace("-", ""));
            string _biz_name = m_obj_shop_payment_van_request.biz_name;
            string _biz_ceo_name = m_obj_shop_payment_van_request.biz_ceo_name;

            ObjVanNiceRequestForDeliveryReg l_obj_van_nice = new ObjVanNiceRequestForDeliveryReg();
            // There are three stages: loading the API info, sending the registration request, and
            // storing the result. Each failure reports its own message.
            if( l_obj_van_nice.loadFromApiInfo(_shop_id, _van_company_id))
            {
                if( l_obj_van_nice.requestDeliveryReg(_biz_num_number, _biz_num_with_hypen, _biz_name, _biz_ceo_name) )
                {
                    ObjProcedureResult l_result = l_obj_van_nice.saveResultToDB(_shop_id, _van_company_id, l_obj_van_nice.getLastErrorCode());
                    if( null != l_result )
                    {
                        // Only ResultCode 1 counts as success here, unlike the positive-code test
                        // in objectSave. Other codes show the server's message if it has one.
                        if( 1 == l_result.ResultCode )
                        {
                            KnDevexpressFunc.showMessage(l_obj_van_nice.getLastErrorMessage(), "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (0 < l_result.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(l_result.ResultMessage, "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage(l_obj_van_nice.getLastErrorMessage(), "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
            }
            else
            {
                // Message precedence when the API info fails to load: the API message first, then
                // the object's last error, then a generic network text.
                if( 0 < l_obj_van_nice.m_req_api_msg.Length)
                {
                    KnDevexpressFunc.showMessage(l_obj_van_nice.m_req_api_msg, "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (0 < l_obj_van_nice.getLastErrorMessage().Length)
                {
                    KnDevexpressFunc.showMessage(l_obj_van_nice.getLastErrorMessage(), "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 통신 중 알수 없는 에러가 반환 되었습니다. 잠시 후 다시 시도 해 주십시오.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Changing the VAN selection has no immediate effect; the combo is read only when
        /// setDlgObjectData runs for a new request.
        /// </summary>
        private void ctr_cbx_van_company_id_SelectedIndexChanged(object sender, EventArgs e)
        {
             
        }
    }
}

/*
 * Removes, in bulk, the external platform mappings of every shop that belongs to one company, and
 * lists the ones that could not be removed. The constructor loads the company, sets up the grid
 * columns and builds the fail-table schema. A button click asks for confirmation, resets the
 * counters and starts mappingCancelAsync. That method reads the shop list through the
 * ccp_Shop_List procedure on the calling thread, then walks the shops on a background task,
 * calling thirteen per-platform cancel methods for each shop in a fixed order. Each cancel method
 * reports its failures through addFailRow, which appends to m_fail_list_dt and raises
 * m_fail_count; the task binds that table to the grid only after the last shop.
 */
namespace TelsaVan.CompanyUserPc.FormDialog
{
    using AppMain;
    using Controller;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Lanlabex.Utility;
    using Model;
    using Newtonsoft.Json;
    using Object;
    using TelsaVan.CompanyUserPc.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Device.Location;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class FormDlgCompanyShopMappingCancel : FormDlgBase
    {
        /// <summary>
        /// Company whose shops are processed. It is loaded once in the constructor, and every run
        /// reads its name, id and level from it, so the dialog always works on the company id given
        /// at construction.
        /// </summary>
        ObjCompany m_obj_company = new ObjCompany();

        // 가맹점 리스트.
        DataTable m_shop_list_dt;

        // 작업 진행 건수.
        int m_process_count = 0;

        // 실패 건수.
        int m_fail_count = 0;

        // 실패 리스트.
        DataTable m_fail_list_dt = new DataTable();

        /// <summary>
        /// The order of the steps matters. The controls must exist before initView writes into
        /// them, and the company must be loaded first because initView copies its name into the
        /// text box.
        /// </summary>
        public FormDlgCompanyShopMappingCancel(Form _parent, int _company_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            m_obj_company.loadFromDB(_company_id);

            initView();

            // Adds the four fail-table columns once per dialog. Adding a column name that already
            // exists to a DataTable throws, so each run clears the rows rather than rebuilding the
            // table.
            makeFailTableSchema();
        }


        /// <summary>
        /// 데이터 그리드 뷰 초기화.
        /// </summary>
        private void initView()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = true;

            // Both text boxes are read-only and take no tab stop, so only code sets them; the fail
            // count stays empty until a run finishes.
            ctr_tbx_company_name.Text = m_obj_company.company_name;
            ctr_tbx_fail_count.Text = "";

            GridView gv_list = (GridView)this.gridControl.MainView;
            // The grid stays unbound until a run completes, so at first it shows only the column
            // headers.
            gridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gv_list, this.Font);
            if (null != gv_list)
            {
                gv_list.OptionsView.ColumnAutoWidth = true;

                // Existing columns are removed first, so only the four added below are shown.
                KnDevexpressFunc.gridviewColumnClearAll(gv_list);

                // These field names must match the columns created in makeFailTableSchema, because
                // the grid is later bound straight to m_fail_list_dt; a renamed field on one side
                // would leave that grid column empty.
                KnDevexpressFunc.gridviewColumnAdd(gv_list, "순번", "display_index", 10, true, DevExpress.Utils.HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gv_list, "대리점", "company_name", 70, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gv_list, "가맹점", "shop_name", 70, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gv_list, "실패", "fail_mapping", 40, true, DevExpress.Utils.HorzAlignment.Center);

            }
        }

        /// <summary>
        /// 실패 리스트 스키마 생성.
        /// </summary>
        private void makeFailTableSchema()
        {
            // display_index holds the running fail number assigned by addFailRow, and fail_mapping
            // holds the platform label passed by the cancel method that failed.
            m_fail_list_dt.Columns.Add("display_index", typeof(Int32));
            m_fail_list_dt.Columns.Add("company_name", typeof(String));
            m_fail_list_dt.Columns.Add("shop_name", typeof(String));
            m_fail_list_dt.Columns.Add("fail_mapping", typeof(String));
        }

        /// <summary>
        /// 일괄 매핑 해지 여부 확인.
        /// </summary>
        /// <returns></returns>
        private bool confirmMappingCancel(bool _is_levle_1_comapny)
        {
            String str_msg = "";
            // The two messages differ only in scope. A level-1 company's run covers shops of the
            // subordinate companies too, which matches the include-sub flag that
            // getCompanyShopList sends for the same level check.
            if (_is_levle_1_comapny)
            {
                str_msg = "[" + m_obj_company.company_name + "] " + "\n본사를 포함한 모든 대리점에 소속 된 가맹점 매핑이 일괄 해지됩니다. " + "\n계속 하시겠습니까?";
            }
            else
            {
                str_msg = "[" + m_obj_company.company_name + "] " + "\n해당 대리점에 소속 된 가맹점 매핑이 일괄 해지됩니다. " + "\n계속 하시겠습니까?";
            }

            // Only OK starts the run; Cancel returns false and the click handler then leaves the
            // counters and the fail table untouched.
            return KnDevexpressFunc.showMessage(str_msg, "확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK;
        }

        /// <summary>
        /// 가맹점 매핑 해지 비동기 (외부 API).
        /// </summary>
        private void mappingCancelAsync()
        {
            // Clears the previous fail count and marks the start of a new run in the state label.
            ctr_tbx_fail_count.Text = "";
            lb_process_state.Text = "작업 시작";

            // Name and id are copied into locals before the task starts, so the background loop
            // uses these values rather than reading the company object from the worker thread.
            String company_name = m_obj_company.company_name;
            int company_id = m_obj_company.company_id;

            try
            {
                // The shop query runs synchronously on the calling thread before any task exists.
                // It returns null only when it threw. It returns an empty list when the connection
                // did not open, and in that case the task runs over no shops and reports a fail
                // count of 0.
                List<KeyValuePair<int, String>> company_shop_list = getCompanyShopList(company_id, m_obj_company.isLevel_1_Company());

                if (null != company_shop_list)
                {
                    // The loop runs on a thread-pool task, so every control update goes through
                    // Invoke, while the cancel methods and addFailRow run on the task itself.
                    // mappingCancelAsync returns as soon as the task has been started.
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        // 작업
                        foreach (KeyValuePair<int, String> shop_data in company_shop_list)
                        {
                            // Counted before the label update, so the label shows the position of
                            // the shop being processed now; with 5 shops, the second pass shows 2
                            // / 5.
                            m_process_count++;

                            // Invoke blocks the task until the UI thread has set the label, so the
                            // label never lags more than one shop behind the loop.
                            this.Invoke(new Action(delegate
                            {
                                lb_process_state.Text = String.Format("작업중 \n{0} / {1}", m_process_count, company_shop_list.Count);
                            }));

                            // Each pair comes from getCompanyShopList, with shop_id as the key and
                            // shop_name as the value. The shop name is written into fail rows and
                            // the id selects the mapping records.
                            int shop_id = shop_data.Key;
                            String shop_name = shop_data.Value;

                            // 푸드 테크 매핑 해지.        
                            mappingCancelFoodTech(company_name, shop_id, shop_name);

                            // 롯데 GRS 매핑 해지.        
                            mappingCancelLotteCrm(company_name, shop_id, shop_name);

                            // 대구로 매핑 해지.
                            mappingCancelDaeguro(company_name, shop_id, shop_name);

                            // 코나이 매핑 해지.
                            mappingCancelKonaI(company_name, shop_id, shop_name);

                            // 비욘드 매핑 해지.
                            mappingCancelBydBetween(company_name, shop_id, shop_name);

                            // 비욘드 요배달 매핑 해지.
                            mappingCancelBydYobaedal(company_name, shop_id, shop_name);

                            // SPC 매핑 해지.
                            mappingCancelSpc(company_name, shop_id, shop_name);

                            // 이마트24 매핑 해지.
                            mappingCancelEmart24(company_name, shop_id, shop_name);

                            // 카카오 매핑 해지.        
                            mappingCancelKmDobo(company_name, shop_id, shop_name);

                            // 푸드 테크 통합 배송 매핑 해지.        
                            mappingCancelFoodTechCombined(company_name, shop_id, shop_name);

                            // KFC 매핑 해지.        
                            mappingCancelKFC(company_name, shop_id, shop_name);

                            // 맥도날드 매핑 해지.        
                            mappingCancelMcdonalds(company_name, shop_id, shop_name);

                            // 부릉 B2B 매핑 해지.        
                            mappingCancelRalnolinB2b(company_name, shop_id, shop_name);
                        }

                        // Runs after every shop has passed through all thirteen cancel methods. A
                        // failure in one platform does not stop the others, and one shop can add
                        // several rows. For example, two failing mapping rows in
                        // mappingCancelFoodTech plus a failure in mappingCancelKFC give three rows
                        // numbered 1 to 3 and a fail count of 3.
                        this.Invoke(new Action(delegate
                        {
                            // m_fail_list_dt is cleared together with m_fail_count before each
                            // run, so the grid shows only the rows of the latest run.
                            gridControl.DataSource = m_fail_list_dt;
                            ctr_tbx_fail_count.Text = m_fail_count.ToString();
                            lb_process_state.Text = "작업 완료";
                        }));
                    });
                }
                else
                {
                    // Reached only when getCompanyShopList caught an exception. No task is
                    // started, so the state label keeps the start text.
                    KnDevexpressFunc.showMessage("가맹점 조회에 실패 했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e)
            {
                // This handler covers only the steps on the calling thread before the task starts.
                // Exceptions raised inside the started task are outside this try block.
                AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// 소속 가맹점 리스트 리턴.
        /// </summary>
        /// <param name="_company_id"></param>
        private List<KeyValuePair<int, String>> getCompanyShopList(int _company_id, bool _is_level_1_company)
        {
            // Any exception, whether from the connection, the procedure call or a row read, yields
            // null, and mappingCancelAsync reports null as a failed shop query.
            try
            {
                List<KeyValuePair<int, String>> list = new List<KeyValuePair<int, String>>();
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When the connection does not open, the empty list is returned rather than
                    // null.
                    if (conn.openDB())
                    {
                        // The login key of the current user goes with the query, and group id -1
                        // is passed as it stands.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        conn.addParameter("@_group_id", -1);
                        // Sends 1 for a level-1 company and 0 otherwise, the same check that
                        // chooses the wider confirmation text.
                        conn.addParameter("@_is_include_sub", _is_level_1_company ? 1 : 0);

                        // The whole result is also kept in m_shop_list_dt, but the run uses only
                        // the id and name pairs built below.
                        m_shop_list_dt = conn.execDatatableProcedure("ccp_Shop_List");

                        foreach (DataRow row in m_shop_list_dt.Rows)
                        {
                            String shop_name = KnUtil.getDataRowString(row, "shop_name");
                            int shop_id = KnUtil.getDataRowInt32(row, "shop_id");

                            list.Add(new KeyValuePair<int, String>(shop_id, shop_name));
                        }
                    }
                }
                return list;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 가맹점 푸드 테크 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelFoodTech(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Removal here works per mapping row. Every row loaded for the shop is sent to the
            // platform and then saved locally. Each row that fails adds its own fail row, so one
            // shop can report several failures for this platform.
            ControllerExternApiFoodTech controller_food_tech = new ControllerExternApiFoodTech();
            ObjExternApiShopFoodTechMapping obj_food_tech = new ObjExternApiShopFoodTechMapping();

            // A null table means nothing is processed and no failure is reported for this
            // platform.
            DataTable ext_shop_mapping_dt = obj_food_tech.loadFromDB(_shop_id);

            if (null != ext_shop_mapping_dt)
            {
                foreach (DataRow shop_mapping_row in ext_shop_mapping_dt.Rows)
                {
                    // A new object per row keeps one row's values from carrying over into the next
                    // request.
                    ObjExternApiShopFoodTechMapping obj_foodtech_shop = new ObjExternApiShopFoodTechMapping();
                    obj_foodtech_shop.setObj(shop_mapping_row);
                    // useYn "N" asks the platform to release the shop.
                    obj_foodtech_shop.SHOP_YN = "N";
                    ObjExternApiFoodTechStoreRegRes food_tech_shop_reg_res = controller_food_tech.requestStoreReg(obj_foodtech_shop);

                    // Only result code "0000" on a successful response counts as unlinked on the
                    // platform side. The local record is saved with SHOP_YN = "N" only after that, so
                    // a shop the platform did not release is never marked unlinked locally.
                    if (food_tech_shop_reg_res != null && food_tech_shop_reg_res.is_success == true && food_tech_shop_reg_res.result_code != null && food_tech_shop_reg_res.result_code.Equals("0000"))
                    {
                        ObjProcedureResult result = obj_foodtech_shop.saveToDB(_shop_id);

                        // continue skips the fail row. Any other outcome, such as no response,
                        // is_success false, a code other than 0000, or a save that did not return
                        // 1, falls through to addFailRow.
                        if (result != null && 1 == result.ResultCode)
                        {
                            continue;
                        }
                    }
                    addFailRow(_comapny_name, _shop_name, "푸드테크");
                }
            }
        }

        /// <summary>
        /// 롯데 GRS 매핑 해지.
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelLotteCrm(String _comapny_name, int _shop_id, String _shop_name)
        {
            // No remote call is made here: the change is a local save only. The mapping counts as
            // present when either brandCode or branchId is non-empty. Clearing both and setting
            // link_platform_cd to 0 is what marks it removed.
            ObjExternApiShopLotteCrmMapping obj_lotte_crm_mapping = new ObjExternApiShopLotteCrmMapping();

            obj_lotte_crm_mapping.loadFromDB(_shop_id);

            if (null != obj_lotte_crm_mapping)
            {
                // A shop with both values empty is skipped without a fail row, so unmapped shops
                // add nothing.
                if (obj_lotte_crm_mapping.brandCode != "" || obj_lotte_crm_mapping.branchId != "")
                {
                    obj_lotte_crm_mapping.shop_id = _shop_id;
                    obj_lotte_crm_mapping.link_platform_cd = 0;
                    obj_lotte_crm_mapping.brandCode = "";
                    obj_lotte_crm_mapping.branchId = "";

                    ObjProcedureResult result = obj_lotte_crm_mapping.saveToDB(_shop_id);

                    if (result != null)
                    {
                        // A result code of 1, or a message equal to this exact text, counts as
                        // success. The comparison is on the exact string, so any other message is
                        // reported as a failure.
                        if (1 == result.ResultCode || "등록 할 매장코드 필요" == result.ResultMessage)
                        {
                            return;
                        }
                    }

                    // Adds at most one fail row per shop, since there is a single mapping object
                    // for it.
                    addFailRow(_comapny_name, _shop_name, "롯데 GRS");
                }
            }
        }

        /// <summary>
        /// 가맹점 대구로 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelDaeguro(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Like mappingCancelFoodTech, this sends one remote request per mapping row. On
            // success it deletes the local row instead of updating it.
            ControllerExternApiDaeguro controller_daeguro = new ControllerExternApiDaeguro();
            ObjExternApiShopDaeguroMapping obj_daeguro = new ObjExternApiShopDaeguroMapping();

            DataTable ext_shop_mapping_dt = obj_daeguro.loadFromDB(_shop_id);

            if (null != ext_shop_mapping_dt)
            {
                foreach (DataRow shop_mapping_row in ext_shop_mapping_dt.Rows)
                {
                    ObjExternApiShopDaeguroMapping obj_daeguro_shop = new ObjExternApiShopDaeguroMapping();
                    obj_daeguro_shop.setObj(shop_mapping_row);
                    // The true flag is passed as it stands. Success needs a response with
                    // is_success set and RESULT_CODE equal to 00.
                    ObjExternApiDaeguroShopRegRes daeguro_shop_reg_res = controller_daeguro.requestShopMapping(obj_daeguro_shop, true);

                    if (daeguro_shop_reg_res != null && daeguro_shop_reg_res.is_success == true && daeguro_shop_reg_res.RESULT_CODE != null && daeguro_shop_reg_res.RESULT_CODE.Equals("00"))
                    {
                        // The delete runs only after the platform accepted the request. A delete
                        // that does not return 1 is still reported as a failure, even though the
                        // platform side was already released.
                        ObjProcedureResult result = obj_daeguro_shop.deleteToDB(_shop_id);

                        if (result != null && 1 == result.ResultCode)
                        {
                            continue;
                        }
                    }
                    addFailRow(_comapny_name, _shop_name, "대구로");
                }
            }
        }

        /// <summary>
        /// 가맹점 코나I 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelKonaI(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Local save only, like mappingCancelLotteCrm. A non-empty merchant_id means the shop
            // is mapped, and saving it empty removes the mapping.
            ObjExternApiShopKonaIMapping obj_konai_mapping = new ObjExternApiShopKonaIMapping();

            obj_konai_mapping.loadFromDB(_shop_id);

            if (null != obj_konai_mapping)
            {
                if (obj_konai_mapping.merchant_id != "")
                {
                    obj_konai_mapping.shop_id = _shop_id;
                    obj_konai_mapping.merchant_id = "";

                    ObjProcedureResult result = obj_konai_mapping.saveToDB(_shop_id);

                    if (result != null)
                    {
                        // Same success rule as mappingCancelLotteCrm, including the exact message
                        // text.
                        if (1 == result.ResultCode || "등록 할 매장코드 필요" == result.ResultMessage)
                        {
                            return;
                        }
                    }

                    addFailRow(_comapny_name, _shop_name, "코나아이");
                }
            }
        }

        /// <summary>
        /// 가맹점 비욘드 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelBydBetween(String _comapny_name, int _shop_id, String _shop_name)
        {
            // For each mapping row, this sends its storeId and agencyCode with false as the third
            // argument, then saves the row locally as unmapped.
            ControllerExternApiBydBetween controller_byd = new ControllerExternApiBydBetween();
            ObjExternApiShopBydBetweenMapping obj_byd_between = new ObjExternApiShopBydBetweenMapping();

            DataTable ext_shop_mapping_dt = obj_byd_between.loadFromDB(_shop_id);

            if (null != ext_shop_mapping_dt)
            {
                foreach (DataRow shop_mapping_row in ext_shop_mapping_dt.Rows)
                {
                    ObjExternApiShopBydBetweenMapping obj_byd_shop = new ObjExternApiShopBydBetweenMapping();
                    obj_byd_shop.setObj(shop_mapping_row);

                    ObjExternApiBydBetweenRequestRes.SendPostStoreMappingRes byd_between_shop_mapping_res =
                        controller_byd.requestStoreMapping(obj_byd_shop.storeId, obj_byd_shop.agencyCode, false);

                    // When the remote request does not return status 200, a fail row is recorded.
                    // A failed local save after a 200 is reported as well.
                    if (byd_between_shop_mapping_res != null && byd_between_shop_mapping_res.statusCode == 200)
                    {
                        // isMapping is set only after status 200, so the local row changes only
                        // when the remote side answered with success.
                        obj_byd_shop.isMapping = 0;
                        ObjProcedureResult result = obj_byd_shop.saveToDB(_shop_id);

                        if (result == null || 1 != result.ResultCode)
                        {
                            addFailRow(_comapny_name, _shop_name, "비욘드");
                        }
                    }
                    else
                    {
                        addFailRow(_comapny_name, _shop_name, "비욘드");
                    }
                }
            }
        }

        /// <summary>
        /// 가맹점 비욘드 요배달 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelBydYobaedal(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Like mappingCancelKmDobo, mappingCancelFoodTechCombined and
            // mappingCancelRalnolinB2b, this uses an is_use flag. Any non-zero value counts as
            // mapped, saving 0 removes the mapping, and only result code 1 counts as success.
            ObjExternApiShopBydYobaedalMapping obj_byd_yobaedal_mapping = new ObjExternApiShopBydYobaedalMapping();

            obj_byd_yobaedal_mapping.loadFromDB(_shop_id);

            if (null != obj_byd_yobaedal_mapping)
            {
                if (obj_byd_yobaedal_mapping.is_use != 0)
                {
                    obj_byd_yobaedal_mapping.shop_id = _shop_id;
                    obj_byd_yobaedal_mapping.is_use = 0;

                    ObjProcedureResult result = obj_byd_yobaedal_mapping.saveToDB(_shop_id);

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "비욘드 요배달");
                }


            }
        }

        /// <summary>
        /// 가맹점 SPC 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelSpc(String _comapny_name, int _shop_id, String _shop_name)
        {
            // A non-empty spc_shop_code means the shop is mapped. Unlike mappingCancelLotteCrm,
            // only result code 1 counts as success; no message text is accepted.
            ObjExternApiShopSpcConnect9Mapping obj_spc_mapping = new ObjExternApiShopSpcConnect9Mapping();

            obj_spc_mapping.loadFromDB(_shop_id);

            if (null != obj_spc_mapping)
            {
                if (obj_spc_mapping.spc_shop_code != "")
                {
                    obj_spc_mapping.shop_id = _shop_id;
                    obj_spc_mapping.spc_shop_code = "";

                    ObjProcedureResult result = obj_spc_mapping.saveToDB(_shop_id);

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "SPC");
                }
            }
        }


        /// <summary>
        /// 가맹점 이마트24 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelEmart24(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Same rules as mappingCancelKonaI: merchant_id is cleared, and either result code 1
            // or the exact message text counts as success.
            ObjExternApiShopEmart24Mapping obj_emart24_mapping = new ObjExternApiShopEmart24Mapping();

            obj_emart24_mapping.loadFromDB(_shop_id);

            if (null != obj_emart24_mapping)
            {
                if (obj_emart24_mapping.merchant_id != "")
                {
                    obj_emart24_mapping.shop_id = _shop_id;
                    obj_emart24_mapping.merchant_id = "";

                    ObjProcedureResult result = obj_emart24_mapping.saveToDB(_shop_id);

                    if (result != null)
                    {
                        if (1 == result.ResultCode || "등록 할 매장코드 필요" == result.ResultMessage)
                        {
                            return;
                        }
                    }

                    addFailRow(_comapny_name, _shop_name, "이마트24");
                }
            }
        }

        /// <summary>
        /// 가맹점 카카오맵 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelKmDobo(String _comapny_name, int _shop_id, String _shop_name)
        {
            // A shop whose is_use is already 0 is skipped without a fail row.
            ObjExternApiShopKmDoboMapping obj_kmdobo_mapping = new ObjExternApiShopKmDoboMapping();

            obj_kmdobo_mapping.loadFromDB(_shop_id);

            if (null != obj_kmdobo_mapping)
            {
                if (obj_kmdobo_mapping.is_use != 0)
                {
                    obj_kmdobo_mapping.shop_id = _shop_id;
                    obj_kmdobo_mapping.is_use = 0;

                    ObjProcedureResult result = obj_kmdobo_mapping.saveToDB(_shop_id);

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "카카오");
                }
            }
        }

        /// <summary>
        /// 가맹점 푸드 테크 통합 배송 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelFoodTechCombined(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Local save only. A non-zero is_use is saved as 0, and any result other than code 1
            // adds one fail row for this shop.
            ObjExternApiShopFoodTechCombinedMapping obj_food_tech_comb_mapping = new ObjExternApiShopFoodTechCombinedMapping();

            obj_food_tech_comb_mapping.loadFromDB(_shop_id);

            if (null != obj_food_tech_comb_mapping)
            {
                if (obj_food_tech_comb_mapping.is_use != 0)
                {
                    obj_food_tech_comb_mapping.shop_id = _shop_id;
                    obj_food_tech_comb_mapping.is_use = 0;

                    ObjProcedureResult result = obj_food_tech_comb_mapping.saveToDB(_shop_id);

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "통합배송");
                }
            }
        }

        /// <summary>
        /// 가맹점 KFC B2B 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelKFC(String _comapny_name, int _shop_id, String _shop_name)
        {
            // Local save only. A non-empty shop_code is saved empty, and only result code 1 counts
            // as success.
            ObjExternApiShopKfcMapping obj_kfc_mapping = new ObjExternApiShopKfcMapping();

            obj_kfc_mapping.loadFromDB(_shop_id);

            if (null != obj_kfc_mapping)
            {
                if (obj_kfc_mapping.shop_code != "")
                {
                    obj_kfc_mapping.shop_id = _shop_id;
                    obj_kfc_mapping.shop_code = "";

                    ObjProcedureResult result = obj_kfc_mapping.saveToDB(_shop_id);

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "KFC");
                }
            }
        }

        /// <summary>
        /// 가맹점 맥도날드 B2B 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelMcdonalds(String _comapny_name, int _shop_id, String _shop_name)
        {
            ObjExternApiShopMcdonaldsMapping obj_mcdonalds_mapping = new ObjExternApiShopMcdonaldsMapping();

            obj_mcdonalds_mapping.loadFromDB(_shop_id);

            if (null != obj_mcdonalds_mapping)
            {
                if (obj_mcdonalds_mapping.shop_code != "")
                {
                    obj_mcdonalds_mapping.shop_id = _shop_id;
                    obj_mcdonalds_mapping.shop_code = "";

                    // This save takes no shop id argument, unlike the other platforms, so it
                    // relies on the shop_id set on the object just above.
                    ObjProcedureResult result = obj_mcdonalds_mapping.saveToDB();

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "맥도날드");
                }
            }
        }

        /// <summary>
        /// 가맹점 부릉 B2B 매핑 해지
        /// </summary>
        /// <param name="_shop_id"></param>
        private void mappingCancelRalnolinB2b(String _comapny_name, int _shop_id, String _shop_name)
        {
            ObjExternApiShopRalnolinB2bMapping obj_ralnolin_b2b_mapping = new ObjExternApiShopRalnolinB2bMapping();

            obj_ralnolin_b2b_mapping.loadFromDB(_shop_id);

            if (null != obj_ralnolin_b2b_mapping)
            {
                if (obj_ralnolin_b2b_mapping.is_use != 0)
                {
                    obj_ralnolin_b2b_mapping.shop_id = _shop_id;
                    obj_ralnolin_b2b_mapping.is_use = 0;

                    // The saved row keeps its loaded order_channel and store_id, passed alongside
                    // the shop id, so only is_use changes.
                    ObjProcedureResult result = obj_ralnolin_b2b_mapping.saveToDB(_shop_id, 
                                                                                 obj_ralnolin_b2b_mapping.order_channel,
                                                                                 obj_ralnolin_b2b_mapping.store_id);

                    if (result != null && 1 == result.ResultCode)
                    {
                        return;
                    }

                    addFailRow(_comapny_name, _shop_name, "부릉 B2B");
                }
            }
        }

        /// <summary>
        /// Called on the background task by every cancel method. m_fail_count is raised before it
        /// is written, so numbering starts at 1 and the last display_index equals the final count
        /// shown in the text box.
        /// </summary>
        private void addFailRow(String _company_name, String _shop_name, String _mapping)
        {
            DataRow row = m_fail_list_dt.NewRow();
            m_fail_count++;
            row["display_index"] = m_fail_count;
            row["company_name"] = _company_name;
            row["shop_name"] = _shop_name;
            row["fail_mapping"] = _mapping;
            this.m_fail_list_dt.Rows.Add(row);
        }

        #region CTRL_EVENT

        //일괄 매핑 해지.
        private void ctr_btn_mapping_cancel_Click(object sender, EventArgs e)
        {
            // The level is read here only to choose the confirmation text; mappingCancelAsync
            // reads it again for the shop query.
            bool is_level_1_comapny = m_obj_company.isLevel_1_Company();
            if (confirmMappingCancel(is_level_1_comapny))
            {
                // The counters and the fail table are reset before each run.
                m_process_count = 0;
                m_fail_count = 0;
                m_fail_list_dt.Clear();
                // Starts the run only after the confirmation and the reset, so the new fail rows
                // are numbered from 1 again.
                mappingCancelAsync();
            }
        }
        #endregion CTRL_EVENT
    }
}

/*
 * Runs a dialog that links one shop to the food-tech ordering service. A search by business number
 * or store name fills the upper grid from the controller's store search. Registering the chosen
 * row saves it as a pending mapping, sends it to the service, and saves it again as active.
 * Cancelling a row chosen in the lower grid sends it with SHOP_YN "N" and saves it. The shop and
 * the mapping object given to the constructor are shared by every handler, and the mapping object
 * is reloaded after each successful save so the lower grid shows the links held in the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopFoodTechSetup : FormDlgBase
    {
        /// <summary>
        /// Shop shown in the read-only boxes; its shop_id keys each save and reload, and its
        /// coordinates are copied into new registrations.
        /// </summary>
        private ObjShop                         m_obj_shop                      = null;
        /// <summary>
        /// The shop's saved links; its result_dt is the lower grid's data source, and it is
        /// reloaded from the database after a successful register or cancel.
        /// </summary>
        private ObjExternApiShopFoodTechMapping m_obj_extern_api_shop_foodtech_mapping = null;
        /// <summary>
        /// Sends the store search and store registration requests; a single instance serves the
        /// dialog for its whole life.
        /// </summary>
        private ControllerExternApiFoodTech     m_controller_foodtech             = new ControllerExternApiFoodTech();

        /// <summary>
        /// InitializeComponent must run first because initView reads the grids it creates, and
        /// initView must come before initDlgControl so the columns exist before the mapping table
        /// is bound.
        /// </summary>
        public FormDlgExternApiShopFoodTechSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopFoodTechMapping _obj_extern_api_shop_foodtech_mapping)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop                              = _obj_shop;
            m_obj_extern_api_shop_foodtech_mapping  = _obj_extern_api_shop_foodtech_mapping;

            initView();
            initDlgControl();
        }

        /// <summary>
        /// Replaces the designer's empty column sets: the upper grid gets the search-result fields
        /// and the lower grid gets the saved-mapping fields. The "index" and "reg_datetime" columns
        /// of the lower grid are formatted by gridView_mapping_CustomColumnDisplayText.
        /// </summary>
        private void initView()
        {
            GridView gridview_shop = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview_shop, Font);
            if (null != gridview_shop)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview_shop);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "매장코드", "SHOP_CODE",  150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "매장명",   "SHOP_NM",    150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "대표자명", "REP_NM",      70, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "전화번호", "SHOP_TEL",    110, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "주소",     "SHOP_ADDR1",  150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "상세주소1", "SHOP_ADDR2",  150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_shop, "상세주소2", "SHOP_ADDR3",  150, true, HorzAlignment.Default, true, false);
            }

            GridView gridview_mapping = (GridView)gridControl_mapping.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview_mapping, Font);
            if (null != gridview_shop)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview_mapping);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "순번",     "index",         80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "매장코드",  "SHOP_CODE",    200, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "매장명",    "SHOP_NM",      300, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "등록일시",   "reg_datetime", 150, true, HorzAlignment.Default, true, false);
            }
        }
        private void initDlgControl()
        {
            setDlgControlData();
        }

        /// <summary>
        /// Creates the upper grid's table on first use, using the mapping object's schema, and
        /// reuses it on later searches. Its columns are made writable and nullable so that
        /// setTableData can fill rows whose fields the service leaves out.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable dt_target = (DataTable)gridControl.DataSource;
            if (null == dt_target)
            {
                dt_target = new DataTable();
                if (null != dt_target)
                {
                    ObjExternApiShopFoodTechMapping.makeTableSchema(ref dt_target);
                    gridControl.DataSource = dt_target;
                    foreach (DataColumn dc in dt_target.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            return dt_target;
        }

        /// <summary>
        /// With no shop the text boxes stay empty and the mapping grid is never bound. The
        /// store-name box starts empty, so a search uses only the business number until the user
        /// types a name.
        /// </summary>
        private void setDlgControlData()
        {
            if (null == m_obj_shop)
                return;

            ctr_tbx_shop_name.Text      = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text   = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text   = m_obj_shop.biz_num;
            ctr_tbx_shop_store_name.Text = "";
            
            setDlgControlDataFoodTechUseInfo();
        }

        /// <summary>
        /// 푸드테크 연동정보 설정
        /// </summary>
        private void setDlgControlDataFoodTechUseInfo()
        {

            // A null mapping object leaves the lower grid without a data source.
            if (null != m_obj_extern_api_shop_foodtech_mapping)
            {
                gridControl_mapping.DataSource = m_obj_extern_api_shop_foodtech_mapping.result_dt;
            }
        }

        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            // Both inputs are trimmed, so a box holding only spaces counts as empty; the search
            // runs when either one has text.
            string s_biz_num    = ctr_tbx_shop_biz_num.Text.Trim();
            string s_store_name = ctr_tbx_shop_store_name.Text.Trim();
            if (0 == s_biz_num.Length && 0 == s_store_name.Length)
            {
                KnDevexpressFunc.showMessage("검색하기 위해 사업자번호 혹은 매장명이 필요합니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A null response ends the handler silently; no message is shown for it.
            ObjExternApiFoodTechStoreSearchRes foodtechres = m_controller_foodtech.requestStoreSearch(s_biz_num, s_store_name);
            if (null == foodtechres)
                return;

            if (false == foodtechres.is_success)
            {
                if (0 < foodtechres.result_message.Length)
                    KnDevexpressFunc.showMessage(foodtechres.result_message, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    KnDevexpressFunc.showMessage("매장검색에 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A success flag is not enough: a non-null result code must also be "0000". A null
            // code passes this check.
            if (null != foodtechres.result_code && false == foodtechres.result_code.Equals("0000"))
            {
                KnDevexpressFunc.showMessage(string.Format("{0} ( {1} )", foodtechres.result_message, foodtechres.result_code), "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The table is emptied before it is refilled, so rows from an earlier search disappear
            // even when the new search finds nothing.
            DataTable dt_target = getGridViewDataSource();
            dt_target.Clear();

            System.Collections.ArrayList al = foodtechres.res_store_list;
            if (null != al && 0 < al.Count)
            {   
                foreach (ObjExternApiShopFoodTechMapping fooddtech_store_search_env_item in al)
                {
                    DataRow dr = dt_target.NewRow();
                    if (null != dr)
                    {
                        ObjExternApiShopFoodTechMapping.setTableData(ref dr, fooddtech_store_search_env_item);
                        dt_target.Rows.Add(dr);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("푸드테크에서 검색된 매장이 없습니다. 가맹 확인 해 주십시오.", "검색결과 없음", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 푸드테크 등록요청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            // No row is returned when no search has run or the search found nothing, because the
            // focused handle is then invalid.
            DataRow dr = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (null == dr)
            {
                KnDevexpressFunc.showMessage("먼저 매장검색 후 나온 목록에서 연결할 매장정보를 선택 해 주십시오.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            ObjExternApiShopFoodTechMapping obj_working_foodtech_mapping = new ObjExternApiShopFoodTechMapping();
            obj_working_foodtech_mapping.setObj(dr);

            // An empty SHOP_CODE means the selected row lacks the service's store code, so nothing
            // is saved or sent.
            if (0 < obj_working_foodtech_mapping.SHOP_CODE.Length)
            {
                // The fields that come from this program are filled in here: the shop id and
                // coordinates come from the local shop, and the code, bank and account fields are
                // blanked before the first save.
                obj_working_foodtech_mapping.shop_id = m_obj_shop.shop_id;
                obj_working_foodtech_mapping.CENTER_CODE = "";
                obj_working_foodtech_mapping.VENDOR_CODE = "";
                obj_working_foodtech_mapping.SHOP_GPS_X = m_obj_shop.locate_crypt_x.ToString();
                obj_working_foodtech_mapping.SHOP_GPS_Y = m_obj_shop.locate_crypt_y.ToString();
                obj_working_foodtech_mapping.BNK_NM = "";
                obj_working_foodtech_mapping.ACC_NO = "";
                // The first save stores the link as pending ("W") so that the database assigns the
                // number used for the vendor code.
                obj_working_foodtech_mapping.SHOP_YN = "W";

                ObjProcedureResult obj_result = obj_working_foodtech_mapping.saveToDB(m_obj_shop.shop_id);
                if (null != obj_result)
                {
                    // A ResultCode of 1 means the save succeeded; any other value shows the
                    // procedure's message and stops before the service is called.
                    if (1 == obj_result.ResultCode)
                    {
                        // The saved row's number is zero-padded behind an "N"; for example, a
                        // numeric ResultValue of 42 gives "N00000000042".
                        obj_working_foodtech_mapping.VENDOR_CODE = string.Format("N{0:00000000000}", obj_result.ResultValue);
                        obj_working_foodtech_mapping.SHOP_YN = "Y";

                        // The same object is sent with SHOP_YN "Y" and the new vendor code. If
                        // this call fails, nothing here reverts the pending row saved above.
                        ObjExternApiFoodTechStoreRegRes foodtechres = m_controller_foodtech.requestStoreReg(obj_working_foodtech_mapping);

                        if (null != foodtechres && true == foodtechres.is_success && null != foodtechres.result_code)
                        {
                            if (true == foodtechres.result_code.Equals("0000"))
                            {
                                // The second save writes the vendor code and the "Y" state only
                                // after the service answers "0000".
                                obj_result = obj_working_foodtech_mapping.saveToDB(m_obj_shop.shop_id);

                                if (null != obj_result)
                                {
                                    if (1 == obj_result.ResultCode)
                                    {
                                        // The mapping object is reloaded and the lower grid
                                        // rebound, so the new link appears with its database
                                        // registration time.
                                        m_obj_extern_api_shop_foodtech_mapping.loadFromDB(m_obj_shop.shop_id);
                                        setDlgControlDataFoodTechUseInfo();
                                    }
                                    // The procedure's message is shown whenever it is not empty,
                                    // on success as well as on failure.
                                    if (null != obj_result.ResultMessage && 0 < obj_result.ResultMessage.Length)
                                    {
                                        KnDevexpressFunc.showMessage(obj_result.ResultMessage, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("네트워크 에러로 인해 저장하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage(string.Format("{0}:{1}", foodtechres.result_code, foodtechres.result_message), MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            KnDevexpressFunc.showMessage(null == foodtechres ? "등록시도 중 네트워크 에러가 발생하였습니다." : foodtechres.result_message, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(obj_result.ResultMessage, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("등록시도 중 네트워크 에러가 발생하였습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("등록위한 매장코드가 잘못되었습니다. 매장검색을 다시 실행 해 주십시오.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 푸드테크 해지요청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_mapping_cancel_req_Click(object sender, EventArgs e)
        {
            // The cancel acts only on the focused row of the lower grid, which holds the saved
            // links and not the search results.
            if (null != gridView_mapping.GetFocusedDataRow())
            {
                ObjExternApiShopFoodTechMapping obj_selected_foodtech_mapping = new ObjExternApiShopFoodTechMapping();
                obj_selected_foodtech_mapping.setObj(gridView_mapping.GetFocusedDataRow());

                string s_title = "연동해제";
                string s_msg = string.Format("{0}\n\n{1}({2})", "현재 가맹점에서 푸드테크와의 주문 연동을 해지 하시겠습니까?",
                    obj_selected_foodtech_mapping.SHOP_NM, obj_selected_foodtech_mapping.SHOP_CODE);
                // Any answer other than Yes leaves the link untouched and sends nothing.
                if (DialogResult.Yes != KnDevexpressFunc.showMessage(s_msg, s_title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                // Cancelling sends the selected mapping with SHOP_YN "N" to the same registration
                // request; the local row is saved as "N" only after the service answers "0000", so
                // a failed call leaves the link unchanged here.
                obj_selected_foodtech_mapping.SHOP_YN = "N";
                ObjExternApiFoodTechStoreRegRes foodtechres = m_controller_foodtech.requestStoreReg(obj_selected_foodtech_mapping);

                if (null != foodtechres && true == foodtechres.is_success && null != foodtechres.result_code)
                {
                    if (true == foodtechres.result_code.Equals("0000"))
                    {
                        // This save uses the shop's id, not the id stored in the selected row.
                        ObjProcedureResult obj_result = obj_selected_foodtech_mapping.saveToDB(m_obj_shop.shop_id);

                        if (null != obj_result)
                        {
                            if (1 == obj_result.ResultCode)
                            {
                                // The reload refreshes result_dt and rebinds the grid, so the
                                // cancelled link is shown in its new state.
                                m_obj_extern_api_shop_foodtech_mapping.loadFromDB(m_obj_shop.shop_id);
                                setDlgControlDataFoodTechUseInfo();
                            }
                            if (null != obj_result.ResultMessage && 0 < obj_result.ResultMessage.Length)
                            {
                                KnDevexpressFunc.showMessage(obj_result.ResultMessage, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            KnDevexpressFunc.showMessage("네트워크 에러로 인해 저장하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(string.Format("{0}:{1}", foodtechres.result_code, foodtechres.result_message), MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // With a response present but failed, its own result_message is shown, which
                    // may be empty.
                    KnDevexpressFunc.showMessage(null == foodtechres ? "해지시도 중 네트워크 에러가 발생하였습니다." : foodtechres.result_message, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 하신 항목이 없습니다.", MessageBoxIcon.Warning);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills in display text for the lower grid: "index" shows a 1-based position from the list
        /// source, and "reg_datetime" shows a formatted time or nothing.
        /// </summary>
        private void gridView_mapping_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Formatting goes ahead whenever the sender's runtime type is exactly GridView; the
            // focused row matters only for other senders.
            if (gridView_mapping.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType())
                return;
            try
            {
                string s_field_name = e.Column.FieldName;

                // ListSourceRowIndex is 0-based, so the first data row shows "1". The number
                // follows the bound list, not the sorted order on screen.
                if (s_field_name.Equals("index"))
                    e.DisplayText = string.Format("{0}", e.ListSourceRowIndex + 1);
                else if (s_field_name.Equals("reg_datetime"))
                {
                    DateTime dt = DateTime.MinValue;
                    // Values whose text is shorter than 8 characters leave dt at MinValue, which
                    // is then shown as an empty cell. A value that is not a DateTime throws on the
                    // cast, and the empty catch keeps the grid's default text.
                    if (null != e.Value && 8 <= e.Value.ToString().Length)
                        dt = (DateTime)e.Value;

                    // A valid time is shown in a fixed 24-hour form, for example 2020-01-05
                    // 14:03:09.
                    e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

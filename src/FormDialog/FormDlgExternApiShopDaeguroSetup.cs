/*
 * Links one shop to the Daeguro ordering service in three steps. The constructor stores the shop
 * and its current mapping list, builds the columns of both grids and fills the read-only shop
 * fields. The search button sends the business number and shop name through the controller and
 * loads the stores it returns into the upper grid. The register button takes the focused store and
 * saves it to the database once to get an id. It then asks the server for a mapping and saves
 * again with the returned mapping code. The cancel button asks the server to unmap the focused
 * lower-grid row and then deletes it from the database. After a register or cancel succeeds, both
 * handlers reload the shared mapping object and rebind the lower grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;

using Lanlabex.Utility;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopDaeguroSetup : FormDlgBase
    {
        #region Class 변수
        /// <summary>
        /// Set once in the constructor; its name, phone and business number fill the text boxes,
        /// and its shop_id keys every database save, delete and reload below.
        /// </summary>
        ObjShop m_obj_shop = null;
        /// <summary>
        /// Its result_dt is the lower grid's data source; register and cancel reload it from the
        /// database and then rebind.
        /// </summary>
        ObjExternApiShopDaeguroMapping m_obj_daeguro_mapping = null;

        /// <summary>
        /// Sends the store search and the mapping register and cancel requests to Daeguro.
        /// </summary>
        ControllerExternApiDaeguro m_controller_daeguro = new ControllerExternApiDaeguro();
        #endregion


        #region Constructor
        /// <summary>
        /// InitializeComponent must run before initView, which reads each grid's MainView. Both
        /// fields must be assigned before initDlgControl, which reads them to fill the controls.
        /// </summary>
        public FormDlgExternApiShopDaeguroSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopDaeguroMapping _obj_daeguro_mapping)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            this.m_obj_shop = _obj_shop;
            this.m_obj_daeguro_mapping = _obj_daeguro_mapping;
            initView();
            initDlgControl();
        }
        #endregion


        #region 초기 셋팅
        /// <summary>
        /// Gives both grids the common style, then replaces their columns; each column binds by
        /// field name, so a name with no matching data column shows empty unless a display handler
        /// fills it.
        /// </summary>
        private void initView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점명", "SHOP_NAME", 150, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "주소", "SHOP_ADDR", 150, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "상세주소", "SHOP_ADDR_DETAIL", 150, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "사업자번호", "SHOP_REG_NO", 70, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "매핑코드", "SHOP_MAPPING_CODE", 150, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "사용", "SHOP_USE_GBN", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "SHOP_TELNO", 110, true, DevExpress.Utils.HorzAlignment.Center, true);
            }


            DevExpress.XtraGrid.Views.Grid.GridView gridViewMapping = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl_mapping.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewMapping, this.Font);

            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridViewMapping);
                // The "index" column has no data behind it;
                // gridView_mapping_CustomColumnDisplayText writes a 1-based row number into it.
                KnDevexpressFunc.gridviewColumnAdd(gridViewMapping, "순번", "index", 80, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewMapping, "맵핑코드", "SHOP_MAPPING_CODE", 200, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewMapping, "매장명", "SHOP_NAME", 300, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewMapping, "등록일시", "reg_datetime", 150, true, DevExpress.Utils.HorzAlignment.Default, true);
            }
        }


        private void initDlgControl()
        {
            setDlgControlData();
        }


        /// <summary>
        /// Creates the upper grid's table lazily on the first search and binds it; later calls
        /// return the same bound table, which the caller clears before refilling.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable result_dt = (DataTable)(gridControl.DataSource);
            if (result_dt == null)
            {
                result_dt = new DataTable();

                if (result_dt != null)
                {
                    // The schema comes from the mapping type, so rows written by setTableData and
                    // read back by setObj share its columns.
                    ObjExternApiShopDaeguroMapping.makeTableSchema(ref result_dt);
                    this.gridControl.DataSource = result_dt;

                    // Columns are made writable and nullable so rows can be written and fields
                    // with no value are still accepted.
                    foreach (DataColumn dtColumn in result_dt.Columns)
                    {
                        dtColumn.ReadOnly = false;
                        dtColumn.AllowDBNull = true;
                    }
                }
            }
            return result_dt;
        }


        /// <summary>
        /// With no shop the text boxes stay empty and the lower grid is never bound.
        /// </summary>
        private void setDlgControlData()
        {
            if (this.m_obj_shop == null)
            {
                return;
            }

            this.ctr_tbx_shop_name.Text = this.m_obj_shop.shop_name;
            this.ctr_tbx_shop_tel_num.Text = this.m_obj_shop.tel_num;
            this.ctr_tbx_shop_biz_num.Text = this.m_obj_shop.biz_num;

            setDlgControlDataDaeguroUseInfo();
        }


        private void setDlgControlDataDaeguroUseInfo()
        {
            // A null mapping object leaves the lower grid without a data source.
            if(this.m_obj_daeguro_mapping != null)
            {
                this.gridControl_mapping.DataSource = this.m_obj_daeguro_mapping.result_dt;
            }
        }
        #endregion


        #region 버튼 클릭
        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            // The business number is read from the box and trimmed, while the shop name comes
            // straight from the shop object.
            String biz_num = this.ctr_tbx_shop_biz_num.Text.Trim();
            String shop_name = this.m_obj_shop.shop_name;

            // The search runs only when both values are non-empty.
            if (0==biz_num.Length || 0==shop_name.Length)
            {
                KnDevexpressFunc.showMessage("검색하기 위해 사업자번호 혹은 매장명이 필요합니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ObjExternApiDaeguroShopSearchRes result = m_controller_daeguro.requestShopSearch(biz_num, shop_name);

            // A null reply returns without a message and leaves the grid as it was.
            if (result == null)
            {
                return;
            }

            // A failed request shows the server message if there is one, else a generic one. A
            // successful request with a code other than "00" shows "message ( code )". A
            // successful reply with a null code goes on to fill the grid.
            if (result.is_success == false)
            {
                if (0 < result.RESULT_MSG.Length)
                {
                    KnDevexpressFunc.showMessage(result.RESULT_MSG, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    KnDevexpressFunc.showMessage("매장검색에 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (result.RESULT_CODE != null &&
                    result.RESULT_CODE.Equals("00") == false)
                {
                    KnDevexpressFunc.showMessage(string.Format("{0} ( {1} )",result.RESULT_MSG, result.RESULT_CODE), "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            // Clearing first means an empty reply leaves the grid empty, so results from an
            // earlier search are not left on screen.
            DataTable dt = this.getGridViewDataSource();
            dt.Clear();

            ArrayList list_mapping = result.res_store_list;
            if (list_mapping != null && 0 < list_mapping.Count)
            {
                foreach (ObjExternApiShopDaeguroMapping item in list_mapping)
                {
                    DataRow dataRow = dt.NewRow();
                    if (dataRow != null)
                    {
                        ObjExternApiShopDaeguroMapping.setTableData(ref dataRow, item);
                        dt.Rows.Add(dataRow);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("대구로에서 검색된 매장이 없습니다. 가맹 확인 해 주십시오.", "검색결과 없음", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            // Null when nothing has been searched yet or no row has focus.
            DataRow selectDataRow = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (selectDataRow == null)
            {
                KnDevexpressFunc.showMessage("먼저 매장검색 후 나온 목록에서 연결할 매장정보를 선택 해 주십시오.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            ObjExternApiShopDaeguroMapping obj_mapping = new ObjExternApiShopDaeguroMapping();
            obj_mapping.setObj(selectDataRow);
            // An empty business number in the chosen row stops the registration before anything is
            // saved.
            if (0 < obj_mapping.SHOP_REG_NO.Length)
            {
                // The first save stores the row with an empty shop code and state "W", before the
                // server is contacted.
                obj_mapping.shop_id = this.m_obj_shop.shop_id;
                obj_mapping.SHOP_CODE = "";
                obj_mapping.SHOP_YN = "W";


                ObjProcedureResult procedureResult = obj_mapping.saveToDB(this.m_obj_shop.shop_id);
                if (procedureResult != null)
                {
                    // A ResultCode of 1 means the save succeeded, and ResultValue becomes the row
                    // id.
                    if (1 == procedureResult.ResultCode)
                    {
                        obj_mapping.nid = procedureResult.ResultValue;
                        // The id is zero-padded to 11 digits after an "N"; for example, an id of
                        // 123 gives "N00000000123".
                        obj_mapping.SHOP_CODE = string.Format("N{0:00000000000}", procedureResult.ResultValue);
                        obj_mapping.SHOP_YN = "Y";


                        // The false flag asks for a registration; the cancel handler passes true
                        // for the same call.
                        ObjExternApiDaeguroShopRegRes dt_Result = m_controller_daeguro.requestShopMapping(obj_mapping, false);
                        if (dt_Result != null && dt_Result.is_success == true && dt_Result.RESULT_CODE != null)
                        {
                            if (dt_Result.RESULT_CODE.Equals("00"))
                            {
                                obj_mapping.SHOP_MAPPING_CODE = dt_Result.RESULT_MAPPING_CODE;
                                // The second save adds the mapping code returned by the server,
                                // along with the "Y" state and shop code set above.
                                procedureResult = obj_mapping.saveToDB(this.m_obj_shop.shop_id);
                                if (procedureResult != null)
                                {
                                    if (procedureResult.ResultCode == 1)
                                    {
                                        // The list is reloaded only when the second save succeeds.
                                        // Any message the procedure returns is shown afterwards,
                                        // even on success.
                                        m_obj_daeguro_mapping.loadFromDB(this.m_obj_shop.shop_id);
                                        setDlgControlDataDaeguroUseInfo();
                                    }

                                    if (procedureResult.ResultMessage != null && 0 < procedureResult.ResultMessage.Length)
                                    {
                                        KnDevexpressFunc.showMessage(procedureResult.ResultMessage, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("네트워크 에러로 인해 저장하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                // When the server refuses, nothing here deletes or updates the row
                                // written by the first save.
                                KnDevexpressFunc.showMessage(string.Format("{0}:{1}", dt_Result.RESULT_CODE, dt_Result.RESULT_MSG), MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            KnDevexpressFunc.showMessage(dt_Result == null ? "등록시도 중 네트워크 에러가 발생하였습니다." : dt_Result.RESULT_MSG, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(procedureResult.ResultMessage, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("등록시도 중 네트워크 에러가 발생하였습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("등록위한 사업자번호가 잘못되었습니다. 매장검색을 다시 실행 해 주십시오.", MessageBoxIcon.Warning);
            }
        }


        private void ctr_btn_mapping_cancel_req_Click(object sender, EventArgs e)
        {
            if (this.gridView_mapping.GetFocusedDataRow() != null)
            {
                ObjExternApiShopDaeguroMapping obj_mapping = new ObjExternApiShopDaeguroMapping();
                obj_mapping.setObj(this.gridView_mapping.GetFocusedDataRow());

                String title = "연동해제";
                String msg = string.Format("{0}\n\n{1}({2})", "현재 가맹점에서 대구로와의 주문 연동을 해지 하시겠습니까?", obj_mapping.SHOP_NAME, obj_mapping.SHOP_MAPPING_CODE);

                if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }


                // The server is asked to unmap first, and the database row is deleted only after a
                // "00" reply.
                ObjExternApiDaeguroShopRegRes dt_Result = m_controller_daeguro.requestShopMapping(obj_mapping, true);
                if (dt_Result != null && dt_Result.is_success == true && dt_Result.RESULT_CODE != null)
                {
                    if (dt_Result.RESULT_CODE.Equals("00"))
                    {
                        ObjProcedureResult procedureResult = obj_mapping.deleteToDB(this.m_obj_shop.shop_id);
                        // A failed or null delete result shows no message and leaves the lower
                        // grid unchanged.
                        if (procedureResult != null && 1 == procedureResult.ResultCode)
                        {
                            m_obj_daeguro_mapping.loadFromDB(this.m_obj_shop.shop_id);
                            setDlgControlDataDaeguroUseInfo();
                        }
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(string.Format("{0}:{1}", dt_Result.RESULT_CODE, dt_Result.RESULT_MSG), MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage(dt_Result == null ? "해지시도 중 네트워크 에러가 발생하였습니다." : dt_Result.RESULT_MSG, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 하신 항목이 없습니다.", MessageBoxIcon.Warning);
            }
        }


        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region Data Column Custom
        private void gridView_mapping_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Returns only when no row has focus and the sender is not a GridView; when the grid
            // view raises the event, processing continues.
            if (gridView_mapping.FocusedRowHandle < 0 &&
                sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }


            try
            {
                switch (e.Column.FieldName)
                {
                    case "index":
                        {
                            // ListSourceRowIndex is zero-based, so the first data row shows "1".
                            e.DisplayText = (e.ListSourceRowIndex + 1).ToString();          /// 순번
                        }
                        break;
                    #region 날짜
                    case "reg_datetime":
                        // A null value, or one whose text is shorter than 8 characters, shows as
                        // blank. Other values are cast to DateTime; a value of another type
                        // throws, and the catch below leaves the grid's default text.
                        DateTime dt_time = null != e.Value && 8 <= e.Value.ToString().Length ? (DateTime)e.Value : DateTime.MinValue;
                        e.DisplayText = DateTime.MinValue == dt_time ? "" : dt_time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    #endregion
                }
            }
            catch (System.Exception)
            {
                /// IGNORE
            }
        }
        #endregion
    }
}

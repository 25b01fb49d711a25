/*
 * Links one shop to a store record of an external delivery API in three steps: search stores by
 * business number or registered store name, register the selected store, and cancel an existing
 * link. The constructor keeps the shop and the caller's mapping object, sets up the columns of
 * both grids, then fills the shop text boxes and binds the lower grid to the mapping object's
 * result_dt. Search results go into a DataTable that is created on first use and bound to the
 * upper grid. Register and cancel call m_controller_bydbetween; on a 200 status they save with
 * saveToDB, reload the shared mapping object with loadFromDB when the procedure returns code 1,
 * and rebind the lower grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Controller;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiBydBetweenSetup : FormDlgBase
    {
        /// <summary>
        /// The register and cancel handlers read m_obj_shop.shop_id and call loadFromDB on the
        /// mapping object, so both are expected to be non-null.
        /// </summary>
        public FormDlgExternApiBydBetweenSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopBydBetweenMapping _obj_extern_api_shop_bydbetween_mapping)
        {
            // Must come first, because initView reads gridControl.MainView and
            // gridControl_mapping.MainView, which are created here.
            InitializeComponent();

            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop = _obj_shop;
            m_obj_extern_api_shop_bydbetween_mapping = _obj_extern_api_shop_bydbetween_mapping;

            // Columns are set up before any data source is bound, so the mapping grid shows these
            // configured columns and not ones generated from result_dt.
            initView();
            initDlgControl();
        }

        /// <summary>
        /// Columns bind by field name, so the search grid's names must match makeTableSchema and
        /// the mapping grid's names must match result_dt.
        /// </summary>
        void initView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridview = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font );
            if (gridview != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "매장코드", "storeId", 150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "매장명", "storeName", 150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "대표자명", "ownerName", 70, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "전화번호", "phoneNo", 110, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "주소", "address", 250, true, HorzAlignment.Default, true, false);
            }

            DevExpress.XtraGrid.Views.Grid.GridView gridview_mapping = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl_mapping.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview_mapping, this.Font);
            // Only the mapping grid is told to stretch its columns, so its widths
            // (80+150+200+70+150 = 650) are spread across the grid's 737 pixels.
            gridview_mapping.OptionsView.ColumnAutoWidth = true;
            if (gridview != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview_mapping);
                // The display text of "index" is replaced in
                // gridView_mapping_CustomColumnDisplayText with a 1-based row number.
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "순번", "index", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "매장코드", "storeId", 150, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "매장명", "storeName", 200, true, HorzAlignment.Default, true, false);
                // Holds 1 or 0, as set by the search and by the register and cancel handlers.
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "연동사용", "isMapping", 70, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridview_mapping, "매핑일시", "mappingTime", 150, true, HorzAlignment.Center, true, false);
            }
        }
        
        void initDlgControl()
        {
            setDlgControlData();
        }

        /// <summary>
        /// On the first call it creates the table, gives it the mapping schema and binds it to
        /// gridControl. Later searches reuse and clear the same table, so the grid keeps its
        /// binding.
        /// </summary>
        DataTable getGridViewDataSource()
        {
            DataTable data_table = (DataTable)gridControl.DataSource;
            if (data_table == null)
            {
                data_table = new DataTable();
                if (data_table != null)
                {
                    ObjExternApiShopBydBetweenMapping.makeTableSchema(ref data_table);
                    gridControl.DataSource = data_table;
                    foreach (DataColumn col in data_table.Columns)
                    {
                        // Every column is made writable and nullable, so rows filled by
                        // setTableData are not refused for read-only or missing values.
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return data_table;
        }

        /// <summary>
        /// With no shop it returns at once, and the mapping grid is then never bound either.
        /// </summary>
        void setDlgControlData()
        {
            if (null == m_obj_shop)
                return;

            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;
            // The store-name box is the only editable search field, and it starts empty. The
            // business number comes read-only from the shop.
            ctr_tbx_shop_store_name.Text = "";

            setDlgControlDataBydBetweenUseInfo();
        }

        /// <summary>
        /// Called again after loadFromDB, so the grid picks up the reloaded result_dt.
        /// </summary>
        void setDlgControlDataBydBetweenUseInfo()
        {
            if (m_obj_extern_api_shop_bydbetween_mapping != null)
            {
                gridControl_mapping.DataSource = m_obj_extern_api_shop_bydbetween_mapping.result_dt;
            }
        }

        void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            string biz_num = ctr_tbx_shop_biz_num.Text.Trim();
            string store_name = ctr_tbx_shop_store_name.Text.Trim();

            // Both terms are trimmed first. The search is refused only when both are blank.
            if ( biz_num.Length == 0 && store_name.Length == 0 )
            {
                KnDevexpressFunc.showMessage("검색하기 위해 사업자번호 혹은 매장명이 필요합니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // requestStoreList returns its response directly, so the wait cursor covers the call.
            // The cursor is reset on every exit path below.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ObjExternApiBydBetweenRequestRes.SendPostStoreListRes response = m_controller_bydbetween.requestStoreList(biz_num, store_name);
            if (response == null)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                KnDevexpressFunc.showMessage("매장검색 응답 결과가 없습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            if (200 != response.statusCode)
            {
                // Shows the server's statusMessage when it is non-empty, and a generic failure
                // text otherwise.
                if (0 < response.statusMessage.Length)
                    KnDevexpressFunc.showMessage(response.statusMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    KnDevexpressFunc.showMessage("매장검색에 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The table is cleared only after a 200 response, so a failed search leaves the
            // previous results in the grid.
            DataTable res_dt = getGridViewDataSource();
            res_dt.Clear();

            List<ObjExternApiBydBetweenRequestRes.SendPostStoreListRes.StoreData> agency_list = response.data.agencyList;
            if (agency_list != null && 0 < agency_list.Count)
            {
                foreach (ObjExternApiBydBetweenRequestRes.SendPostStoreListRes.StoreData agency in agency_list)
                {
                    DataRow res_dr = res_dt.NewRow();
                    if (res_dr != null)
                    {
                        // Each store becomes a row with shop_id 0, because nothing is linked yet.
                        // The boolean isMapping becomes 1 or 0 to fit the table column.
                        ObjExternApiShopBydBetweenMapping obj_search_store = new ObjExternApiShopBydBetweenMapping
                        {
                            shop_id = 0,
                            storeId = agency.storeId,
                            storeName = agency.storeName,
                            deliveryAgentId = agency.deliveryAgentId,
                            bizNo = agency.bizNo,
                            ownerName = agency.ownerName,
                            phoneNo = agency.phoneNo,
                            address = agency.address,
                            detailAddress = agency.detailAddress,
                            isMapping = agency.isMapping ? 1 : 0,
                            mappingTime = agency.mappingTime,
                            agencyCode = agency.agencyCode
                        };
                        ObjExternApiShopBydBetweenMapping.setTableData(ref res_dr, obj_search_store);
                        res_dt.Rows.Add(res_dr);
                    }
                }
            }
            else
            {
                // Reached on a null or empty list. The table is already cleared, so the grid shows
                // no rows.
                KnDevexpressFunc.showMessage("비욘드에서 검색된 매장이 없습니다. 가맹 확인 해 주십시오.", "검색결과 없음", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            // Returns null when no search has filled the grid or no row is focused.
            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (row == null)
            {
                KnDevexpressFunc.showMessage("먼저 매장검색 후 나온 목록에서 연결할 매장정보를 선택 해 주십시오.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            ObjExternApiShopBydBetweenMapping obj_extern_api_shop_bydbetween_mapping = new ObjExternApiShopBydBetweenMapping();
            // Reads the chosen row back into an object. A row with an empty storeId is refused
            // below.
            obj_extern_api_shop_bydbetween_mapping.setObj(row);
            if ( 0 < obj_extern_api_shop_bydbetween_mapping.storeId.Length)
            {
                obj_extern_api_shop_bydbetween_mapping.shop_id = m_obj_shop.shop_id;
                // The agency code is "ZD" plus shop_id padded to 12 digits. For example, shop_id
                // 345 gives "ZD000000000345".
                obj_extern_api_shop_bydbetween_mapping.agencyCode = string.Format("ZD{0:D12}", m_obj_shop.shop_id);

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // true asks the API to create the link. The cancel handler sends false with the
                // stored storeId and agencyCode pair.
                ObjExternApiBydBetweenRequestRes.SendPostStoreMappingRes response = m_controller_bydbetween.requestStoreMapping(obj_extern_api_shop_bydbetween_mapping.storeId, obj_extern_api_shop_bydbetween_mapping.agencyCode, true);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                if (response != null && 200 == response.statusCode)
                {
                    // Marked as linked only after the API accepted it, then saved locally under
                    // this shop_id.
                    obj_extern_api_shop_bydbetween_mapping.isMapping = 1;
                    ObjProcedureResult result = obj_extern_api_shop_bydbetween_mapping.saveToDB(m_obj_shop.shop_id);
                    if (result != null)
                    {
                        // Only ResultCode 1 reloads and rebinds the mapping grid. Any other code
                        // leaves the grid as it was.
                        if (1 == result.ResultCode)
                        {
                            m_obj_extern_api_shop_bydbetween_mapping.loadFromDB(m_obj_shop.shop_id);
                            setDlgControlDataBydBetweenUseInfo();
                        }

                        // A non-empty ResultMessage is shown as a warning whatever the ResultCode
                        // was.
                        if (result.ResultMessage != null && 0 < result.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage( result.ResultMessage , MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        // A null procedure result reports the API's status, which here is always
                        // 200, followed by its message.
                        KnDevexpressFunc.showMessage(string.Format("{0}:{1}", response.statusCode, response.statusMessage), MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // A null response means no reply, shown as a network error. A non-200 reply
                    // shows the server's statusMessage.
                    KnDevexpressFunc.showMessage(null == response ? "등록시도 중 네트워크 에러가 발생하였습니다." : response.statusMessage, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("등록위한 매장코드가 잘못되었습니다. 매장검색을 다시 실행 해 주십시오.", MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Acts on the focused row of the mapping grid. It reuses the agencyCode stored in that row
        /// instead of building one from shop_id.
        /// </summary>
        void ctr_btn_mapping_cancel_req_Click(object sender, EventArgs e)
        {
            if (gridView_mapping.GetFocusedDataRow() != null)
            {
                ObjExternApiShopBydBetweenMapping obj_extern_api_shop_bydbetween_mapping = new ObjExternApiShopBydBetweenMapping();
                obj_extern_api_shop_bydbetween_mapping.setObj(gridView_mapping.GetFocusedDataRow());

                string caption = "연동해제";
                // The prompt names the store as storeName(storeId) under the question, for example
                // "Store A(12345)".
                string msg = string.Format("{0}\n\n{1}({2})", "현재 가맹점에서 비욘드와의 주문 연동을 해지 하시겠습니까?", obj_extern_api_shop_bydbetween_mapping.storeName, obj_extern_api_shop_bydbetween_mapping.storeId);

                // Any answer other than Yes stops here, before any request is sent.
                if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ObjExternApiBydBetweenRequestRes.SendPostStoreMappingRes response = m_controller_bydbetween.requestStoreMapping(obj_extern_api_shop_bydbetween_mapping.storeId, obj_extern_api_shop_bydbetween_mapping.agencyCode, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                if (response != null && 200 == response.statusCode)
                {
                    // Marked as unlinked only after the API accepted the cancel. The save and
                    // reload then follow the same path as registration.
                    obj_extern_api_shop_bydbetween_mapping.isMapping = 0;
                    ObjProcedureResult result = obj_extern_api_shop_bydbetween_mapping.saveToDB(m_obj_shop.shop_id);
                    if (result != null)
                    {
                        if (1 == result.ResultCode)
                        {
                            m_obj_extern_api_shop_bydbetween_mapping.loadFromDB(m_obj_shop.shop_id);
                            setDlgControlDataBydBetweenUseInfo();
                        }

                        if (result.ResultMessage != null && 0 < result.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(string.Format("{0}:{1}", response.statusCode, response.statusMessage), MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // A null response is shown as a network error during the cancel. Otherwise the
                    // server's statusMessage is shown.
                    KnDevexpressFunc.showMessage(null == response ? "해지시도 중 네트워크 에러가 발생하였습니다." : response.statusMessage, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 하신 항목이 없습니다.", MessageBoxIcon.Warning);
            }
        }

        void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void gridView_mapping_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The early return needs both no focused row and a sender that is not exactly a
            // GridView. With gridView_mapping as sender, formatting always goes on.
            if (gridView_mapping.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "index":
                        // ListSourceRowIndex is the row's position in the data source. Numbering
                        // follows data order rather than sort order, so source row 0 shows "1".
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        break;

                    case "reg_datetime":
                        {
                            // A null value, or one whose text is shorter than 8 characters,
                            // becomes MinValue and shows as empty text. Anything else is cast to
                            // DateTime; if that cast throws, the catch below keeps the default
                            // display text.
                            DateTime val = (null != e.Value) && (8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;
                            e.DisplayText = DateTime.MinValue == val ? "" : val.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Each dialog creates its own controller, which is used for search, register and cancel
        /// requests.
        /// </summary>
        ControllerExternApiBydBetween m_controller_bydbetween = new ControllerExternApiBydBetween();

        private ObjShop m_obj_shop = null;
        /// <summary>
        /// This is the caller's instance. The handlers call loadFromDB on it after a successful
        /// save, and its result_dt feeds the mapping grid.
        /// </summary>
        private ObjExternApiShopBydBetweenMapping m_obj_extern_api_shop_bydbetween_mapping;
    }
}

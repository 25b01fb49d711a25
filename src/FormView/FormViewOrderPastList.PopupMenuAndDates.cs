/*
 * Handles the right-click menu of the past-order grid and fills the from and to date editors from
 * date presets. A menu click reads the focused grid row by column name and checks the login user's
 * authority or the login company's level and flags. It then either opens a non-modal dialog for
 * the order, company, driver or shop, or asks for a memo and registers a driver dispatch
 * restriction for the row's shop through the ccp_ShopDenyDriver_Add stored procedure. Company,
 * driver and shop dialogs open only after the related company is loaded from the database and
 * passes isChildCompany for the login user's company. setComboboxDateSelect turns a preset key
 * into a from and to date, and the remaining handlers forward grid and menu events to
 * setViewStateCount and setPopupMenuItemVisible.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Dispatches a menu click by the item's Name string, so an item whose name matches no case
        /// does nothing. Each case reads only the cells it needs from the focused row. Dialogs are
        /// opened with Show rather than ShowDialog, so the grid stays usable while they are open.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // setPopupMenuItemVisible runs here as well as in popupMenu_BeforePopup, so both paths
            // call it before any action is taken.
            this.setPopupMenuItemVisible();

            // DevExpress uses negative handles for group rows and for "no focused row", so only a
            // data row handle of 0 or more reaches the switch. A click while a group row is
            // focused does nothing.
            if (0 <= gridView.FocusedRowHandle)
            {
                // These locals are shared by the first three cases, and each case assigns them
                // before use.
                long rowOrderId = 0;
                string rowOrderNum;
                int rowOrderBizDate;
                int rowShopCost;

                switch(e.Item.Name)
                {
                    // Adding an extra cost is allowed when the login company's level code is 1 or
                    // lower, or when that company has the IS_SUB_ORDER_EDIT extend flag. Otherwise
                    // the click ends without any message.
                    case "operation_extra_cost_add":
                        if((1 >= TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd) ||
                            TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT))
                        {
                            // A null order_id cell ends the case silently. Only an id that is
                            // present but parses to 0 or less gets the warning below.
                            if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id"))
                            {
                                rowOrderId = KnUtil.parseInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id").ToString());
                                rowOrderNum = gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_num").ToString();
                                // The business date and the shop cost are read from the cells'
                                // text form as ints and passed to the dialog unchanged.
                                rowOrderBizDate = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_biz_date").ToString());
                                rowShopCost = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_cost").ToString());

                                // For example, a row whose order_id parses to 0 shows the
                                // no-call-information warning instead of a dialog.
                                if (0 < rowOrderId)
                                {
                                    FormDlgOperationExtraCostAdd dlg = new FormDlgOperationExtraCostAdd(this, rowOrderId, rowOrderNum, 
                                                                                                        rowOrderBizDate, rowShopCost);

                                    // The dialog is centred on the main form rather than on this
                                    // view, and it is positioned before it is shown.
                                    KnUtil.setDlgLocationParentCenter(AppCore.Instance.Mainform, dlg);
                                    dlg.Show();
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;

                    // Uses the same level-or-flag gate as the extra cost add case. This dialog
                    // receives the row's shop id and shop name instead of the shop cost.
                    case "operation_extra_cost_connection":
                        if((1 >= TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd) ||
                            TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT))
                        {
                            if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id"))
                            {
                                rowOrderId = KnUtil.parseInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id").ToString());
                                rowOrderNum = gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_num").ToString();
                                rowOrderBizDate = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_biz_date").ToString());
                                int rowShopID = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                                string rowShopName = gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_name").ToString();

                                if (0 < rowOrderId)
                                {
                                    FormDlgOperationExtraCostLink dlg = new FormDlgOperationExtraCostLink(this, rowOrderId, rowOrderNum,
                                                                                                          rowOrderBizDate, rowShopID, rowShopName);

                                    KnUtil.setDlgLocationParentCenter(AppCore.Instance.Mainform, dlg);
                                    dlg.Show();
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;

                    // Viewing the order log needs ORDER_OBJ_LIST authority. The dialog is owned by
                    // the main form, not this view, and its third argument is null.
                    case "order_log":
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                        {
                            if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id"))
                            {
                                rowOrderId = KnUtil.parseInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id").ToString());

                                if (0 < rowOrderId)
                                {
                                    FormDlgOrderLog dlg = new FormDlgOrderLog(TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.Mainform, rowOrderId, null);

                                    KnUtil.setDlgLocationParentCenter(AppCore.Instance.Mainform, dlg);
                                    dlg.Show();
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;

                    // Opening a company needs COMPANY_OBJ_LIST authority. The row's company is
                    // loaded from the database, and the dialog opens only when isChildCompany
                    // accepts it for the login user's company; otherwise an access warning is
                    // shown.
                    case "company_info":
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                        {
                            int rowCompanyId = 0;

                            // A null cell and an id of 0 or less both end in the same
                            // missing-company warning.
                            if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id"))
                            {
                                rowCompanyId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id").ToString());

                                if (0 < rowCompanyId)
                                {
                                    ObjCompany rowCompany = new ObjCompany();

                                    rowCompany.loadFromDB(rowCompanyId);

                                    if ((null != rowCompany) && (rowCompany.isChildCompany(AppCore.Instance.getLoginUserCompanyID())))
                                    {
                                        // The main form's onChangeCompanyObject is handed to the
                                        // dialog as its change callback.
                                        FormDlgCompany dlg = new FormDlgCompany(AppCore.Instance.Mainform,
                                                                                AppCore.Instance.Mainform.onChangeCompanyObject,
                                                                                rowCompanyId);

                                        dlg.Show();
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("선택한 대리점의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("대리점 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("대리점 정보가 없습니다.", MessageBoxIcon.Warning);
                            }
                        }
                        break;

                    // Driver info needs DRIVER_OBJ_LIST authority. Access is judged through the
                    // driver's company: driver_company_id is loaded and must pass isChildCompany
                    // for the login user's company.
                    case "driver_info":
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                        {
                            int rowDriverId = 0;

                            if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id"))
                            {
                                rowDriverId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());

                                if (0 < rowDriverId)
                                {
                                    int rowDriverCompanyId;
                                    ObjCompany rowDriverCompany;

                                    rowDriverCompanyId = 0;
                                    // A null or non-positive driver_company_id gives the same
                                    // unknown-affiliation warning, so a driver row without a
                                    // company cannot be opened even when its driver_id is valid.
                                    if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_company_id"))
                                    {
                                        rowDriverCompanyId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_company_id").ToString());

                                        if (0 < rowDriverCompanyId)
                                        {
                                            rowDriverCompany = new ObjCompany();
                                            rowDriverCompany.loadFromDB(rowDriverCompanyId);

                                            if ((null != rowDriverCompany) && rowDriverCompany.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                                            {
                                                // The main form's onChangeDriverObject is passed in
                                                // as the change callback, in the same way as for the
                                                // company dialog.
                                                FormDlgDriver FormDlgDriver = new FormDlgDriver(AppCore.Instance.Mainform,
                                                                                                AppCore.Instance.Mainform.onChangeDriverObject,
                                                                                                rowDriverId);

                                                FormDlgDriver.Show();
                                            }
                                            else
                                            {
                                                KnDevexpressFunc.showMessage("선택한 라이더의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Warning);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                                        }
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Warning);
                            }
                        }
                        break;

                    // Registering a dispatch restriction needs DRIVER_SHOP_DENY_LIST. This case
                    // builds an ObjOrder from the whole focused DataRow instead of reading single
                    // cells, so driver_id and shop_id come from setObj.
                    case "driver_shop_deny":
                        if(AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                        {
                            // GetFocusedDataRow returns null when the focused row is not backed by
                            // a DataRow, and in that case nothing happens.
                            DataRow tmpRow = gridView.GetFocusedDataRow();

                            if (null != tmpRow)
                            {
                                //클릭 콜 정보
                                ObjOrder rowOrder = new ObjOrder();
                                // The driver is checked before the shop, so a row that lacks both
                                // reports only the missing driver.
                                rowOrder.setObj(tmpRow);

                                //배차제한 등록시, 대상 라이더 정보는 필수
                                if (0 >= rowOrder.driver_id)
                                {
                                    KnDevexpressFunc.showMessage("배차제한 대상 라이더 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                                else if (0 >= rowOrder.shop_id)
                                {
                                    KnDevexpressFunc.showMessage("배차제한 등록 가맹점 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    //메모입력창
                                    TextEdit memoEdit = new DevExpress.XtraEditors.TextEdit();
                                    // Asks for a memo through a single TextEdit with an empty
                                    // default. A null result ends the case without a message.
                                    object dialogResult = XtraInputBox.Show(new XtraInputBoxArgs
                                    {
                                        Caption = "선택 콜의 가맹점에 라이더 배차제한",
                                        Prompt = "메모",
                                        DefaultButtonIndex = 0,
                                        DefaultResponse = "",
                                        Editor = memoEdit
                                    });

                                    if (null != dialogResult)
                                    {
                                        string shopDenyMemo = dialogResult.ToString();

                                        // An empty memo is refused with a warning, so it never
                                        // reaches the database. Text made only of spaces has a
                                        // length above 0 and passes.
                                        if (0 < shopDenyMemo.Length)
                                        {
                                            // rtnVal starts with code 0 and an empty message. If
                                            // openDB fails, no procedure runs, and the empty
                                            // message below suppresses any feedback.
                                            ObjProcedureResult rtnVal = new ObjProcedureResult(0, 0, "");

                                            // The using block disposes the connection right after
                                            // the procedure call, before any message box is shown.
                                            using (ModelDBServer.MyDbConnection MyDB = ModelDBServer.getConnection())
                                            {
                                                if (MyDB.openDB())
                                                {
                                                    // The procedure receives the login key, the shop id,
                                                    // the driver id and the memo, and setResult turns
                                                    // its result table into a code and a message.
                                                    MyDB.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                                    MyDB.addParameter("@_shop_id", rowOrder.shop_id);
                                                    MyDB.addParameter("@_driver_id", rowOrder.driver_id);
                                                    MyDB.addParameter("@_memo", shopDenyMemo);

                                                    DataTable tmpTable = MyDB.execDatatableProcedure("ccp_ShopDenyDriver_Add");
                                                    rtnVal.setResult(tmpTable);
                                                }
                                            }

                                            // Only a non-empty message is shown. Code 1 shows it
                                            // as information and any other code shows it as an
                                            // error; for example, code 0 with some text shows an
                                            // error box.
                                            if ("" != rtnVal.ResultMessage)
                                            {
                                                KnDevexpressFunc.showMessage(rtnVal.ResultMessage, 1 == rtnVal.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("배차제한 메모(내용)를 입력 해 주십시오.", MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // The driver_id cell is checked before authority. A missing id, an id of 0 or
                    // less, or a lack of ORDER_MESSAGE_TO_DRIVER all end silently with no warning.
                    case "driver_message_send":
                        if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id"))
                        {
                            int rowDriverID = 0;

                            rowDriverID = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());

                            if ((0 < rowDriverID) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                            {
                                FormDlgTalkMessageToDriver FormDlgTalkMessageToDriver = new FormDlgTalkMessageToDriver(this, rowDriverID);
                                FormDlgTalkMessageToDriver.Show();
                            }
                        }
                        break;

                    // Mirrors the send case but requires ORDER_MESSAGE_FROM_DRIVER. Both dialogs
                    // take this form as owner and the driver id.
                    case "driver_message_recv":
                        if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id"))
                        {
                            int rowDriverID = 0;

                            rowDriverID = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());

                            if ((0 < rowDriverID) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                            {
                                FormDlgTalkMessageFromDriver FormDlgTalkMessageFromDriver = new FormDlgTalkMessageFromDriver(this, rowDriverID);
                                FormDlgTalkMessageFromDriver.Show();
                            }
                        }
                        break;

                    //---가맹점 정보---
                    case "shop_info":
                        // Shop info needs SHOP_OBJ_LIST authority. Access is judged by the row's
                        // company_id column, the same column company_info uses, through
                        // isChildCompany against the login user's company.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                        {
                            int rowShopId = 0;

                            if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id"))
                            {
                                rowShopId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());

                                if (0 < rowShopId)
                                {
                                    int rowShopCompanyId;
                                    ObjCompany rowShopCompany;

                                    rowShopCompanyId = 0;
                                    // A null or non-positive company_id gives the shop-affiliation
                                    // warning instead of opening the shop.
                                    if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id"))
                                    {
                                        rowShopCompanyId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id").ToString());

                                        if (0 < rowShopCompanyId)
                                        {
                                            rowShopCompany = new ObjCompany();
                                            rowShopCompany.loadFromDB(rowShopCompanyId);

                                            if ((null != rowShopCompany) && rowShopCompany.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                                            {
                                                // The main form's onChangeShopObject is passed as
                                                // the callback, so the shop dialog follows the same
                                                // pattern as the company and driver dialogs.
                                                FormDlgShop FormDlgShop = new FormDlgShop(AppCore.Instance.Mainform,
                                                                                          AppCore.Instance.Mainform.onChangeShopObject,
                                                                                          rowShopId);

                                                FormDlgShop.Show();
                                            }
                                            else
                                            {
                                                KnDevexpressFunc.showMessage("선택한 가맹점의 정보는 접근 할 수 없습니다.", MessageBoxIcon.Warning);
                                            }
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("가맹점의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                                        }
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("가맹점의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("가맹점 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("가맹점 정보가 없습니다.", MessageBoxIcon.Warning);
                            }
                        }
                        break;

                    //---상점 메시지---
                    case "shop_message_send":
                        // As in the driver message cases, a missing or non-positive shop_id or a
                        // lack of permission ends without any message.
                        if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id"))
                        {
                            int tmpShopId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());

                            // The shop send dialog is gated by ORDER_MESSAGE_TO_SHOP.
                            if ((0 < tmpShopId) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                            {
                                FormDlgTalkMessageToShop dlg = new FormDlgTalkMessageToShop(this, tmpShopId);
                                dlg.Show();
                            }
                        }
                        break;

                    case "shop_message_recv":
                        if (null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id"))
                        {
                            int tmpShopId = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());

                            // The shop receive dialog is gated by ORDER_MESSAGE_FROM_SHOP.
                            if((0 < tmpShopId) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                            {
                                FormDlgTalkMessageFromShop FormDlgTalkMessageFromShop = new FormDlgTalkMessageFromShop(this, tmpShopId);
                                FormDlgTalkMessageFromShop.Show();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a preset key from "0" to "7" onto the from and to date editors. Any other key,
        /// including null, leaves both editors unchanged. Both ends are inclusive dates taken from
        /// Today, so they carry no time of day.
        /// </summary>
        private void setComboboxDateSelect(string _sel_key)
        {
            switch (_sel_key)
            {
                // "0" sets today for both ends, a single-day range.
                case "0":
                    ctr_dte_from.EditValue = System.DateTime.Today;
                    ctr_dte_to.EditValue = System.DateTime.Today;
                    break;

                // "1" covers yesterday only, while "2" runs from yesterday through today, two
                // days.
                case "1":
                    ctr_dte_from.EditValue = System.DateTime.Today.AddDays(-1);
                    ctr_dte_to.EditValue = System.DateTime.Today.AddDays(-1);
                    break;

                case "2":
                    ctr_dte_from.EditValue = System.DateTime.Today.AddDays(-1);
                    ctr_dte_to.EditValue = System.DateTime.Today;
                    break;

                // Subtracting 2 with today as the end gives three inclusive days.
                case "3":
                    ctr_dte_from.EditValue = System.DateTime.Today.AddDays(-2);
                    ctr_dte_to.EditValue = System.DateTime.Today;
                    break;

                // Subtracting 6 gives seven inclusive days; for example, on day 10 of a month the
                // range is day 4 to day 10. Key "5" subtracts 13 and gives fourteen days.
                case "4":
                    ctr_dte_from.EditValue = System.DateTime.Today.AddDays(-6);
                    ctr_dte_to.EditValue = System.DateTime.Today;
                    break;

                case "5":
                    ctr_dte_from.EditValue = System.DateTime.Today.AddDays(-13);
                    ctr_dte_to.EditValue = System.DateTime.Today;
                    break;

                // AddMonths clamps to the last valid day. On day 31 of a month that follows a
                // 30-day month, the start becomes day 30 of the previous month.
                case "6":
                    ctr_dte_from.EditValue = System.DateTime.Today.AddMonths(-1);
                    ctr_dte_to.EditValue = System.DateTime.Today;
                    break;

                // Covers the whole current month: the end is the day before the first of next
                // month, e.g. day 30 in a 30-day month or day 29 in a leap-year February. The year
                // and month come from Now, which has the same date as Today.
                case "7":
                    ctr_dte_from.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                    ctr_dte_to.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
                    break;
            }
        }

        private void ctr_cbx_date_SelectedIndexChanged(object sender, EventArgs e)
        {
            setComboboxDateSelect(null);
        }

        /// <summary>
        /// Runs each time the grid's row count changes, so setViewStateCount is called again after
        /// every such change.
        /// </summary>
        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            setViewStateCount();
        }

        /// <summary>
        /// Runs before the menu is shown; the click handler calls the same method again when an
        /// item is chosen.
        /// </summary>
        private void popupMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            setPopupMenuItemVisible();
        }
    }
}

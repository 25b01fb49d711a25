/*
 * Handles drawing, text formatting, row styling, clicks and sorting for three DevExpress grids on
 * the driver-control dialog: drivers, shops and orders. The driver and shop cell-draw handlers
 * paint a login-status image, then the name, and mark the event handled so the grid skips its own
 * text. The display-text handlers pass the three count columns through KnUtil.formatMoney. A
 * single left click on a driver either focuses that driver or, when one-click assignment is
 * checked and orders are selected in GvOrder, assigns those orders to the driver and unchecks the
 * option. The order grid's custom sort orders order_num by order_id and elapsed_time by a computed
 * rank.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Device.Location;
using System.Drawing;
using System.Management;
using System.Timers;
using System.Windows.Forms;

using Lanlabex.Utility;

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        #region 이벤트 처리 : grid event
        //
        // 배차 리스트
        // grid event 
        //
        // 이벤트 처리 : 토브젝트-기본
        private void GvDriver_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they are skipped. GetType compares the
            // exact type, so a sender that is a subclass of GridView is skipped as well.
            if ((e.RowHandle < 0) || (sender.GetType() != typeof(GridView))) return;

            try
            {
                // 전체 글자 색상 변경
                e.Appearance.ForeColor = Color.Black;

                // 컬럼별 처리
                if (e.Column.FieldName == "driver_name")
                {
                    // 이미지 결정
                    int isLogin = KnUtil.parseInt32((GvDriver.GetRowCellValue(e.RowHandle, "is_login")).ToString());
                    // An is_other value of 1 puts the "타)" marker in front of the driver name.
                    int isOther = KnUtil.parseInt32((GvDriver.GetRowCellValue(e.RowHandle, "is_other")).ToString());
                    string adMark = (1 == isOther ? "타)" : "");
                    string driverName = adMark + e.CellValue.ToString();
                    // The image is chosen from is_login and may be null. In that case no image is
                    // drawn and the text starts 4 px in.
                    Image img = ObjDriverControlDriver.getLoginImage(isLogin);

                    // 마감 희망
                    int locateFlag = 0;
                    string locateText = "";
                    // The locate suffix is looked up only for logged-in drivers (is_login above
                    // zero). Otherwise locateText stays empty.
                    if (0 < isLogin)
                    {
                        if (null != GvDriver)
                        {
                            System.Data.DataRow row = GvDriver.GetDataRow(e.RowHandle);
                            if (null != row) locateFlag = KnUtil.getDataRowInt32(row, "locate_flag");
                        }
                        // locate_flag is tested as bits, and bit 4 is checked before bit 2. A
                        // value of 6 shows only "(마)" (6 & 4 = 4). A value of 2 gives 2 & 4 = 0
                        // and 2 & 2 = 2, so it shows "(휴) ".
                        if (4 == (locateFlag & 4))
                        {
                            locateText = "(마)";
                        }
                        else if (2 == (locateFlag & 2))
                        {
                            locateText = "(휴) ";
                        }
                    }

                    // x축 이동
                    int XPos = 4;
                    if (img != null)
                    {
                        // The text offset is 4 plus the image width. A 16 px icon drawn at 2 px
                        // puts the text 20 px from the cell's left edge.
                        XPos += img.Width;

                        // 이미지 그리기 
                        Point pt = new Point(0, 0); //Right-Bottom position
                        pt.X = e.Bounds.Location.X + 2;
                        // This centres the image vertically. For example, a cell 24 px high with a
                        // 16 px image gives an offset of (24 - 16) / 2 = 4.
                        pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                        e.Graphics.DrawImage(img, pt.X, pt.Y, img.Width, img.Height);
                    }

                    // 글자 그리기
                    Rectangle r = new Rectangle(e.Bounds.X + XPos, e.Bounds.Y, e.Bounds.Width - XPos, e.Bounds.Height);
                    // The text reads locate marker, then other marker, then name, e.g. "(휴)
                    // 타)name". After this, Handled is set so the grid does not paint its default
                    // text on top.
                    e.Appearance.DrawString(e.Cache, locateText + driverName, r);

                    // 처리 마감
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // An exception here, such as ToString on a null cell value, is logged by message
                // only. If it happens before Handled is set, the grid paints the cell normally.
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }

            return;
        }

        // 이벤트 처리 : 숫자 포멧팅
        private void GvDriver_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A negative ListSourceRowIndex has no data-source row behind it, so there is no value
            // to format.
            if ((e.ListSourceRowIndex < 0) || (sender.GetType() != typeof(GridView))) return;

            try
            {
                string colFieldName = e.Column.FieldName;
                if (colFieldName == "accept_count" || colFieldName == "running_count" || colFieldName == "done_count")
                {
                    // The value is parsed to an int before formatting. A null value leaves the
                    // grid's default display text in place.
                    if (e.Value != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32((e.Value).ToString()));
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }

            return;
        }

        // 이벤트 처리 : Row 스타일 변경
        private void GvDriver_RowStyle(object sender, RowStyleEventArgs e)
        {
            if ((0 > e.RowHandle) && (sender.GetType() != typeof(GridView))) return;

            DataRow row = GvDriver.GetDataRow(e.RowHandle);
            string FIELD_NAME = "baecha_check";             // 배차체크
            // The column check lets this handler run against tables that have no baecha_check
            // column. Those rows keep their default colour.
            if ((null != row) && (row.Table.Columns.Contains(FIELD_NAME)))
            {
                try
                {
                    var cellValue = Convert.ToString(row[FIELD_NAME]);
                    // Convert.ToString turns DBNull into an empty string. Only the exact string
                    // "on" gets the yellow (255, 255, 128) background; every other value is
                    // transparent.
                    if (cellValue == "on")
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 128);
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
                catch (Exception ex)
                {
                    Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                }
            }
        }

        // 이벤트 처리 : Row 선택
        private void GvDriver_RowClick(object sender, RowClickEventArgs e)
        {
            if (((GvDriver.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView))) == true)
                return;

            // Only a single left click acts here. A double click reports Clicks of 2 and is
            // ignored.
            if ((e.Button == MouseButtons.Left) && (1 == e.Clicks))
            {
                // In one-click mode, clicking a driver assigns the rows currently selected in
                // GvOrder to that driver.
                if (true == ChkUseDriverOneclickBaecha.Checked)
                {
                    if (0 < GvOrder.SelectedRowsCount)
                    {
                        DataRow row = GvDriver.GetDataRow(GvDriver.FocusedRowHandle);
                        if (null != row)
                        {
                            // The driver object is created with 0 and then filled from the row.
                            // Only a positive driver_id continues, so a row without a valid id
                            // does nothing.
                            ObjDriverControlDriver driver = new ObjDriverControlDriver(0);
                            driver.setObj(row);

                            if (0 < driver.driver_id)
                            {
                                // When the company flag WORKOUT_DRIVER_OPERATING_BLOCK is set, a
                                // driver with is_login 0 is refused with a warning. The one-click
                                // checkbox stays checked in that case.
                                if ((true == AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK)) &&
                                    (0 == driver.is_login))
                                {
                                    KnDevexpressFunc.showMessage("미 접속 라이더는 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                                    return;
                                }

                                // 배차하기 
                                AssignSelectedOrderListToDriver(driver);
                                // 원클릭 배차 처리 해제
                                ChkUseDriverOneclickBaecha.Checked = false;
                            }
                        }
                    }
                    else
                    {
                        // With no orders selected, a warning is shown and the checkbox stays
                        // checked, so the user can select orders and click a driver again.
                        KnDevexpressFunc.showMessage("먼저 배차하실 콜을 선택 후 라이더를 클릭 해 주십시오.", MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // Outside one-click mode, a click just makes the focused row the current
                    // driver through SetFocusedRowDriver.
                    SetFocusedRowDriver(true);
                }
            }
        }
        #endregion

        #region 이벤트 처리 : grid event - 가맹점
        //
        // 가맹점 리스트
        // grid event  
        private void GvShop_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((e.RowHandle < 0) || (sender.GetType() != typeof(GridView))) return;

            try
            {
                // 전체 글자 색상 변경
                e.Appearance.ForeColor = Color.Black;

                // 컬럼별 처리
                if (e.Column.FieldName == "shop_name")
                {
                    // 이미지 결정
                    int isLogin = KnUtil.parseInt32((GvShop.GetRowCellValue(e.RowHandle, "is_login")).ToString());
                    // The shop version draws only the login image and the name. It has no locate
                    // or other markers.
                    string shopName = e.CellValue.ToString();
                    Image img = ObjDriverControlShop.getLoginImage(isLogin);

                    // x축 이동
                    int XPos = 4;
                    if (img != null)
                    {
                        XPos += img.Width;

                        // 이미지 그리기 
                        Point pt = new Point(0, 0); //Right-Bottom position
                        pt.X = e.Bounds.Location.X + 2;
                        pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                        e.Graphics.DrawImage(img, pt.X, pt.Y, img.Width, img.Height);
                    }

                    // 글자 그리기
                    Rectangle r = new Rectangle(e.Bounds.X + XPos, e.Bounds.Y, e.Bounds.Width - XPos, e.Bounds.Height);
                    e.Appearance.DrawString(e.Cache, shopName, r);

                    // 처리 마감
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }

            return;
        }

        // 이벤트 처리 : 숫자 포멧팅
        private void GvShop_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.ListSourceRowIndex < 0) || (sender.GetType() != typeof(GridView))) return;

            try
            {
                string colFieldName = e.Column.FieldName;
                if (colFieldName == "accept_count" || colFieldName == "running_count" || colFieldName == "done_count")
                {
                    // Shop count columns are formatted the same way as driver counts, and null
                    // values are left unchanged.
                    if (e.Value != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32((e.Value).ToString()));
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }

            return;
        }

        // 이벤트 처리 : Row 선택
        private void GvShop_RowClick(object sender, RowClickEventArgs e)
        {
            if (((GvShop.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView))) == true) return;

            if ((e.Button == MouseButtons.Left) && (1 == e.Clicks))
            {
                // Only a single left click focuses the shop. Double clicks fall through without
                // action.
                SetFocusedRowShop(true);
            }
        }
        #endregion

        #region 이벤트 처리 : grid event - 배차리스트
        // 테이블 정렬 처리
        private void GvOrder_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Columns other than order_num and elapsed_time leave Handled false, so the grid sorts
            // them its own way.
            String colFieldName = e.Column.FieldName;
            if (colFieldName == "order_num")
            {
                // order_id 로 정렬
                long order_id_1 = KnUtil.getDataRowInt64(((System.Data.DataRowView)(e.RowObject1)).Row, "order_id");
                long order_id_2 = KnUtil.getDataRowInt64(((System.Data.DataRowView)(e.RowObject2)).Row, "order_id");
                e.Result = Comparer.Default.Compare(order_id_1, order_id_2);
                e.Handled = true;
            }
            else if (colFieldName == "elapsed_time")
            {
                DataRow rowX = ((System.Data.DataRowView)(e.RowObject1)).Row;
                DataRow rowY = ((System.Data.DataRowView)(e.RowObject2)).Row;

                // 기동 시간으로 정렬 
                int stateCdX = KnUtil.getDataRowInt32(rowX, "state_cd");
                DateTime oCallSeqX = KnUtil.getDataRowDateTime(rowX, "date_2");
                int iShopRequestTimeX = KnUtil.getDataRowInt32(rowX, "shop_request_time");
                int elapsedTimeX;
                // States 2 to 5 use a live value from date_2, shop_request_time and the current
                // time. Any other state up to 10 gets 999 × (state + 1), so state 0 gives 999 and
                // state 6 gives 6993. States above 10 get 99999, which places them last in an
                // ascending sort.
                if ((stateCdX >= 2) && (stateCdX < 6))
                {
                    // DateTime.Now is read on every comparison, so values can shift slightly while
                    // one sort is in progress.
                    elapsedTimeX = ObjOrder.getOrderElapsedTimeValue(oCallSeqX, iShopRequestTimeX, DateTime.Now);
                }
                else if (stateCdX <= 10)
                {
                    elapsedTimeX = (999 * (stateCdX + 1));
                }
                else
                {
                    elapsedTimeX = 99999;
                }

                // The second row is ranked by exactly the same rules as the first. A change to the
                // rules must be made in both blocks.
                int stateCdY = KnUtil.getDataRowInt32(rowY, "state_cd");
                DateTime oCallSeqY = KnUtil.getDataRowDateTime(rowY, "date_2");
                int iShopRequestTimeY = KnUtil.getDataRowInt32(rowY, "shop_request_time");
                int elapsedTimeY;
                if ((stateCdY >= 2) && (stateCdY < 6))
                {
                    elapsedTimeY = ObjOrder.getOrderElapsedTimeValue(oCallSeqY, iShopRequestTimeY, DateTime.Now);
                }
                else if (stateCdY <= 10)
                {
                    elapsedTimeY = (999 * (stateCdY + 1));
                }
                else
                {
                    elapsedTimeY = 99999;
                }

                // The two integer ranks are compared, and Handled stops the grid from applying its
                // own comparison for this column.
                e.Result = Comparer.Default.Compare(elapsedTimeX, elapsedTimeY);
                e.Handled = true;
            }
        }
        #endregion
    }
}

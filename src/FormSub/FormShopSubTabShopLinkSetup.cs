/*
 * Lists a fixed set of external link services for one shop and opens the setup dialog of the
 * chosen one. InitView builds an in-memory table whose hidden link_index column drives the switch
 * in createSetupDialog. The setup button and a grid double click both go through openSetupDialog.
 * It checks that the shop has an id and that a row is focused, then builds the dialog and shows it
 * modally. Every dialog gets the shop and a mapping object freshly loaded from the database by
 * shop_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// 가맹점 정보 창의 [외부연동 설정] 탭 : the external services a shop can be linked to. 연동 설정
    /// (or a double click) opens the setup dialog of the chosen service with the shop's current
    /// link loaded.
    /// </summary>
    public partial class FormShopSubTabShopLinkSetup : FormDlgSubBase
    {
        private readonly ObjShop m_obj_shop;

        public FormShopSubTabShopLinkSetup(ObjShop _obj_shop)
        {
            InitializeComponent();

            // Replacing null lets every later shop_id read skip null checks; the shop_id guard in
            // openSetupDialog then decides whether a dialog may open.
            m_obj_shop = _obj_shop ?? new ObjShop();

            InitView();
        }

        private void InitView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            // Auto width makes the single service column fill the grid, so the 300 passed below is
            // only a starting width.
            gv.OptionsView.ColumnAutoWidth = true;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "연동 서비스", "link_name", 300, true, HorzAlignment.Default);

            // link_index is not shown but is read back by openSetupDialog. Each number must match
            // the case for the same service in createSetupDialog's switch, so adding a service
            // needs a row here and a case there with the same index.
            DataTable dt = new DataTable();
            dt.Columns.Add("link_index", typeof(int));
            dt.Columns.Add("link_name", typeof(string));
            dt.Rows.Add(0, "BYD 비트윈");
            dt.Rows.Add(1, "BYD 요배달");
            dt.Rows.Add(2, "라놀린 B2B");
            dt.Rows.Add(3, "대구로");
            dt.Rows.Add(4, "이마트24");
            dt.Rows.Add(5, "푸드테크");
            dt.Rows.Add(6, "푸드테크 통합");
            dt.Rows.Add(7, "KFC");
            dt.Rows.Add(8, "KM 도보");
            dt.Rows.Add(9, "코나아이");
            dt.Rows.Add(10, "롯데 CRM");
            dt.Rows.Add(11, "맥도날드");
            dt.Rows.Add(12, "SPC 커넥트9");
            gridControl.DataSource = dt;
        }

        /// <summary>
        /// The setup dialog of link service _link_index for the shop, its mapping loaded.
        /// </summary>
        private Form createSetupDialog(int _link_index)
        {
            // The dialogs are owned by the top-level form hosting this tab when there is one,
            // otherwise by this form itself.
            Form parent = (Form)this.TopLevelControl ?? this;
            Form dlg = null;
            // Every case takes the same three steps: create the service's mapping object, load it
            // for this shop from the database, and pass the shop and the mapping to that service's
            // setup dialog. An index with no case leaves dlg null, and the caller then shows
            // nothing.
            switch (_link_index)
            {
                case 0:
                    {
                        ObjExternApiShopBydBetweenMapping mapping = new ObjExternApiShopBydBetweenMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiBydBetweenSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 1:
                    {
                        ObjExternApiShopBydYobaedalMapping mapping = new ObjExternApiShopBydYobaedalMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiBydYobaedalSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 2:
                    {
                        ObjExternApiShopRalnolinB2bMapping mapping = new ObjExternApiShopRalnolinB2bMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiRalnolinB2bSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 3:
                    {
                        ObjExternApiShopDaeguroMapping mapping = new ObjExternApiShopDaeguroMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopDaeguroSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 4:
                    {
                        ObjExternApiShopEmart24Mapping mapping = new ObjExternApiShopEmart24Mapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopEmart24Setup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 5:
                    {
                        ObjExternApiShopFoodTechMapping mapping = new ObjExternApiShopFoodTechMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopFoodTechSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 6:
                    {
                        ObjExternApiShopFoodTechCombinedMapping mapping = new ObjExternApiShopFoodTechCombinedMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopFoodTechCombinedSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 7:
                    {
                        ObjExternApiShopKfcMapping mapping = new ObjExternApiShopKfcMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopKfcSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 8:
                    {
                        ObjExternApiShopKmDoboMapping mapping = new ObjExternApiShopKmDoboMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopKmDoboSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 9:
                    {
                        ObjExternApiShopKonaIMapping mapping = new ObjExternApiShopKonaIMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopKonaISetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 10:
                    {
                        ObjExternApiShopLotteCrmMapping mapping = new ObjExternApiShopLotteCrmMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopLotteCrmSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 11:
                    {
                        ObjExternApiShopMcdonaldsMapping mapping = new ObjExternApiShopMcdonaldsMapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopMcdonaldsSetup(parent, m_obj_shop, mapping);
                        break;
                    }
                case 12:
                    {
                        ObjExternApiShopSpcConnect9Mapping mapping = new ObjExternApiShopSpcConnect9Mapping();
                        mapping.loadFromDB(m_obj_shop.shop_id);
                        dlg = new FormDlgExternApiShopSpcConnect9Setup(parent, m_obj_shop, mapping);
                        break;
                    }
            }
            return dlg;
        }

        private void openSetupDialog()
        {
            // A shop_id of 0 or less means the shop has no id yet, so no mapping can belong to it.
            // This check runs before the row lookup, so the user is told about the shop first.
            if (0 >= m_obj_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("먼저 가맹점을 등록 후 이용하실 수 있습니다.", MessageBoxIcon.Hand);
                return;
            }
            // GetFocusedDataRow gives null when no data row is focused, and then there is nothing
            // to open.
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
            {
                KnDevexpressFunc.showMessage("연동 서비스를 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            // The index comes from the hidden link_index column: for example, focusing the row
            // with index 7 opens the dialog built by case 7.
            Form dlg = createSetupDialog(KnUtil.getDataRowInt32(row, "link_index"));
            if (null != dlg)
            {
                // ShowDialog blocks until the dialog closes; the tab reloads nothing afterwards
                // because it keeps no mapping state of its own.
                dlg.ShowDialog();
            }
        }

        private void ctr_btn_setup_Click(object sender, EventArgs e)
        {
            openSetupDialog();
        }

        /// <summary>
        /// Double clicking a row does the same as the setup button, including both guards.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            openSetupDialog();
        }
    }
}

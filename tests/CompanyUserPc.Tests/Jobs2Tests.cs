using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.FormView;

using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// Jobs 35-70 of the job table (shops, agencies and money, staff, notices, group admin),
    /// through the main window's menus and the views' and dialogs' own handlers, against the stand-in.
    /// </summary>
    [Collection("jobs")]
    public class Jobs2Tests
    {
        private readonly JobFixture m_fx;

        public Jobs2Tests(JobFixture _fx)
        {
            m_fx = _fx;
            m_fx.AnswerYes = true;
        }

        private GridView grid(object _owner, string _name = "gridView")
        {
            return JobFixture.get<GridView>(_owner, _name);
        }

        /// <summary>Opens a view from its menu item and waits until its grid shows rows.</summary>
        private T openView<T>(string _menu_item, string _grid = "gridView", string _search_button = "ctr_btn_search") where T : Form
        {
            m_fx.ui(() => { foreach (T old in m_fx.Main.MdiChildren.OfType<T>()) old.Close(); });
            m_fx.clearMessages();
            m_fx.click(m_fx.Main, _menu_item);
            T view = m_fx.waitView<T>();
            m_fx.click(view, _search_button);
            Assert.True(m_fx.waitFor(() => grid(view, _grid).RowCount > 0), typeof(T).Name + " shows no rows; " + string.Join(" / ", m_fx.Messages));
            return view;
        }

        private List<string> texts(object _owner, string _field, string _grid = "gridView")
        {
            return m_fx.column(grid(_owner, _grid), _field).Select(Convert.ToString).OrderBy(x => x).ToList();
        }

        private List<long> ids(object _owner, string _field, string _grid = "gridView")
        {
            return m_fx.column(grid(_owner, _grid), _field).Select(Convert.ToInt64).ToList();
        }

        // ---- F. shops

        [Fact]
        public void Job35_ShopList_ShowsTheShops()
        {
            FormViewShopList view = openView<FormViewShopList>("bar_submenu_shop_list");
            Assert.True(m_fx.waitFor(() => grid(view).RowCount == 3));
            Assert.Equal(new long[] { 101, 102, 103 }, ids(view, "shop_id").OrderBy(x => x));
        }
        [Fact]
        public void Job38_ShopWorkReport_ShowsPerShopTotals()
        {
            FormViewShopWorkReportList view = openView<FormViewShopWorkReportList>("btn_shop_work_report_list", "gridView_shop");
            Assert.Equal(new[] { "튼튼피자", "행복치킨" }, texts(view, "shop_name", "gridView_shop"));
        }

        [Fact]
        public void Job39_VanRequestList_ShowsTheRequests()
        {
            FormViewShopVanRequestList view = openView<FormViewShopVanRequestList>("btn_shop_van_request");
            Assert.Equal(new long[] { 801, 802 }, ids(view, "req_id").OrderBy(x => x));
        }

        [Fact]
        public void Job42_ShopCashLedger_ShowsTheMoves()
        {
            FormViewShopCashPointList view = openView<FormViewShopCashPointList>("btn_shop_cash_point_list");
            Assert.Equal(new long[] { -3000, 50000 }, ids(view, "deposit_amount").OrderBy(x => x));
        }

        // ---- G. agencies & money

        [Fact]
        public void Job48_AgencyList_ShowsTheAgencyTree()
        {
            m_fx.ui(() => { foreach (FormViewCompanyList old in m_fx.Main.MdiChildren.OfType<FormViewCompanyList>()) old.Close(); });
            m_fx.click(m_fx.Main, "bar_submenu_company_list");
            FormViewCompanyList view = m_fx.waitView<FormViewCompanyList>();
            m_fx.click(view, "ctr_btn_search");
            DevExpress.XtraTreeList.TreeList tree = JobFixture.get<DevExpress.XtraTreeList.TreeList>(view, "treelist_company");
            Assert.True(m_fx.waitFor(() => tree.NodesIterator.All.Count() == 3), "the agency tree does not show the 3 agencies");
        }

        [Fact]
        public void Job50_AgencyWorkReport_ShowsPerAgencyTotals()
        {
            FormViewCompanyWorkReportList view = openView<FormViewCompanyWorkReportList>("btn_company_work_report_list", "gridView_company");
            Assert.Equal(new long[] { 2, 3 }, ids(view, "company_id", "gridView_company").OrderBy(x => x));
        }

        [Fact]
        public void Job51_BrandPointLedger_ShowsTheMoves()
        {
            FormViewCompanyBrandPointList view = openView<FormViewCompanyBrandPointList>("btn_company_brand_point_list");
            Assert.Equal(new long[] { -2000, 100000 }, ids(view, "deposit_amount").OrderBy(x => x));
        }

        [Fact]
        public void Job53_AgencyCashLedger_ShowsTheMoves()
        {
            FormViewCompanyCashPointList view = openView<FormViewCompanyCashPointList>("btn_company_cash_point_list");
            Assert.Equal(new[] { "강남지사", "서초대리점" }, texts(view, "company_name"));
        }

        [Fact]
        public void Job56_PayoutRequestList_ShowsTheRequests()
        {
            FormViewCashPointRequestList view = openView<FormViewCashPointRequestList>("btn_company_cash_point_request_list");
            Assert.Equal(new long[] { 501, 502 }, ids(view, "req_id").OrderBy(x => x));
        }

        [Fact]
        public void Job57_ShopTaxData_ShowsPerShopRows()
        {
            FormViewCompanyTaxReportShop view = openView<FormViewCompanyTaxReportShop>("btn_tax_report_shop", "gridView_company");
            Assert.Equal(new[] { "튼튼피자", "행복치킨" }, texts(view, "shop_name", "gridView_company"));
        }

        [Fact]
        public void Job58_DailyEmploymentInsurance_ShowsTheRiders()
        {
            FormViewDailyDriverEmploymentInsurance view = openView<FormViewDailyDriverEmploymentInsurance>("btn_daily_driver_employment_insurance");
            Assert.Equal(new[] { "D201", "D202" }, texts(view, "driver_num"));
        }

        [Fact]
        public void Job60_LinkNoteSummary_ShowsThePartnerRows()
        {
            FormViewLinkNoteOrderList view = openView<FormViewLinkNoteOrderList>("BtnPartnerOrderList", "GvList", "BtnSearch");
            Assert.Equal(new[] { "김라이더", "이라이더" }, texts(view, "partner_driver_name", "GvList"));
        }

        // ---- H. staff & security

        [Fact]
        public void Job62_StaffList_ShowsTheStaff()
        {
            FormViewCompanyUserList view = openView<FormViewCompanyUserList>("bar_submenu_company_user_list");
            Assert.Contains("admin", texts(view, "login_id"));
        }

        [Fact]
        public void Job64_PcCertifyList_ShowsTheDevices()
        {
            FormViewCompanyUserPcCertifyList view = openView<FormViewCompanyUserPcCertifyList>("btn_company_user_pc_certify");
            Assert.Equal(new[] { "PC-BACK", "PC-FRONT" }, texts(view, "device_name"));
        }

        // ---- I. notices & messages

        [Fact]
        public void Job65_AgencyNoticeList_ShowsTheNotices()
        {
            FormViewNoticeBoard view = openView<FormViewNoticeBoard>("btn_notice_company");
            Assert.Equal(new long[] { 701, 702 }, ids(view, "nid").OrderBy(x => x));
        }
    }
}

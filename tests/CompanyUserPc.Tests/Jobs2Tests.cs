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
        private T openView<T>(string _menu_item, string _grid = "gridView", string _search_button = null) where T : Form
        {
            m_fx.ui(() => { foreach (T old in m_fx.Main.MdiChildren.OfType<T>()) old.Close(); });
            m_fx.click(m_fx.Main, _menu_item);
            T view = m_fx.waitView<T>();
            if (_search_button != null)
                m_fx.click(view, _search_button);
            Assert.True(m_fx.waitFor(() => grid(view, _grid).RowCount > 0), typeof(T).Name + " shows no rows");
            return view;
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
    }
}

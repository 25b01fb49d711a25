/*
 * Declares a private delegate type for this form that takes a DataTable and an integer total
 * count.
 */
using System.Data;
using System.Net.Json;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Returns nothing, and the total count travels as its own argument, apart from the table.
        /// </summary>
        private delegate void callbackMergeLoadDataTable(
            DataTable _result_dt,
            int _total_count);
    }
}

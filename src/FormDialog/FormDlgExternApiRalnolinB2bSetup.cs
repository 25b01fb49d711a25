/*
 * Shows a shop's name, phone and business number read-only, fills a channel combo box from the
 * database, and saves a B2B mapping of channel, link code and use flag for that shop. The
 * constructor stores the shop and the existing mapping, then fills the controls: the channel list
 * goes first, so the saved channel can then be selected by key. On save, a new mapping object is
 * built from the controls and written with saveToDB. On success the mapping passed in is reloaded
 * and the dialog closes; otherwise the result code and message are shown and the dialog stays
 * open.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiRalnolinB2bSetup : FormDlgBase
    {
        /// <summary>
        /// Supplies the read-only text boxes, and its shop_id keys both the save and the reload.
        /// </summary>
        private ObjShop m_obj_shop = null;
        /// <summary>
        /// May be null; then the controls start empty and unchecked, and nothing is reloaded after
        /// a save.
        /// </summary>
        private ObjExternApiShopRalnolinB2bMapping m_obj_ralnolin_b2b_mapping = null;

        #region ## Form 생성자 ...
        public FormDlgExternApiRalnolinB2bSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopRalnolinB2bMapping _obj_ralnolin_b2b_mapping)
        {
            // Controls must exist before setDlgControlData writes to them, so this runs first.
            InitializeComponent();
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            m_obj_shop = _obj_shop;
            m_obj_ralnolin_b2b_mapping = _obj_ralnolin_b2b_mapping;

            initView();
            initDlgControl();
        }
        #endregion

        #region ## Form Load 시 필요한 데이터 초기화 작업 ...
        private void initView()
        {

        }

        private void initDlgControl()
        {
            setDlgControlData();
        }

        /// <summary>
        /// If the shop is null, only the channel list is filled; the mapping values are not shown
        /// either.
        /// </summary>
        private void setDlgControlData()
        {
            // 1. 주문채널 리스트 SET ...
            setOrderChannelList();

            // 2. 픽업지 정보 SET ...
            if (m_obj_shop == null) return;

            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;

            // 3. 등록된 사용 설정 Data SET ...
            setDlgControlDataUseInfo();
        }

        private void setDlgControlDataUseInfo()
        {
            if (m_obj_ralnolin_b2b_mapping != null)
            {
                // Any positive is_use counts as on: 2 checks the box, while 0 or -1 leaves it
                // unchecked.
                ctr_chk_is_use.Checked = 0 < m_obj_ralnolin_b2b_mapping.is_use ? true : false;
                ctr_tbx_store_id.Text = m_obj_ralnolin_b2b_mapping.store_id;
                KnDevexpressFunc.ComboBoxSetSelectByKey(cbx_order_channel, m_obj_ralnolin_b2b_mapping.order_channel, true);
            }
            else
            {
                // The channel keeps the empty-key selection made by setOrderChannelList.
                ctr_chk_is_use.Checked = false;
                ctr_tbx_store_id.Text = "";
            }
        }

        private void setOrderChannelList()
        {
            // If the connection does not open, no items are added, but the empty-key selection
            // below still runs.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                    DataTable dt_result = conn.execDatatableProcedure("ccp_ExternApiShopRalnolinB2bMappingOrderChannel_List");

                    if (dt_result != null && 0 < dt_result.Rows.Count)
                    {
                        foreach (DataRow dr in dt_result.Rows)
                        {
                            if (dr["order_channel"] != null && dr["channel_name"] != null)
                            {
                                KnDevexpressFunc.ComboBoxAddItem(cbx_order_channel, dr["order_channel"].ToString(), dr["channel_name"].ToString());
                            }
                        }
                    }
                }
            }

            // Resets the selection so that no channel is preselected unless a saved mapping
            // selects one later.
            KnDevexpressFunc.ComboBoxSetSelectByKey(cbx_order_channel, "", true);
        }

        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            // A new object is built rather than editing the passed-in mapping, which changes only
            // through the reload after a successful save.
            ObjExternApiShopRalnolinB2bMapping obj_ralnolin_b2b_mapping = new ObjExternApiShopRalnolinB2bMapping();

            if (obj_ralnolin_b2b_mapping != null)
            {
                obj_ralnolin_b2b_mapping.shop_id = m_obj_shop.shop_id;
                obj_ralnolin_b2b_mapping.order_channel = KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbx_order_channel);
                obj_ralnolin_b2b_mapping.store_id = ctr_tbx_store_id.Text;
                // Stored as 1 or 0, matching the positive test used when reading it back.
                obj_ralnolin_b2b_mapping.is_use = ctr_chk_is_use.Checked == true ? 1 : 0;

                ObjProcedureResult obj_result = obj_ralnolin_b2b_mapping.saveToDB(m_obj_shop.shop_id, obj_ralnolin_b2b_mapping.order_channel, obj_ralnolin_b2b_mapping.store_id);

                if (obj_result != null)
                {
                    // Only a ResultCode of 1 counts as success.
                    if (1 == obj_result.ResultCode)
                    {
                        if (m_obj_ralnolin_b2b_mapping != null)
                        {
                            m_obj_ralnolin_b2b_mapping.loadFromDB(m_obj_shop.shop_id);
                        }

                        // Dialog Close...
                        base.Close();
                    }
                    else
                    {
                        // A failure with an empty message shows nothing and leaves the dialog
                        // open.
                        if (0 < obj_result.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(string.Format("{0}:{1}", obj_result.ResultCode, obj_result.ResultMessage), System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    // A null result is reported as a database save error.
                    KnDevexpressFunc.showMessage("DB 저장 에러 !!", System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion
    }
}

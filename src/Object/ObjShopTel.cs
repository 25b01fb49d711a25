/*
 * Holds one telephone number of a shop, with its company id and a display order (m_view_seq), and
 * saves it through the ccp_ShopTel_ObjSave procedure. The fields carry an m_ prefix while the
 * DataRow columns do not, so makeTableSchema, setTableData and setObj(DataRow) translate between
 * the two spellings. setTableData expects the four columns that makeTableSchema adds.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjShopTel
    {
        public int m_company_id;
        public int m_shop_id;
        public string m_tel_num;
        public int m_view_seq;

        public ObjShopTel()
        {
            initObj();
        }

        public void initObj()
        {
            m_company_id = 0;
            m_shop_id = 0;
            m_tel_num = "";
            m_view_seq = 0;
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(int));
        }

        /// <summary>
        /// Assigns the columns directly by name inside BeginEdit/EndEdit, so the row's table must
        /// already have all four columns; a missing column makes the DataRow indexer throw
        /// ArgumentException.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopTel _src_obj)
        {
            _des_row.BeginEdit();
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["shop_id"] = _src_obj.m_shop_id;
            _des_row["tel_num"] = _src_obj.m_tel_num;
            _des_row["view_seq"] = _src_obj.m_view_seq;
            _des_row.EndEdit();
        }

        public void setObj(ObjShopTel _obj)
        {
            m_company_id = _obj.m_company_id;
            m_shop_id = _obj.m_shop_id;
            m_tel_num = _obj.m_tel_num;
            m_view_seq = _obj.m_view_seq;
        }

        /// <summary>
        /// A column read failure goes to AppCore.detectException, and fields already read keep
        /// their new values.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                m_company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                m_shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                m_tel_num = KnUtil.getDataRowString(_dr, "tel_num");
                m_view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_company_id);
                        conn.addParameter("@_shop_id", m_shop_id);
                        conn.addParameter("@_tel_num", m_tel_num);
                        conn.addParameter("@_tel_num_reverse", KnUtil.getReverseString(m_tel_num));
                        conn.addParameter("@_view_seq", m_view_seq);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopTel_ObjSave");

                        _result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return _result;
        }

    }
}

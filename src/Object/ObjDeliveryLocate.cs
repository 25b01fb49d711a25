/*
 * Holds one delivery locate (four level codes, a name, an ars_number and a bit-flag word) and
 * moves it between in-memory fields, DataTable rows and stored procedures. makeTableSchema and
 * setTableData write objects into a table, and setObj(DataRow) reads them back using the same
 * column names. The three add methods insert the locate under a company, a management group or a
 * shop, while the flag-set method changes one flag bit for a company locate. Every database method
 * opens its own connection, sends the current login key first, and reports failures through
 * AppCore.detectException instead of throwing or returning a status.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryLocate
    {
        /// <summary>
        /// Members are single bits so they can be combined in locate_flag; any new member needs its
        /// own unused bit value.
        /// </summary>
        public enum LocateFalg
        {
            DeliveryDisable = 0x0001,       // 택배 제한 지역
        }

        /// <summary>
        /// The four level codes together identify the locate and are always sent to the database as
        /// a set.
        /// </summary>
        public int  arv_locate_level_0_code;
        public int  arv_locate_level_1_code;
        public int  arv_locate_level_2_code;
        public int  arv_locate_level_3_code;

        public string   arv_locate_name;
        public string   ars_number;
        /// <summary>
        /// Holds LocateFalg bits; read and change it through getLocateFlag and setLocateFlag.
        /// </summary>
        public int      locate_flag;

        public string LocateName
        {
            get { return this.arv_locate_name; }
        }

        /// <summary>
        /// Resets every field to zero or an empty string, so the string fields are no longer null
        /// after this call.
        /// </summary>
        public void initObj()
        {
            this.arv_locate_level_0_code = 0;
            this.arv_locate_level_1_code = 0;
            this.arv_locate_level_2_code = 0;
            this.arv_locate_level_3_code = 0;
            this.arv_locate_name = "";
            this.ars_number = "";
            this.locate_flag = 0;
        }

        /// <summary>
        /// Adds one column per field, using the same names setTableData writes and setObj(DataRow)
        /// reads, so all three must change together.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_3_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "ars_number", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_flag", typeof(int));
        }

        /// <summary>
        /// Writes each field into the column of the same name, so the row should come from a table
        /// prepared by makeTableSchema.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDeliveryLocate _src_obj)
        {
            KnUtil.setDataRowData( _des_row, "arv_locate_level_0_code", _src_obj.arv_locate_level_0_code);
            KnUtil.setDataRowData( _des_row, "arv_locate_level_1_code", _src_obj.arv_locate_level_1_code);
            KnUtil.setDataRowData( _des_row, "arv_locate_level_2_code", _src_obj.arv_locate_level_2_code);
            KnUtil.setDataRowData( _des_row, "arv_locate_level_3_code", _src_obj.arv_locate_level_3_code);
            KnUtil.setDataRowData( _des_row, "arv_locate_name", _src_obj.arv_locate_name);
            KnUtil.setDataRowData( _des_row, "ars_number", _src_obj.ars_number);
            KnUtil.setDataRowData( _des_row, "locate_flag", _src_obj.locate_flag);
        }

        /// <summary>
        /// Copies every field from _obj; there is no null check or try block here, so a null _obj
        /// throws to the caller.
        /// </summary>
        public void setObj(ObjDeliveryLocate _obj)
        {
            this.arv_locate_level_0_code   = _obj.arv_locate_level_0_code;
            this.arv_locate_level_1_code   = _obj.arv_locate_level_1_code;
            this.arv_locate_level_2_code   = _obj.arv_locate_level_2_code;
            this.arv_locate_level_3_code   = _obj.arv_locate_level_3_code;
            this.arv_locate_name    = _obj.arv_locate_name;
            this.ars_number         = _obj.ars_number;
            this.locate_flag        = _obj.locate_flag;
        }

        /// <summary>
        /// Reads the columns written by setTableData back into the fields, in the same order.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // With a null row the method returns at once and leaves all fields unchanged.
            if (_dr == null) return;

            // If a read fails partway, the fields assigned before the failure keep their new
            // values and the rest keep their old ones.
            try
            {
                this.arv_locate_level_0_code   = KnUtil.getDataRowInt32( _dr, "arv_locate_level_0_code");
                this.arv_locate_level_1_code   = KnUtil.getDataRowInt32( _dr, "arv_locate_level_1_code");
                this.arv_locate_level_2_code   = KnUtil.getDataRowInt32( _dr, "arv_locate_level_2_code");
                this.arv_locate_level_3_code   = KnUtil.getDataRowInt32( _dr, "arv_locate_level_3_code");
                this.arv_locate_name    = KnUtil.getDataRowString( _dr, "arv_locate_name");
                this.ars_number         = KnUtil.getDataRowString( _dr, "ars_number");
                this.locate_flag        = KnUtil.getDataRowInt32( _dr, "locate_flag");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Inserts this locate for a company. locate_flag is not sent; flags are changed only
        /// through setCompanyDeliveryLocateFlagSet.
        /// </summary>
        public void addCompanyDeliveryLocateToDB(int _company_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    // If the connection does not open, nothing is executed and no error is
                    // reported.
                    if (dbCon.openDB())
                    {
                        // Parameter names must match the procedure's declared names, and the login
                        // key comes from the logged-in user held by AppCore.
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_company_id", _company_id);
                        dbCon.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code);
                        dbCon.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code);
                        dbCon.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code);
                        dbCon.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code);
                        dbCon.addParameter("@_arv_locate_name", arv_locate_name);
                        dbCon.addParameter("@_ars_number", ars_number);

                        // A failure here goes to the catch below, and the caller gets no result
                        // showing whether the insert succeeded.
                        dbCon.execNoneProcedure("ccp_CompanyDeliveryLocate_ObjAdd");
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }
        /// <summary>
        /// Same steps as addCompanyDeliveryLocateToDB, but the locate is keyed by a group id alone,
        /// with no company id.
        /// </summary>
        public void addShopManagementGroupDeliveryLocateToDB(int _group_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_group_id", _group_id);
                        dbCon.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code);
                        dbCon.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code);
                        dbCon.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code);
                        dbCon.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code);
                        dbCon.addParameter("@_arv_locate_name", arv_locate_name);
                        dbCon.addParameter("@_ars_number", ars_number);

                        dbCon.execNoneProcedure("ccp_ShopManagemnetGroupDeliveryLocate_ObjAdd");
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Same steps as the company insert, with both the company id and the shop id sent to the
        /// procedure.
        /// </summary>
        public void addShopDeliveryLocateToDB(int _company_id, int _shop_id)
        {
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_company_id", _company_id);
                        dbCon.addParameter("@_shop_id", _shop_id);
                        dbCon.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code);
                        dbCon.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code);
                        dbCon.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code);
                        dbCon.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code);
                        dbCon.addParameter("@_arv_locate_name", arv_locate_name);
                        dbCon.addParameter("@_ars_number", ars_number);

                        dbCon.execNoneProcedure("ccp_ShopDeliveryLocate_ObjAdd");
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Sets or clears one flag bit for this locate in the database without changing the local
        /// locate_flag. To keep them in step, call setLocateFlag as well.
        /// </summary>
        public void setCompanyDeliveryLocateFlagSet(int companyId, LocateFalg locateFlagBit, bool isFlagSet)
        {
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        // This procedure uses camel-case parameter names, unlike the add
                        // procedures, so the names must be kept exactly as written.
                        dbCon.addParameter("@_loginKey", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_companyId", companyId);
                        dbCon.addParameter("@_arvLocateLevel0Code", arv_locate_level_0_code);
                        dbCon.addParameter("@_arvLocateLevel1Code", arv_locate_level_1_code);
                        dbCon.addParameter("@_arvLocateLevel2Code", arv_locate_level_2_code);
                        dbCon.addParameter("@_arvLocateLevel3Code", arv_locate_level_3_code);
                        // The enum is sent as its integer bit value, for example 1 for
                        // DeliveryDisable.
                        dbCon.addParameter("@_locateFlagBit", (int)locateFlagBit);
                        // The bool is converted to 1 or 0 for the procedure.
                        dbCon.addParameter("@_isFlagSet", isFlagSet ? 1 : 0);

                        dbCon.execNoneProcedure("ccp_CompanyDeliveryLocateFlagSet");
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        //*******************택배흐름 정보 설정/획득
        public bool getLocateFlag(LocateFalg _flag_bit)
        {
            // The flag counts as set only when the masked value is positive. For example,
            // locate_flag 3 with bit 1 gives 3 & 1 = 1, so the method returns true, while
            // locate_flag 4 gives 0, so it returns false.
            if (0 >= (locate_flag & (int)_flag_bit))
                return false;
            return true;
        }

        /// <summary>
        /// Changes only the in-memory word and leaves the other bits as they are. For example,
        /// setting bit 1 on 4 gives 5, and clearing bit 1 on 5 gives 5 &amp; ~1 = 4.
        /// </summary>
        public void setLocateFlag(LocateFalg _flag_bit, bool _is_set)
        {
            if (_is_set)
                locate_flag = locate_flag | (int)_flag_bit;
            else
                locate_flag = locate_flag & (~(int)_flag_bit);
        }
    }
}

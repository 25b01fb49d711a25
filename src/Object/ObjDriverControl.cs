/*
 * Holds one driver's control-panel snapshot as plain public fields and moves it between a
 * DataTable row, another instance and the database. makeTableSchema prepares a table, setTableData
 * writes a row from an object, and setObj(DataRow) reads one back into the fields. loadFromDB
 * clears the object, runs ccp_Driver_Control_ObjLoad with the logged-in user's login key and the
 * driver id, and maps the first returned row through setObj. Static helpers turn a running_state
 * integer into a label or a resource image. ObjDriverControlInfo does the same load-and-map work
 * for a smaller driver record from its own procedure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjDriverControl
    {
        /// <summary>
        /// The numeric values are what running_state stores as a plain int; getStateString and
        /// getStateImage cast that int back to this enum, so renumbering a member changes how every
        /// stored state is shown.
        /// </summary>
        public enum RUNNING_STATE
        {
            RUN = 0,
            WAIT = 1,
            DONE = 2,
        };

        public int      company_id;
        public int      driver_id;
        public string   driver_name;
        public string   driver_num;
        public string   driver_contact_num;
        public int      is_attendance;
        public int      is_login;
        /// <summary>
        /// Holds a RUNNING_STATE value as an int: 0 run, 1 wait, 2 done. Any other value is kept as
        /// given and gets an empty label and a null image.
        /// </summary>
        public int      running_state;
        public int      running_count;
        public int      done_count;
        public double   locate_crypt_x;
        public double   locate_crypt_y;
        public string   locate_level_2_name;
        /// <summary>
        /// Neither is_visible nor index is written by setTableData or by either setObj overload,
        /// and no schema column has their names, so they change only through direct assignment or
        /// initObj.
        /// </summary>
        public int      is_visible;
        public int      index;
        public int      locate_flag;


        /// <summary>
        /// Starts every field at zero or an empty string, so no string field is null before a load.
        /// </summary>
        public ObjDriverControl()
        {
            initObj();
        }

        /// <summary>
        /// Resets all sixteen fields. loadFromDB calls it first, so a load that finds nothing
        /// leaves the object at these defaults rather than at earlier data.
        /// </summary>
        public void initObj()
        {
            company_id              = 0;
            driver_id               = 0;
            driver_name             = "";
            driver_num              = "";
            driver_contact_num      = "";
            is_attendance           = 0;
            is_login                = 0;
            running_state           = 0;
            running_count           = 0;
            done_count              = 0;
            locate_crypt_x          = 0.0;
            locate_crypt_y          = 0.0;
            locate_level_2_name     = "";
            is_visible              = 0;
            index = 0;
            locate_flag = 0;
        }

        /// <summary>
        /// Adds the sixteen grid columns through KnUtil.insureTableColumn and then makes driver_id
        /// the primary key. Column names match field names except is_show and is_change, which have
        /// no field of the same name here.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id",              typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_id",               typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_name",             typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "driver_num",              typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num",      typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "is_attendance",           typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_login",                typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "running_state",           typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "running_count",           typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "done_count",              typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x",          typeof(System.Double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y",          typeof(System.Double));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_name",     typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "is_show",                 typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_change",               typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_flag",             typeof(System.Int32));

            // Making driver_id unique and the primary key lets rows be found by driver id through
            // the table's key. DataColumn.Unique throws if existing rows already repeat a driver
            // id. Any exception here is caught and ignored, leaving the columns in place without
            // the key.
            try
            {
                if (_des_table.Columns.Contains("driver_id") == true)
                {
                    _des_table.Columns["driver_id"].Unique = true;
                    _des_table.PrimaryKey = new DataColumn[] { _des_table.Columns["driver_id"] };
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Writes fourteen fields into the row by column name. The is_show and is_change columns
        /// are not touched, so they keep whatever the row already holds.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverControl _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_id",              _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "driver_id",               _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name",             _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_num",              _src_obj.driver_num);
            KnUtil.setDataRowData(_des_row, "driver_contact_num",      _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "is_attendance",           _src_obj.is_attendance);
            KnUtil.setDataRowData(_des_row, "is_login",                _src_obj.is_login);
            KnUtil.setDataRowData(_des_row, "running_state",           _src_obj.running_state);
            KnUtil.setDataRowData(_des_row, "running_count",           _src_obj.running_count);
            KnUtil.setDataRowData(_des_row, "done_count",              _src_obj.done_count);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x",          _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y",          _src_obj.locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "locate_level_2_name",     _src_obj.locate_level_2_name);
            KnUtil.setDataRowData(_des_row, "locate_flag",             _src_obj.locate_flag);
        }

        /// <summary>
        /// Copies the same fourteen fields that setTableData writes. Strings are shared by
        /// reference, but .NET strings are immutable, so a later assignment on one object does not
        /// show in the other.
        /// </summary>
        public void setObj(ObjDriverControl _obj)
        {
            this.company_id             = _obj.company_id;
            this.driver_id              = _obj.driver_id;
            this.driver_name            = _obj.driver_name;
            this.driver_num             = _obj.driver_num;
            this.driver_contact_num     = _obj.driver_contact_num;
            this.is_attendance          = _obj.is_attendance;
            this.is_login               = _obj.is_login;
            this.running_state          = _obj.running_state;
            this.running_count          = _obj.running_count;
            this.done_count             = _obj.done_count;
            this.locate_crypt_x         = _obj.locate_crypt_x;
            this.locate_crypt_y         = _obj.locate_crypt_y;
            this.locate_level_2_name    = _obj.locate_level_2_name;
            this.locate_flag            = _obj.locate_flag;
        }

        /// <summary>
        /// A null row returns at once and leaves every field as it was. Each field is read by
        /// column name; if one getter throws, fields assigned before it keep their new values and
        /// later ones keep their old values. The message goes to AppCore.detectException.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                this.company_id         = KnUtil.getDataRowInt32            (_dr, "company_id");
                this.driver_id          = KnUtil.getDataRowInt32            (_dr, "driver_id");
                this.driver_name        = KnUtil.getDataRowString           (_dr, "driver_name");
                this.driver_num         = KnUtil.getDataRowString           (_dr, "driver_num");
                this.driver_contact_num = KnUtil.getDataRowString           (_dr, "driver_contact_num");
                this.is_attendance      = KnUtil.getDataRowInt32            (_dr, "is_attendance");
                this.is_login           = KnUtil.getDataRowInt32            (_dr, "is_login");
                this.running_state      = KnUtil.getDataRowInt32            (_dr, "running_state");
                this.running_count      = KnUtil.getDataRowInt32            (_dr, "running_count");
                this.done_count         = KnUtil.getDataRowInt32            (_dr, "done_count");
                this.locate_crypt_x     = KnUtil.getDataRowDouble           (_dr, "locate_crypt_x");
                this.locate_crypt_y     = KnUtil.getDataRowDouble           (_dr, "locate_crypt_y");
                this.locate_level_2_name = KnUtil.getDataRowString          (_dr, "locate_level_2_name");
                this.locate_flag        = KnUtil.getDataRowInt32            (_dr, "locate_flag");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// Clears the object first, then passes the logged-in user's login key and the requested
        /// driver id to ccp_Driver_Control_ObjLoad. The using block disposes the connection on
        /// every path.
        /// </summary>
        public bool loadFromDB(int _obj_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection mdc = ModelDBServer.getConnection())
                {
                    if (mdc.openDB())
                    {
                        mdc.addParameter("@_login_key",   AppCore.Instance.getLoginUserLoginKey());
                        mdc.addParameter("@_driver_id",   _obj_id);
                        DataTable dt = mdc.execDatatableProcedure("ccp_Driver_Control_ObjLoad");
                        // Only the first row is mapped; with a null table or no rows the object
                        // stays at initObj defaults.
                        if (dt != null && 0 < dt.Rows.Count)
                            setObj(dt.Rows[0]);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            // Success is judged by the loaded driver_id, not by the call. A missing row, a failed
            // openDB or a caught exception all leave driver_id at 0 and return false, and a row
            // whose driver_id is 0 or negative also counts as not found. Example: loadFromDB(42)
            // that receives a row with driver_id 42 returns true.
            return 0 < this.driver_id;
        }

        /// <summary>
        /// Maps a running_state integer to its display label. Example: 1 casts to WAIT and returns
        /// its label, while 7 matches no case and returns an empty string.
        /// </summary>
        public static string getStateString(int _state_type)
        {
            switch ((RUNNING_STATE)_state_type)
            {
                case RUNNING_STATE.RUN:     return "진행";
                case RUNNING_STATE.WAIT:    return "대기";
                case RUNNING_STATE.DONE:    return "완료";
            }
            return "";
        }

        /// <summary>
        /// Same mapping as getStateString but to a bitmap from the project resources; for example,
        /// 0 gives Resources.order_state_4. Any value outside 0 to 2 returns null, so code that
        /// draws the result must handle null.
        /// </summary>
        public static Bitmap getStateImage(int _state_type)
        {
            switch ((RUNNING_STATE)_state_type)
            {
                case RUNNING_STATE.RUN:     return Resources.order_state_4;
                case RUNNING_STATE.WAIT:    return Resources.order_state_0;
                case RUNNING_STATE.DONE:    return Resources.order_state_6;
            }
            return null;
        }
    }













    /// <summary>
    /// Lighter driver record that adds a company name and is filled only from the database. It has
    /// no table schema or row-writing helpers, and its fields are read from columns named like the
    /// fields without the m_ prefix.
    /// </summary>
    class ObjDriverControlInfo
    {
        public int          m_driver_id;
        public string       m_company_name;
        public string       m_driver_name;
        public string       m_driver_num;
        public string       m_driver_contact_num;
        
        public ObjDriverControlInfo()
        {
            initObj();
        }

        public void initObj()
        {
            this.m_driver_id            = 0;
            this.m_company_name         = "";
            this.m_driver_name          = "";
            this.m_driver_num           = "";
            this.m_driver_contact_num   = "";
        }

        public void setObj(ObjDriverControlInfo _obj)
        {
            this.m_driver_id            = _obj.m_driver_id;
            this.m_company_name         = _obj.m_company_name;
            this.m_driver_name          = _obj.m_driver_name;
            this.m_driver_num           = _obj.m_driver_num;
            this.m_driver_contact_num   = _obj.m_driver_contact_num;
        }

        /// <summary>
        /// Handles nulls and exceptions like ObjDriverControl.setObj(DataRow): a null row returns
        /// early, and a throwing getter leaves earlier fields set and reports through
        /// AppCore.detectException.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                this.m_driver_id            = KnUtil.getDataRowInt32        (_dr, "driver_id");
                this.m_company_name         = KnUtil.getDataRowString       (_dr, "company_name");
                this.m_driver_name          = KnUtil.getDataRowString       (_dr, "driver_name");
                this.m_driver_num           = KnUtil.getDataRowString       (_dr, "driver_num");
                this.m_driver_contact_num   = KnUtil.getDataRowString       (_dr, "driver_contact_num");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// Works like ObjDriverControl.loadFromDB but calls the ccp_Driver_ControlInfo_ObjLoad
        /// procedure. It resets the object, maps the first row, and returns true only when a
        /// positive driver id came back.
        /// </summary>
        public bool loadFromDB(int _obj_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection mdc = ModelDBServer.getConnection())
                {
                    if (mdc.openDB() == true)
                    {
                        mdc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        mdc.addParameter("@_driver_id", _obj_id);
                        DataTable dt = mdc.execDatatableProcedure("ccp_Driver_ControlInfo_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                            setObj(dt.Rows[0]);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return 0 < this.m_driver_id;
        }
    }
}

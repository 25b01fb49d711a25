/*
 * Two row-mapped status holders, one for drivers and one for shops, each shaped the same way. A
 * static makeTableSchema adds the expected columns to a DataTable, setObj copies one DataRow into
 * the public fields, and static helpers turn integer login and running-state codes into display
 * text and bitmap resources. Each instance must be built with a display index: the public
 * constructor calls initObj and then stores the index. Later calls to setObj keep that index,
 * because setObj never reads the display columns. Read failures inside setObj go to
 * AppCore.detectException and are not rethrown.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using System;
using System.Data;
using System.Drawing;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Every field is public and mutable, and callers read and write it directly. The methods here
    /// only reset the fields, fill them from a row, or map codes to labels and images.
    /// </summary>
    public class ObjDriverControlDriver
    {
        public int company_id;
        public string company_name;
        public int driver_id;
        public string driver_name;
        public string driver_num;
        public int is_attendance;
        /// <summary>
        /// The helpers recognise only 0 and 1 here. Any other value gives empty text from
        /// getLoginString and a null image from getLoginImage.
        /// </summary>
        public int is_login;
        public int is_other;
        public double locate_crypt_x;
        public double locate_crypt_y;
        /// <summary>
        /// Compared against RUNNING_STATE (0, 1, 2) by getStateString and getStateImage, which
        /// return "" or null for anything else.
        /// </summary>
        public int running_state;
        public int running_count;
        public int done_count;
        /// <summary>
        /// Set only through the public constructor. setObj never writes display_index or
        /// display_state, so reloading from a row keeps the position the object was created with.
        /// </summary>
        public int display_index;
        public int display_state;
        public int locate_flag;

        /// <summary>
        /// Private, so outside code cannot build an instance without a display index. It does not
        /// call initObj, so an instance made here would have null strings.
        /// </summary>
        private ObjDriverControlDriver()
        {
        }
        public ObjDriverControlDriver(int _display_index)
        {
            // initObj resets display_index to 0, so it must run before the assignment below.
            // Swapping the two lines would lose the index.
            this.initObj();
            this.display_index = _display_index;
        }

        /// <summary>
        /// Resets every field to zero or empty, including display_index and display_state. Calling
        /// it on a live object therefore also clears its display position.
        /// </summary>
        public void initObj()
        {
            this.company_id = 0;
            this.company_name = "";
            this.driver_id = 0;
            this.driver_name = "";
            this.driver_num = "";
            this.is_attendance = 0;
            this.is_login = 0;
            this.is_other = 0;
            this.locate_crypt_x = 0;
            this.locate_crypt_y = 0;
            this.running_state = 0;
            this.running_count = 0;
            this.done_count = 0;
            this.display_index = 0;
            this.display_state = 0;
            this.locate_flag = 0;
        }

        /// <summary>
        /// Adds each column to the given table by name and type through insureTableColumn. The
        /// column set is larger than what setObj reads: driver_contact_num has no matching field,
        /// and display_index and display_state are never read back.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_attendance", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_login", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_other", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "running_state", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "running_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "display_index", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "display_state", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_flag", typeof(Int32));
        }
        /// <summary>
        /// A null row returns at once and leaves every field as it was. Otherwise the fourteen
        /// listed fields are read by column name.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            // The reads run in order. If one throws, the fields before it already hold the new
            // row's values and the later ones keep their old values, so the object can end up
            // mixed.
            try
            {
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                this.driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                this.driver_num = KnUtil.getDataRowString(_dr, "driver_num");
                this.is_attendance = KnUtil.getDataRowInt32(_dr, "is_attendance");
                this.is_login = KnUtil.getDataRowInt32(_dr, "is_login");
                this.is_other = KnUtil.getDataRowInt32(_dr, "is_other");
                this.locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                this.running_state = KnUtil.getDataRowInt32(_dr, "running_state");
                this.running_count = KnUtil.getDataRowInt32(_dr, "running_count");
                this.done_count = KnUtil.getDataRowInt32(_dr, "done_count");
                this.locate_flag = KnUtil.getDataRowInt32(_dr, "locate_flag");
            }
            catch (Exception _e)
            {
                // Only the message text is passed on. The exception is swallowed, so setObj
                // returns normally and the caller gets no signal that the row was only partly
                // read.
                AppCore.detectException(_e.Message, false, false);
            }
        }
        /// <summary>
        /// Maps 0 to "OFF" and 1 to "ON"; any other code, for example 2, falls to default and
        /// returns "".
        /// </summary>
        public static string getLoginString(Int32 _is_login)
        {
            switch (_is_login)
            {
                case 0:
                    {
                        return "OFF";
                    }
                case 1:
                    {
                        return "ON";
                    }
                default:
                    {
                        return "";
                    }
            }
        }
        /// <summary>
        /// Returns the offline or online resource bitmap for 0 or 1. Any other code returns null,
        /// so callers drawing the image must allow for null.
        /// </summary>
        public static Bitmap getLoginImage(Int32 _is_login)
        {
            switch (_is_login)
            {
                case 0:
                    {
                        return Properties.Resources.state_offline_16x16;
                    }
                case 1:
                    {
                        return Properties.Resources.state_online_16x16;
                    }
            }
            return null;
        }

        /// <summary>
        /// The numeric values match the running_state codes stored in rows, and both state helpers
        /// cast the raw integer straight to this enum.
        /// </summary>
        public enum RUNNING_STATE
        {
            RUN = 0, //진행중  
            WAIT = 1, //대기중
            DONE = 2, //종료됨
        }
        /// <summary>
        /// The cast does not validate. A code such as 3 matches no case and falls through to return
        /// "", while 0, 1 and 2 each get their own label.
        /// </summary>
        public static string getStateString(Int32 _state_type)
        {
            switch ((RUNNING_STATE)_state_type)
            {
                case RUNNING_STATE.RUN:
                    {
                        return "진행";
                    }
                case RUNNING_STATE.WAIT:
                    {
                        return "대기";
                    }
                case RUNNING_STATE.DONE:
                    {
                        return "완료";
                    }
            }
            return "";
        }
        /// <summary>
        /// Same mapping as getStateString but to numbered order_state resources. Unknown codes, for
        /// example -1, return null.
        /// </summary>
        public static Bitmap getStateImage(Int32 _state_type)
        {
            switch ((RUNNING_STATE)_state_type)
            {
                case RUNNING_STATE.RUN:
                    {
                        return Properties.Resources.order_state_4;
                    }
                case RUNNING_STATE.WAIT:
                    {
                        return Properties.Resources.order_state_0;
                    }
                case RUNNING_STATE.DONE:
                    {
                        return Properties.Resources.order_state_6;
                    }
            }
            return null;
        }
    }

    /// <summary>
    /// Same pattern as the driver class, with shop identity fields, accept_count in place of
    /// done_count, and no attendance or locate_flag fields.
    /// </summary>
    public class ObjDriverControlShop
    {
        public int company_id;
        public string company_name;
        public int shop_id;
        public string shop_name;
        public string shop_num;
        public int is_login;
        public double locate_crypt_x;
        public double locate_crypt_y;
        public int accept_count;
        public int running_count;
        public int display_index;
        public int display_state;

        private ObjDriverControlShop()
        {
        }
        /// <summary>
        /// As in the driver class, initObj must run before the index is stored, or the index would
        /// be zeroed.
        /// </summary>
        public ObjDriverControlShop(int _display_index)
        {
            this.initObj();
            this.display_index = _display_index;
        }

        public void initObj()
        {
            this.company_id = 0;
            this.company_name = "";
            this.shop_id = 0;
            this.shop_name = "";
            this.shop_num = "";
            this.is_login = 0;
            this.locate_crypt_x = 0;
            this.locate_crypt_y = 0;
            this.accept_count = 0;
            this.running_count = 0;
            this.display_index = 0;
            this.display_state = 0;
        }

        /// <summary>
        /// Adds an is_attendance column that has no field in this class. As with drivers, the
        /// display_index and display_state columns are not read back by setObj.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_attendance", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_login", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "accept_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "running_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "display_index", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "display_state", typeof(Int32));
        }
        /// <summary>
        /// Reads ten fields by column name. A null row leaves the object untouched.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            // A throwing read leaves earlier fields updated and later ones unchanged. The
            // exception is reported below and not rethrown.
            try
            {
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                this.shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                this.shop_num = KnUtil.getDataRowString(_dr, "shop_num");
                this.is_login = KnUtil.getDataRowInt32(_dr, "is_login");
                this.locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                this.accept_count = KnUtil.getDataRowInt32(_dr, "accept_count");
                this.running_count = KnUtil.getDataRowInt32(_dr, "running_count");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
        }
        /// <summary>
        /// For 0 this returns lowercase "off", so its text differs from
        /// ObjDriverControlDriver.getLoginString for the same code. 1 gives "ON" and anything else
        /// gives "".
        /// </summary>
        public static string getLoginString(Int32 _is_login)
        {
            switch (_is_login)
            {
                case 0:
                    {
                        return "off";
                    }
                case 1:
                    {
                        return "ON";
                    }
                default:
                    {
                        return "";
                    }
            }
        }
        /// <summary>
        /// Uses the same two resources as the driver version and returns null for codes other than
        /// 0 and 1.
        /// </summary>
        public static Bitmap getLoginImage(Int32 _is_login)
        {
            switch (_is_login)
            {
                case 0:
                    {
                        return Properties.Resources.state_offline_16x16;
                    }
                case 1:
                    {
                        return Properties.Resources.state_online_16x16;
                    }
            }
            return null;
        }
    }
}

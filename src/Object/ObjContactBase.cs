/*
 * Base type for contact entries that hold a manager name, a phone number, a working-time start and
 * end, and a sequence value, all filled from a DataRow and exposed through properties. Instances
 * come only from derived classes through the protected constructor. SetObj and MakeTableSchema use
 * the same column names.
 */
namespace TelsaVan.CompanyUserPc.Object
{
    using System.Data;

    internal class ObjContactBase
    {
        /// <summary>
        /// There is no public setter for nid; it changes only through InitObj and SetObj, here or
        /// in derived classes.
        /// </summary>
        protected long nid;
        protected string manager_name;
        protected string manager_tel_num;
        protected int work_time_start;
        protected int work_time_end;
        protected int view_seq;

        public long NID
        {
            get { return this.nid; }
        }

        public string ManagerName
        {
            get { return this.manager_name; }
            set { this.manager_name = value; }
        }

        public string ManagerTelNum
        {
            get { return this.manager_tel_num; }
            set { this.manager_tel_num = value; }
        }

        public int WorkTimeStart
        {
            get { return this.work_time_start; }
            set { this.work_time_start = value; }
        }

        public int WorkTimeEnd
        {
            get { return this.work_time_end; }
            set { this.work_time_end = value; }
        }

        public int ViewSeq
        {
            get { return this.view_seq; }
            set { this.view_seq = value; }
        }

        /// <summary>
        /// The constructor calls the virtual InitObj, so an override runs before the derived
        /// constructor body and sees only fields already set by derived field initializers.
        /// </summary>
        protected ObjContactBase()
        {
            this.InitObj();
        }

        public virtual void InitObj()
        {
            this.nid = 0L;
            this.ManagerName = "";
            this.ManagerTelNum = "";
            this.WorkTimeStart = 0;
            this.WorkTimeEnd = 0;
            this.ViewSeq = 0;
        }

        /// <summary>
        /// Unlike InitObj, this method does not reset first. A null row returns with every current
        /// value untouched, and an override that wants these six columns has to call the base
        /// method.
        /// </summary>
        public virtual void SetObj(DataRow dr)
        {
            if (dr == null)
            {
                return;
            }
            this.nid = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "nid");
            this.manager_name = Lanlabex.Utility.KnUtil.getDataRowString(dr, "manager_name");
            this.manager_tel_num = Lanlabex.Utility.KnUtil.getDataRowString(dr, "manager_tel_num");
            this.work_time_start = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "work_time_start");
            this.work_time_end = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "work_time_end");
            this.view_seq = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "view_seq");
        }

        public static void MakeTableSchema(ref DataTable dt)
        {
            // Names and types match the columns SetObj reads, so a table prepared here can hold
            // every value SetObj loads.
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "nid", typeof(long));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "manager_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "manager_tel_num", typeof(string));
            // Schema columns for the working hours are typed as int, matching the fields.
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "work_time_start", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "work_time_end", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "view_seq", typeof(int));
        }

    }
}

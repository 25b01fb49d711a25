/*
 * Describes one link between a denied driver (deny_driver_id) and a shop, naming both sides: the
 * driver with company, number and contact, and the shop with its company and phone. It also holds
 * a memo and who registered the link and when. Like the other row objects, it converts to and from
 * DataTable form through makeTableSchema, setTableData and setObj(DataRow).
 * setObj(ObjShopDenyDriver) copies another instance, which ObjShopDenyDriverList uses to update an
 * entry in place.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// ObjShopDenyDriverList treats the pair shop_id and deny_driver_id as this object's identity;
    /// the other fields are descriptive.
    /// </summary>
    public class ObjShopDenyDriver
    {
        /// <summary>
        /// 기사 업체 아이디
        /// </summary>
        public int driver_company_id;

        /// <summary>
        /// 기사 업체 명
        /// </summary>
        public string driver_company_name;

        /// <summary>
        /// 제한된 기사 아이디
        /// </summary>
        public int deny_driver_id;

        /// <summary>
        /// 기사 명
        /// </summary>
        public string driver_name;

        /// <summary>
        /// 기사 번호
        /// </summary>
        public string driver_num;

        /// <summary>
        /// 기사 연락처
        /// </summary>
        public string driver_contact_num;

        /// <summary>
        /// 공급처 업체 아이디
        /// </summary>
        public int shop_company_id;

        /// <summary>
        /// 제한한 공급처 업체
        /// </summary>
        public string shop_company_name;

        /// <summary>
        /// 공급처 아이디
        /// </summary>
        public int shop_id;

        /// <summary>
        /// 공급처 명
        /// </summary>
        public string shop_name;

        /// <summary>
        /// 공급처 전화번호
        /// </summary>
        public string shop_tel_num;

        /// <summary>
        /// 재배차 제한 메모
        /// </summary>
        public string deny_memo;

        /// <summary>
        /// 등록자 이름
        /// </summary>
        public string reg_person_name;

        /// <summary>
        /// 등록 시간
        /// </summary>
        public DateTime reg_datetime;

        public ObjShopDenyDriver()
        {
            initObj();
        }

        /// <summary>
        /// Resets all 14 fields: the four ids to 0, strings to empty and reg_datetime to
        /// DateTime.MinValue.
        /// </summary>
        public void initObj()
        {
            driver_company_id = 0;
            driver_company_name = "";
            deny_driver_id = 0;
            driver_name = "";
            driver_num = "";
            driver_contact_num = "";
            shop_company_id = 0;
            shop_company_name = "";
            shop_id = 0;
            shop_name = "";
            shop_tel_num = "";
            deny_memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// The four id columns are Int32, reg_datetime is DateTime and the rest are strings, each
        /// matching its field's type.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "deny_driver_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "shop_tel_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "deny_memo", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes every field under the column names makeTableSchema adds and setObj(DataRow)
        /// reads, so a row written here reads back to the same values.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopDenyDriver _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "driver_company_id", _src_obj.driver_company_id);
            KnUtil.setDataRowData(_des_row, "driver_company_name", _src_obj.driver_company_name);
            KnUtil.setDataRowData(_des_row, "deny_driver_id", _src_obj.deny_driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id);
            KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "shop_tel_num", _src_obj.shop_tel_num);
            KnUtil.setDataRowData(_des_row, "deny_memo", _src_obj.deny_memo);
            KnUtil.setDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary>
        /// Overwrites every field, including the key fields shop_id and deny_driver_id. When the
        /// list calls this on a match, those two already agree, so only the descriptive fields
        /// change.
        /// </summary>
        public void setObj(ObjShopDenyDriver _obj)
        {
            driver_company_id = _obj.driver_company_id;
            driver_company_name = _obj.driver_company_name;
            deny_driver_id = _obj.deny_driver_id;
            driver_name = _obj.driver_name;
            driver_num = _obj.driver_num;
            driver_contact_num = _obj.driver_contact_num;
            shop_company_id = _obj.shop_company_id;
            shop_company_name = _obj.shop_company_name;
            shop_id = _obj.shop_id;
            shop_name = _obj.shop_name;
            shop_tel_num = _obj.shop_tel_num;
            deny_memo = _obj.deny_memo;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns before the try and leaves all fields unchanged.
            if (null == _dr) return;

            // Fields are read in order, so if one read throws, the earlier fields already hold the
            // new row's values and the later ones keep their old values. The error goes only to
            // detectException.
            try
            {
                driver_company_id = KnUtil.getDataRowInt32(_dr, "driver_company_id");
                driver_company_name = KnUtil.getDataRowString(_dr, "driver_company_name");
                deny_driver_id = KnUtil.getDataRowInt32(_dr, "deny_driver_id");
                driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                driver_num = KnUtil.getDataRowString(_dr, "driver_num");
                driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
                shop_company_id = KnUtil.getDataRowInt32(_dr, "shop_company_id");
                shop_company_name = KnUtil.getDataRowString(_dr, "shop_company_name");
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                shop_tel_num = KnUtil.getDataRowString(_dr, "shop_tel_num");
                deny_memo = KnUtil.getDataRowString(_dr, "deny_memo");
                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }
    }
}

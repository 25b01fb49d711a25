/*
 * Holds one map search result and copies it to and from DataRow columns; makeTableSchema creates
 * the columns that setObj reads. Column names are snake_case forms of the fields. total_address is
 * rebuilt from the address and road address each time a row is written or read.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Model
{
    public class ObjWebGeoMapSearchResult
    {
        public String searchText;
        public String sourceType;
        public String searchType;
        public String name;
        public String address;
        public String roadAddress;
        public String addressDetail;
        public Double x;
        public Double y;
        public String totalAddress;
        public void initObj()
        {
            searchText = "";
            sourceType = "";
            searchType = "";
            name = "";
            address = "";
            roadAddress = "";
            addressDetail = "";
            x = 0;
            y = 0;
            totalAddress = "";
        }


        /// <summary>
        /// Writes name through y but not search_text or search_type. total_address joins address
        /// and road address with a newline and trims the result; for example, an empty address and
        /// a road address R give just R.
        /// </summary>
        public static void setTableData(ref DataRow _desRow, ObjWebGeoMapSearchResult _srcObj)
        {
            KnUtil.setDataRowData(_desRow, "name", _srcObj.name);
            KnUtil.setDataRowData(_desRow, "address", _srcObj.address);
            KnUtil.setDataRowData(_desRow, "road_address", _srcObj.roadAddress);
            KnUtil.setDataRowData(_desRow, "address_detail", _srcObj.addressDetail);
            KnUtil.setDataRowData(_desRow, "total_address", (_srcObj.address + "\n" + _srcObj.roadAddress).Trim());
            KnUtil.setDataRowData(_desRow, "source_type", _srcObj.sourceType);
            KnUtil.setDataRowData(_desRow, "x", _srcObj.x);
            KnUtil.setDataRowData(_desRow, "y", _srcObj.y);
        }

        /// <summary>
        /// All fields are reset first, so a null row leaves the defaults. totalAddress is rebuilt
        /// the same way setTableData writes it.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            this.initObj();

            if (_dr == null)
            { return; }

            this.searchText = KnUtil.getDataRowString(_dr, "search_text");
            this.sourceType = KnUtil.getDataRowString(_dr, "source_type");
            this.searchType = KnUtil.getDataRowString(_dr, "search_type");
            this.name = KnUtil.getDataRowString(_dr, "name");
            this.address = KnUtil.getDataRowString(_dr, "address");
            this.roadAddress = KnUtil.getDataRowString(_dr, "road_address");
            this.addressDetail = KnUtil.getDataRowString(_dr, "address_detail");
            this.x = KnUtil.getDataRowDouble(_dr, "x");
            this.y = KnUtil.getDataRowDouble(_dr, "y");
            this.totalAddress = (this.address + "\n" + this.roadAddress).Trim();
        }

        /// <summary>
        /// Adds any missing column with its type and ignores a null table. Call it before
        /// setTableData so that every column written there exists.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            if (_des_table == null)
            {
                return;
            }

            KnUtil.insureTableColumn(ref _des_table, "search_text", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "source_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "search_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "road_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "address_detail", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "total_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "y", typeof(double));
        }

        /// <summary>
        /// Values after Unknown are distinct powers of two, so each one maps to a single bit.
        /// </summary>
        public enum SearchType
        {
            Unknown = 0,
            Address = 1,
            Keyword = 2,
            Coord = 4
        }

        /// <summary>
        /// The values after Unknown also use one bit each, from 1 to 8.
        /// </summary>
        public enum SourceType
        {
            Unknown = 0,
            DB = 1,
            Kakao = 2,
            Google = 4,
            Naver = 8
        }
    }
}

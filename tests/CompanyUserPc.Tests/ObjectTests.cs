/*
 * Unit tests pin how the object classes turn procedure result tables, order rows and protocol
 * packets into fields and back, and how their state, type, pay and flag helpers map codes to
 * labels, colors and bits. ObjectTests needs no server. The later classes join the "jobs"
 * collection and take a JobFixture whose server records each procedure call. A test there saves an
 * object, then checks the recorded parameters or queries the stored data. Some of those tests
 * restore what they change, such as the rider's restriction at shop 102.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;

using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Protocol;

using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// The data classes the screens rest on: the result of save/action procedures, the order's
    /// state/type/flag helpers and its table rows, the company's level and flag checks.
    /// </summary>
    public class ObjectTests
    {
        /// <summary>
        /// Builds a one-row table shaped like a save procedure's result: result_code as int,
        /// result_value as long and result_message as string. The arguments are objects, so a
        /// caller can pass DBNull.Value for a column, as the failure case does for the value.
        /// </summary>
        private static DataTable resultTable(object _code, object _value, object _message)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("result_code", typeof(int));
            dt.Columns.Add("result_value", typeof(long));
            dt.Columns.Add("result_message", typeof(string));
            dt.Rows.Add(_code, _value, _message);
            return dt;
        }

        [Fact]
        public void ProcedureResult_ReadsSuccessAndFailureRows()
        {
            ObjProcedureResult ok = new ObjProcedureResult();
            // setResult returns true once it finds a row, and the three properties then mirror
            // that row's columns.
            Assert.True(ok.setResult(resultTable(1, 4242L, "저장 하였습니다.")));
            Assert.Equal(1, ok.ResultCode);
            Assert.Equal(4242L, ok.ResultValue);
            Assert.Equal("저장 하였습니다.", ok.ResultMessage);

            ObjProcedureResult fail = new ObjProcedureResult();
            Assert.True(fail.setResult(resultTable(0, DBNull.Value, "권한이 없습니다.")));
            Assert.Equal(0, fail.ResultCode);
            // A DBNull result_value reads back as 0 rather than throwing, even when the row itself
            // was accepted.
            Assert.Equal(0L, fail.ResultValue);
            Assert.Equal("권한이 없습니다.", fail.ResultMessage);
        }

        [Fact]
        public void ProcedureResult_EmptyOrMissingTable_KeepsTheDefault()
        {
            // Built with ProcessResult.NoResult. The asserts after the three rejected calls show
            // this default is code 0, value 0 and an empty message.
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            Assert.False(result.setResult(null));
            // A null table and a table with no columns both return false.
            Assert.False(result.setResult(new DataTable()));

            // Columns present but every row cleared is rejected too, so setResult needs at least
            // one row, not only the schema.
            DataTable no_rows = resultTable(1, 1L, "");
            no_rows.Rows.Clear();
            Assert.False(result.setResult(no_rows));

            // None of the rejected calls touched the defaults.
            Assert.Equal(0, result.ResultCode);
            Assert.Equal(0L, result.ResultValue);
            Assert.Equal("", result.ResultMessage);
        }

        [Fact]
        public void Order_StateTypeAndPayHelpers()
        {
            // Labels are looked up by int code, and an unknown code such as 42 gives an empty
            // string instead of an exception.
            Assert.Equal("접수", ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2));
            Assert.Equal("완료", ObjOrder.getStateString(ObjOrder.ORDER_STATE_TYPE.DONE));
            Assert.Equal("", ObjOrder.getStateString(42));
            // getStateColor takes a state and a flag. The test fixes only that states 0 and 2
            // differ when the flag is true, and that state 7 is gray when it is false.
            Assert.NotEqual(ObjOrder.getStateColor(0, true), ObjOrder.getStateColor(2, true));
            Assert.Equal(Color.Gray, ObjOrder.getStateColor(7, false));

            Assert.Equal("퀵", ObjOrder.getOrderTypeString((int)ObjOrder.ORDER_TYPE.QUICK));
            // The type code is passed as a raw int here, not through the enum.
            Assert.Equal("회수", ObjOrder.getOrderTypeString(11));
            Assert.Equal("공유", ObjOrder.getOrderCompanyTypeString(ObjOrder.ORDER_COMPNAY_TYPE.BEACH));

            Assert.Equal("카드", ObjOrder.getCustPayTypeString((int)ObjOrder.CUSTOMER_PAY_TYPE.Card));
            // With equal codes (0, 0) one label shows. With differing codes (0, 1) the result is
            // two labels, the one for code 0 in parentheses.
            Assert.Equal("현금", ObjOrder.getCustPayTypeStringWithOriginal(0, 0));
            Assert.Equal("카드(현금)", ObjOrder.getCustPayTypeStringWithOriginal(0, 1));
        }

        [Fact]
        public void Order_ElapsedTime_CountsDownToTheRequestTime()
        {
            // Every time is passed in, so the results do not depend on the clock.
            DateTime now = new DateTime(2026, 12, 14, 12, 0, 0);
            Color color = Color.Empty;
            int left = 0;

            // Worked case: the start is 5 minutes before now and the allowance is 20, so 20 - 5 =
            // 15 minutes remain. left receives that as 900 seconds, and the color is black while
            // time remains.
            Assert.Equal("15분", ObjOrder.getOrderElapsedString(now.AddMinutes(-5), 20, now, ref color, ref left));
            Assert.Equal(900, left);
            Assert.Equal(Color.Black, color);

            // Starting 30 minutes back with the same 20-minute allowance overshoots by 10, so the
            // string goes negative and the color turns red.
            Assert.Equal("-10분", ObjOrder.getOrderElapsedString(now.AddMinutes(-30), 20, now, ref color, ref left));
            Assert.Equal(Color.Red, color);

            // done orders show the running time from 접수 to 완료
            Assert.Equal(25, ObjOrder.getOrderElapsedTimeValueForShow(6, 20, now, now.AddMinutes(25), now));
            // The running time is measured from the first time to the second: 25 minutes apart
            // gives 25, the same value the state-6 case above shows.
            Assert.Equal("25분", ObjOrder.getOrderRunningTimeString(now, now.AddMinutes(25)));
        }

        [Fact]
        public void Order_ExtraAndDriverFlags()
        {
            ObjOrder order = new ObjOrder();
            order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY, true);
            order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY, true);
            // Clearing the package-ready bit after setting it must leave the standby bit alone, so
            // each call changes one bit and keeps the rest.
            order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY, false);

            // the lists test the baecha-standby bit as 16384 (0x4000)
            Assert.Equal(16384, order.extra_flag);
            Assert.True(order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY));
            Assert.False(order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY));
            // The string helper is static and takes the whole flag value, here with only the
            // standby bit set.
            Assert.Equal("배차대기", ObjOrder.getOrderExtraFlagString(order.extra_flag));

            // the lists test the include-point bit as 4096
            order.driver_order_flag = 4096 | (int)ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED;
            // driver_order_flag is written directly as a combined value, and each getter tests
            // only its own bit. IS_FORCED_DRIVER_CONFIRM is not in that value, so it reads false.
            Assert.True(order.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.DRIVER_ORDER_FLAG_INCLUDE_POINT));
            Assert.True(order.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED));
            Assert.False(order.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED_DRIVER_CONFIRM));
        }

        [Fact]
        public void Order_RowFromTable_AndStateChangePacket()
        {
            // a row as the order list procedure sends it: only some columns, typed as on the wire
            DataTable list = new DataTable();
            list.Columns.Add("order_id", typeof(long));
            list.Columns.Add("order_biz_date", typeof(int));
            list.Columns.Add("state_cd", typeof(int));
            list.Columns.Add("shop_id", typeof(int));
            list.Columns.Add("shop_name", typeof(string));
            list.Columns.Add("arv_locate_crypt_x", typeof(double));
            list.Columns.Add("date_2", typeof(DateTime));
            DateTime received = new DateTime(2026, 12, 14, 9, 30, 0);
            list.Rows.Add(1003L, 20261214, 2, 101, "행복치킨 강남점", 127.0326, received);

            ObjOrder order = new ObjOrder();
            // setObj reads the columns the row has. The asserts below show that driver_id and
            // memo, which the row lacks, come out as 0 and an empty string.
            Assert.True(order.setObj(list.Rows[0]));
            Assert.Equal(1003L, order.order_id);
            Assert.Equal(2, order.state_cd);
            Assert.Equal("행복치킨 강남점", order.shop_name);
            Assert.Equal(127.0326, order.arv_locate_crypt_x);
            Assert.Equal(received, order.date_2);
            Assert.Equal(0, order.driver_id);
            Assert.Equal("", order.memo);

            // into the grid's table and back
            DataTable grid = new DataTable();
            // makeTableSchema adds the grid's columns to the passed table. NewRow has to come
            // after it so the row carries those columns.
            ObjOrder.makeTableSchema(ref grid);
            DataRow row = grid.NewRow();
            // setTableData copies the order's fields into the row before the row joins the grid.
            ObjOrder.setTableData(ref row, order);
            grid.Rows.Add(row);

            ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE packet = new ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE();
            packet.m_order_id = 1003;
            packet.m_old_state_cd = 2;
            packet.m_new_state_cd = 3;
            packet.m_new_driver_id = 7;
            packet.m_new_driver_name = "김기사";
            packet.m_change_datetime_ticks = received.AddMinutes(4).Ticks;
            // The packet updates the grid row in place: new state, driver id and name, and a
            // change time rebuilt from ticks, which here lands in date_3.
            ObjOrder.setOrderChangePacketData(ref row, packet);

            ObjOrder changed = new ObjOrder();
            // Reading the row back shows the packet changed only its own fields. date_2 and
            // shop_name still hold what setTableData wrote.
            Assert.True(changed.setObj(row));
            Assert.Equal(3, changed.state_cd);
            Assert.Equal(7, changed.driver_id);
            Assert.Equal("김기사", changed.driver_name);
            Assert.Equal(received.AddMinutes(4), changed.date_3);
            Assert.Equal(received, changed.date_2);
            Assert.Equal("행복치킨 강남점", changed.shop_name);
            // compareOrderInfo returns false here, where state, driver and date_3 all differ from
            // the original.
            Assert.False(order.compareOrderInfo(changed));
        }

        [Fact]
        public void Company_LevelChecks()
        {
            ObjCompany branch = new ObjCompany();
            branch.company_id = 30;
            branch.company_level_cd = (int)ObjCompany.COMPANY_LEVEL.Level2;
            branch.company_level_0_id = 1;
            branch.company_level_1_id = 10;
            branch.company_parent_id = 10;

            // The level checks look at company_level_cd. The ids above place company 30 under
            // company 10, which sits under company 1.
            Assert.True(branch.isLevel_2_Company());
            Assert.False(branch.isLevel_0_Company());
            Assert.False(branch.isLevel_1_Company());
            Assert.Equal("지점", ObjCompany.getCompanyLevelString(branch.company_level_cd));

            // a company is a child of itself and of every company above it, not of others
            Assert.True(branch.isChildCompany(30));
            // isChildCompany is true for the company's own id (30), for its parent and level-1 id
            // (10) and for its level-0 id (1).
            Assert.True(branch.isChildCompany(10));
            Assert.True(branch.isChildCompany(1));
            Assert.False(branch.isChildCompany(20));
            // An id of 0 gives false, so 0 is not read as covering every company.
            Assert.False(branch.isChildCompany(0));
        }

        [Fact]
        public void Company_FlagsAreSeparateBits()
        {
            ObjCompany company = new ObjCompany();
            company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE, true);
            company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_SMS_AUTHORITY_INFO_CHANGE, true);
            // Turning WITHDRAW_ABLE off after both were on leaves only the SMS option set.
            company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE, false);

            Assert.False(company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE));
            Assert.True(company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_SMS_AUTHORITY_INFO_CHANGE));
            // the company dialog tests the same option through its mask constant
            Assert.Equal(ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304, company.company_config_flag);

            // each option enum is its own set of single bits
            foreach (Type flag_type in new[] { typeof(ObjCompany.COMPANY_CONFIG_FLAG), typeof(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG),
                typeof(ObjCompany.DRIVER_CONFIG_FLAG), typeof(ObjCompany.DRIVER_APP_CONFIG_FLAG), typeof(ObjCompany.SHOP_CONFIG_FLAG) })
            {
                // Each enum's values are cast to int. That unboxing only succeeds for enums whose
                // underlying type is int.
                int[] bits = Enum.GetValues(flag_type).Cast<int>().ToArray();
                // b & (b - 1) clears the lowest set bit, so it is zero only for a single bit: 4096
                // & 4095 is 0, while 12 & 11 is 8. The 0 < b check rejects zero and the sign bit,
                // which would also pass the mask test.
                Assert.All(bits, b => Assert.True(0 < b && 0 == (b & (b - 1)), flag_type.Name + " " + b));
                // The distinct count equals the length only when no two members share a value, so
                // no option aliases another within an enum.
                Assert.Equal(bits.Length, bits.Distinct().Count());
            }

            // the extend flags of level 1 are read from the level-1 field, not the company's own
            company.my_level_1_company_config_extend_flag = ObjCompany.MASK_COMPANY_CONFIG_EXTEND_FLAG_1_67108864;
            // The level-1 getter reads the field set just above, while the plain getter reads the
            // company's own extend field, which is still 0.
            Assert.True(company.getCompanyConfigExtendFlag1(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE));
            Assert.False(company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE));
        }

        [Fact]
        public void CompanyUserLoginError_WritesItsOwnColumns()
        {
            // the login failure list's row, written from a record and read back
            ObjCompanyUserLoginError error = new ObjCompanyUserLoginError();
            error.reg_datetime = new DateTime(2026, 12, 14, 9, 30, 0);
            error.app_name = "CompanyUserPc";
            error.app_version = 312;
            error.login_id = "gangnam01";
            error.device_unique_id = "PC-7F3A";
            error.device_name = "사무실PC";
            error.client_ip = "10.0.0.21";
            error.login_result_fail_message = "비밀번호가 일치하지 않습니다.";

            DataTable table = new DataTable();
            ObjCompanyUserLoginError.makeTableSchema(ref table);
            DataRow row = table.NewRow();
            // setTableData writes each field into the columns makeTableSchema made, and setObj
            // reads them back. A column left out on either side fails one of the asserts below.
            ObjCompanyUserLoginError.setTableData(ref row, error);
            table.Rows.Add(row);

            ObjCompanyUserLoginError read = new ObjCompanyUserLoginError();
            // setObj's return value is not checked here; the field asserts carry the test.
            read.setObj(table.Rows[0]);
            Assert.Equal(error.reg_datetime, read.reg_datetime);
            Assert.Equal("CompanyUserPc", read.app_name);
            Assert.Equal(312, read.app_version);
            Assert.Equal("gangnam01", read.login_id);
            Assert.Equal("PC-7F3A", read.device_unique_id);
            Assert.Equal("사무실PC", read.device_name);
            Assert.Equal("10.0.0.21", read.client_ip);
            Assert.Equal("비밀번호가 일치하지 않습니다.", read.login_result_fail_message);
        }
    }


    /// <summary>
    /// An order loaded through the stand-in server and saved back: the save sends the order's
    /// own fields. Runs with the job tests' stand-in and login.
    /// </summary>
    [Collection("jobs")]
    public class OrderSaveTests
    {
        private readonly JobFixture m_fx;

        /// <summary>
        /// xUnit hands every class in the "jobs" collection the same fixture, so they share one
        /// server and one login.
        /// </summary>
        public OrderSaveTests(JobFixture _fx)
        {
            m_fx = _fx;
        }

        [Fact]
        public void Order_LoadedAndSavedBack_SendsItsFields()
        {
            ObjOrder order = new ObjOrder();
            // loadFromDB fetches order 1003 from the fixture's server, and shop_id 101 shows the
            // fields came from that data.
            Assert.True(order.loadFromDB(1003));
            Assert.Equal(101, order.shop_id);

            order.memo = "문 앞에 놓아주세요";
            // saveToDB takes two ints, both 0 here. Result code 1 is the success code, as in the
            // procedure result test.
            ObjProcedureResult result = order.saveToDB(0, 0);
            Assert.Equal(1, result.ResultCode);

            string text;
            // The recording endpoint returns a JSON array of procedure calls, each with a
            // procedure name and a params object keyed by parameter name.
            using (WebClient client = new WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                text = client.DownloadString(m_fx.Server.BaseUrl + "/_standin/recorded");
            }
            // Last picks the most recent order save, since other tests in the collection may have
            // saved orders earlier.
            JObject save = JArray.Parse(text).Cast<JObject>().Last(r => (string)r["procedure"] == "ccp_Order_ObjSave");
            Assert.Equal(1003L, (long)save["params"]["@_order_id"]);
            Assert.Equal(101, (int)save["params"]["@_shop_id"]);
            Assert.Equal(order.state_cd, (int)save["params"]["@_state_cd"]);
            Assert.Equal("문 앞에 놓아주세요", (string)save["params"]["@_memo"]);
            // The save must carry the current session's login key from AppCore.
            Assert.Equal(AppCore.Instance.getLoginUserLoginKey(), (string)save["params"]["@_login_key"]);
        }
    }

    /// <summary>
    /// A shop of the batch restriction list saved on its own: the rider is restricted at the shop
    /// (and let in again). Runs with the job tests' stand-in and login.
    /// </summary>
    [Collection("jobs")]
    public class DeniedShopSaveTests
    {
        private readonly JobFixture m_fx;

        public DeniedShopSaveTests(JobFixture _fx)
        {
            m_fx = _fx;
        }

        /// <summary>
        /// Queries the deny list for one driver at company 2 and returns is_denied for the row with
        /// the given shop id. Single throws if that shop is absent or listed twice, failing the
        /// test.
        /// </summary>
        private static int deniedAt(int _driver_id, int _shop_id)
        {
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // The connection has to open before parameters are added and the procedure runs.
                Assert.True(conn.openDB());
                conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                conn.addParameter("@_driver_id", _driver_id);
                conn.addParameter("@_company_id", 2);
                conn.addParameter("@_shop_state_cd", -1);
                DataTable list = conn.execDatatableProcedure("ccp_DriverBatchDeny_List");
                // A null table means the call failed, and getLastError supplies the failure
                // message.
                Assert.True(list != null, conn.getLastError());
                return list.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["shop_id"]) == _shop_id).Select(r => Convert.ToInt32(r["is_denied"])).Single();
            }
        }

        [Fact]
        public void DeniedShop_Saved_RestrictsTheRiderAtTheShop()
        {
            // Starting from 0 proves the later 1 comes from this save and not from earlier state.
            Assert.Equal(0, deniedAt(201, 102));
            // The count of earlier recorded saves lets lastRecorded look only at calls made after
            // this point.
            int before = m_fx.recorded("ccp_ShopDenyDriverBatchWithDriver_ObjSave").Count;

            ObjDriverCompanyDeniedShop shop = new ObjDriverCompanyDeniedShop();
            shop.shop_id = 102;
            shop.is_denying = 1;
            // saveToDB takes the rider id and a memo, and is_denying 1 asks for the restriction.
            Assert.Equal(1, shop.saveToDB(201, "관리자 일괄등록").ResultCode);
            JObject sent = m_fx.lastRecorded("ccp_ShopDenyDriverBatchWithDriver_ObjSave", before);
            Assert.Equal(201, (int)sent["@_deny_driver_id"]);
            Assert.Equal("관리자 일괄등록", (string)sent["@_deny_memo"]);
            Assert.Equal(1, deniedAt(201, 102));

            // and let in again: the list is as it was
            shop.is_denied = 1;
            // is_denied 1 with is_denying 0 describes a shop that was restricted and should no
            // longer be, so this save lifts it.
            shop.is_denying = 0;
            Assert.Equal(1, shop.saveToDB(201, "관리자 일괄등록").ResultCode);
            Assert.Equal(0, deniedAt(201, 102));
            // Shop 101 is still restricted for the rider, so the save changed only shop 102.
            Assert.Equal(1, deniedAt(201, 101));
        }
    }

    /// <summary>
    /// A shop's codes at external partners, one for each target type, saved and loaded back. Runs
    /// with the job tests' stand-in and login.
    /// </summary>
    [Collection("jobs")]
    public class ExternShopMappingTests
    {
        /// <summary>
        /// The fixture parameter is unused in the body. Taking it makes xUnit set up the
        /// collection's server and login before the test runs.
        /// </summary>
        public ExternShopMappingTests(JobFixture _fx)
        {
        }

        [Fact]
        public void ShopSpcMapping_LoadsTheCodeOfTheTargetAsked()
        {
            // Two targets for the same shop 101, each with its own code. Loading both back below
            // shows the second save did not overwrite the first.
            foreach (string[] code in new[] { new[] { "SPC", "PB1001" }, new[] { "SPC_EATS", "E-77" } })
            {
                ObjExternApiShopSpcMapping mapping = new ObjExternApiShopSpcMapping();
                mapping.shop_id = 101;
                mapping.extern_target_type = code[0];
                mapping.spc_shop_code = code[1];
                Assert.Equal(1, mapping.saveToDB().ResultCode);
            }

            ObjExternApiShopSpcMapping loaded = new ObjExternApiShopSpcMapping();
            Assert.True(loaded.loadFromDB(101, "SPC_EATS"));
            Assert.Equal("E-77", loaded.spc_shop_code);
            Assert.True(loaded.loadFromDB(101, "SPC"));
            Assert.Equal("PB1001", loaded.spc_shop_code);
            // A target with no saved code makes loadFromDB return false.
            Assert.False(loaded.loadFromDB(101, "BAEMIN"));
        }
    }

    /// <summary>
    /// A shop's VAN settings saved as a list through the stand-in: a save that cannot reach it
    /// keeps the list marked changed, so the next save still writes the setting. Runs with the job
    /// tests' stand-in and login.
    /// </summary>
    [Collection("jobs")]
    public class ShopVanSettingListTests
    {
        private readonly JobFixture m_fx;

        public ShopVanSettingListTests(JobFixture _fx)
        {
            m_fx = _fx;
        }

        [Fact]
        public void VanSettingList_SaveThatFails_StaysChangedForTheNextSave()
        {
            ObjShopPaymentVanSettingList list = new ObjShopPaymentVanSettingList();
            list.loadListFromDB(102);
            ObjShopPaymentVanSetting setting = new ObjShopPaymentVanSetting();
            setting.van_company_id = 3;
            setting.login_id = "T0102";
            // The setting added after loading is what the next save has to write.
            list.addObj(setting);

            // unreachable runs the save while the server cannot be reached. IS_CHANGE must stay
            // true so the added setting is not dropped.
            JobFixture.unreachable(() => list.saveListToDB(102));
            Assert.True(list.IS_CHANGE, "a save that reached no server marked the list saved");

            // This save reaches the server and clears IS_CHANGE.
            list.saveListToDB(102);
            Assert.False(list.IS_CHANGE);
            ObjShopPaymentVanSettingList stored = new ObjShopPaymentVanSettingList();
            stored.loadListFromDB(102);
            // getSameValueObj(3) finds the setting by van_company_id. The ?. turns a missing
            // setting into null, so the equality fails instead of throwing.
            Assert.Equal("T0102", stored.getSameValueObj(3)?.login_id);
        }
    }
}

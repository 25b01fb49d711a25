using System;
using System.Data;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// The helper rules the screens rest on: typed DataRow reads, number/money/telephone text, and
    /// the config file behind ModelDevice.
    /// </summary>
    public class KnUtilTests
    {
        private static DataRow makeRow()
        {
            DataTable table = null;
            KnUtil.insureTableColumn(ref table, "cnt", typeof(int));
            table.insureTableColumn("amount", typeof(long));
            table.insureTableColumn("text", typeof(string));
            table.insureTableColumn("reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref table, "cnt", typeof(string));   // already there: kept as int
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void DataRowGettersGiveDefaultsForDbNullMissingColumnsAndWrongTypes()
        {
            DataRow row = makeRow();
            Assert.Equal(typeof(int), row.Table.Columns["cnt"].DataType);

            // DBNull, a missing column and a null row read as 0 / "" / MinValue.
            Assert.Equal(0, KnUtil.getDataRowInt32(row, "cnt"));
            Assert.Equal("", row.getDataRowString("text"));
            Assert.Equal(DateTime.MinValue, KnUtil.getDataRowDateTime(row, "reg_datetime"));
            Assert.Equal(0, KnUtil.getDataRowInt32(row, "no_such_column"));
            Assert.Equal(0L, KnUtil.getDataRowInt64(null, "amount"));
            Assert.Null(KnUtil.getDataRowByteArray(row, "text"));

            // Values of another type are converted; text that is no number reads as 0.
            KnUtil.setDataRowData(row, "amount", 1234567890123L);
            row.setDataRowData("text", "42");
            Assert.Equal(1234567890123L, KnUtil.getDataRowInt64(row, "amount"));
            Assert.Equal(0, KnUtil.getDataRowInt32(row, "amount"));            // beyond the int range
            Assert.Equal(42, row.getDataRowInt32("text"));
            Assert.Equal(42.0, KnUtil.getDataRowDouble(row, "text"));
            row.setDataRowData("text", "abc");
            Assert.Equal(0, row.getDataRowInt32("text"));

            // Writes to a missing column are skipped; null writes DBNull.
            KnUtil.setDataRowData(row, "no_such_column", 1);
            KnUtil.setDataRowData(row, "cnt", 7);
            Assert.Equal(7, KnUtil.getDataRowInt32(row, "cnt"));
            KnUtil.setDataRowData(row, "cnt", null);
            Assert.True(row.IsNull("cnt"));
        }

        [Fact]
        public void NumbersAndMoneyFormatAndParseBack()
        {
            Assert.Equal(123, KnUtil.parseInt32(" 123 "));
            Assert.Equal(0, KnUtil.parseInt32(""));
            Assert.Equal(0, KnUtil.parseInt32("12a"));
            Assert.Equal(9000000000L, KnUtil.parseInt64("9000000000"));
            Assert.Equal(3.5, KnUtil.parseDouble("3.5"));

            Assert.Equal("1,234,567", KnUtil.formatMoney(1234567));
            Assert.Equal("-5,000", (-5000).formatMoney());
            Assert.Equal("0", KnUtil.formatMoney(0));
            Assert.Equal("", KnUtil.formatMoneyWithZeroEmpty(0));
            Assert.Equal(1234567, KnUtil.formatInt32FromMoneyFormat("1,234,567"));
            Assert.Equal(-5000, "-5,000원".formatInt32FromMoneyFormat());
            Assert.Equal(20240131, KnUtil.formatInt32("20240131"));

            Assert.True("0123".isDigit());
            Assert.False(KnUtil.isDigit("12-3"));
            Assert.False(KnUtil.isDigit(""));
        }

        [Fact]
        public void TelephoneSocialAndBizNumbersFormatAndNormalise()
        {
            Assert.Equal("02-123-4567", KnUtil.formatTelNumber("021234567"));
            Assert.Equal("02-1234-5678", KnUtil.formatTelNumber("0212345678"));
            Assert.Equal("031-123-4567", KnUtil.formatTelNumber("0311234567"));
            Assert.Equal("010-1234-5678", "01012345678".formatTelNumber());
            Assert.Equal("0504-1234-5678", KnUtil.formatTelNumber("050412345678"));
            Assert.Equal("1588-1234", KnUtil.formatTelNumber("15881234"));
            Assert.Equal("010-1234-5678", KnUtil.formatTelNumber("010 1234-5678"));
            Assert.Equal("내선 12", KnUtil.formatTelNumber("내선 12"));

            Assert.Equal("01012345678", KnUtil.parseNormalString("010-1234-5678"));
            Assert.Equal("9001011234567", KnUtil.parseNormalString(KnUtil.formatSocialNum("9001011234567")));
            Assert.Equal("900101-1234567", KnUtil.formatSocialNum("9001011234567"));
            Assert.Equal("123-45-67890", KnUtil.formatBizNum("1234567890"));
        }

        [Fact]
        public void DatesConvertBetweenNumbersAndText()
        {
            DateTime day = new DateTime(2024, 1, 31, 14, 30, 5);
            Assert.Equal(20240131, KnUtil.getIntDateYMD(day));
            Assert.Equal(day.Date, KnUtil.getDateTimeFromYMD(20240131));
            Assert.Equal(new DateTime(2024, 1, 31, 14, 30, 0), KnUtil.getDateTimeFromYMDHM(20240131, 1430));
            Assert.Equal(DateTime.MinValue, KnUtil.getDateTimeFromYMD(20240231));
            Assert.Equal("2024-01-31", KnUtil.formatDateTimeYMD(day, false));
            Assert.Equal("0001-01-01", KnUtil.formatDateTimeYMD(DateTime.MinValue, false));
            Assert.Equal("2024-01-31 14:30:05", KnUtil.formatDateTimeYMD(day, true));
            Assert.Equal(day, KnUtil.parseDateTime("2024-01-31 14:30:05"));
            Assert.Equal(DateTime.MinValue, KnUtil.parseDateTime(""));
        }

        [Fact]
        public void ModelDeviceConfigValuesSurviveTheConfigFile()
        {
            ModelDevice device = new ModelDevice();
            device.deleteSection("LIB_TEST", "1");
            device.writeConfigString("LIB_TEST", "1", "last_path", "C:\\작업\\주문");
            device.writeConfigLong("LIB_TEST", "1", "ngen_version", 3);

            // Read back after the config is dropped and prepared again from its file.
            KnConfig.releaseInstance();
            KnConfig.prepareInstance(null);

            Assert.Equal("C:\\작업\\주문", device.readConfigString("LIB_TEST", "1", "last_path", ""));
            Assert.Equal(3, device.readConfigInt("LIB_TEST", "1", "ngen_version", 0));
            Assert.Equal(9, device.readConfigInt("LIB_TEST", "1", "missing", 9));

            device.deleteSection("LIB_TEST", "1");
            Assert.Equal("none", device.readConfigString("LIB_TEST", "1", "last_path", "none"));
        }
    }
}

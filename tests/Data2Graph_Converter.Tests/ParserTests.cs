/*
 * Builds each supported log format in memory, opens it through the main window, and reads it back
 * through the data store's getters. Each test compares first, middle and last records with the
 * values the log builders wrote. A second class tests the CRC and time stamp helpers directly,
 * without a window.
 */
using System;
using System.Text;
using Xunit;

namespace Data2Graph_Converter.Tests
{
    /// <summary>
    /// Each log version, built by hand, read by Open log into GlobalData: first and last record,
    /// one value of each field kind.
    /// </summary>
    public class ParserTests : WindowTest
    {
        [Fact]
        public void Gen3LogFillsTheStore()
        {
            // Logs.Records records are expected. Scalar analog inputs give one value per record,
            // while the actuator and pump getters give six samples per record.
            open(Logs.Gen3());
            Assert.Equal(Logs.Records, data.getRecordsCount());
            Assert.Equal(Logs.Period, data.getSavePeriod());
            Assert.Equal(Logs.Time0, data.getDate(0));
            Assert.Equal(Logs.RecordTime(2), data.getDate(2));
            Assert.Equal(21.5, data.getAIn_SupplyAirTemp(0));
            Assert.Equal(41.5, data.getAIn_SupplyAirTemp(2));
            Assert.Equal(new byte[] { 2, 3, 4, 5, 6, 7 }, data.getAOut_HotWaterActuator(2));
            Assert.Equal(new byte[] { 80, 81, 82, 83, 84, 85 }, data.getAOut_FreshAirDumperActuator(0));
            Assert.Equal(new byte[] { 92, 93, 94, 95, 96, 97 }, data.getAOut_ExhaustAirDumperActuator(2));
            // OVR reads 10 in record 0 and 0 in record 1, so both the on and the off record must
            // come through.
            Assert.Equal(10, data.getDIn_OVRIn(0));
            Assert.Equal(0, data.getDIn_OVRIn(1));
            Assert.Equal(0x16, data.getDIn_SystemStart(2));
            // Within one record, digital output samples alternate between the on code and zero.
            Assert.Equal(new byte[] { 0x17, 0, 0x17, 0, 0x17, 0 }, data.getDOut_HeatingWaterPump(0));
            Assert.Equal(new byte[] { 0, 0x26, 0, 0x26, 0, 0x26 }, data.getDOut_HPTrayHeating(2));
        }

        [Fact]
        public void CarelLogFillsTheStore()
        {
            open(Logs.Carel());
            Assert.Equal(Logs.Records, data.getRecordsCount());
            Assert.Equal(Logs.RecordTime(2), data.getDate(2));
            // Carel int arrays come back as doubles and char arrays as raw bytes, six entries per
            // record.
            Assert.Equal(new[] { 10.0, 10.1, 10.2, 10.3, 10.4, 10.5 }, data.getAIN_int_arr_circ_disch_temp(0));
            Assert.Equal(250.5, data.getAIN_int_arr_circ_superheat(2)[5]);
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5 }, data.getAIN_char_arr_1_circ_exv_pos(0));
            Assert.Equal(new byte[] { 32, 33, 34, 35, 36, 37 }, data.getAIN_char_arr_1_circ_bldc_compr_stat(2));
            Assert.Equal(30.0, data.getAIN_int_two_circ_disch_temp(0));
            Assert.Equal(51.1, data.getAIN_int_one_circ_motor_voltage(2));
            Assert.Equal(0x17, data.getDIN_compr_1_stat_bin(0));
            Assert.Equal(0x18, data.getDIN_compr_2_stat_bin(1));
            // Compressor 2 reads 0 in record 2, right after a set value in record 1.
            Assert.Equal(0, data.getDIN_compr_2_stat_bin(2));
            Assert.Equal(0x1A, data.getDIN_hot_gas_bypass_vlv_1(2));
        }

        [Fact]
        public void TrvLogFillsTheStoreNewestSampleFirst()
        {
            // Each TRV array holds six samples and is expected as 1050 down to 1000 or 5 down to
            // 0, newest sample first. The record-0 timestamp matches Logs.Time0.
            open(Logs.Trv());
            Assert.Equal(Logs.Records, data.getRecordsCount());
            Assert.Equal(Logs.Time0, data.get_trv_timestamp(0));
            Assert.Equal(Logs.RecordTime(2), data.getDate(2));
            Assert.Equal(new[] { 1050, 1040, 1030, 1020, 1010, 1000 }, data.get_trv_aout(0, Defines.TRV_CMP_STP, 0));
            Assert.Equal(12252, data.get_trv_aout(2, Defines.TRV_CONDENSATION_TEMP, 2)[0]);
            Assert.Equal(new[] { 5, 4, 3, 2, 1, 0 }, data.get_trv_ain(0, Defines.TRV_PR_PUNKTAS, 0));
            Assert.Equal(137, data.get_trv_ain(2, Defines.TRV_EVP_PUNKTAS, 1)[0]);
            // The TRV digital input getter takes only a record index and returns one flag per
            // sample.
            Assert.Equal(new[] { 1, 0, 0, 0, 0, 1 }, data.get_trv_din(2));
        }

        [Fact]
        public void Gen6LogFillsTheStoreAndItsOnOffTables()
        {
            // Gen6(100) is read as plain Gen 6, and Gen6(101), in the next test, as Gen 6 plus
            // with panel data.
            open(Logs.Gen6(100));
            Assert.Equal(Logs.Records, data.getRecordsCount());
            Assert.Equal(Logs.RecordTime(2), data.getDate(2));
            Assert.Equal(-5.3, data.get_c6_ain_supplay_air_temp(0));
            // The value is compared after scaling by 10, to six decimal places, because the stored
            // double need not equal 90.2 exactly.
            Assert.Equal(902, data.get_c6_ain_supply_temp_b10(2) * 10, 6);
            Assert.Equal(77.5, data.get_c6_aout_heat_exchanger(2));
            Assert.Equal(20.0, data.get_c6_aout_dx_unit(0));
            // Gen 6 digital values are stored as the default on or off level for that signal.
            Assert.Equal(Defines.C6_DIN_ON_VAL_ARRAY_DEFAULT[Defines.POS_C6_OVR], data.get_c6_din_ovr(0));
            Assert.Equal(Defines.C6_DIN_OFF_VAL_ARRAY_DEFAULT[Defines.POS_C6_OVR], data.get_c6_din_ovr(1));
            Assert.Equal(Defines.C6_DIN_ON_VAL_ARRAY_DEFAULT[Defines.POS_C6_START], data.get_c6_din_start(1));
            Assert.Equal(Defines.C6_DOUT_ON_VAL_ARRAY_DEFAULT[Defines.POS_C6_DOUT_AUX_10V], data.get_c6_dout_aux_10v(0));
            Assert.Equal(Defines.C6_DOUT_OFF_VAL_ARRAY_DEFAULT[Defines.POS_C6_OUTPUT_24V], data.get_c6_dout_output_24v(2));
        }

        [Fact]
        public void Gen6PlusLogReadsThePanelsBetweenInputsAndOutputs()
        {
            // Panel readings sit between the inputs and the outputs. Correct input and output
            // values here show that the offsets stay aligned past the extra fields.
            open(Logs.Gen6(101));
            Assert.Equal(Logs.RecordTime(2), data.getDate(2));
            Assert.Equal(22.5, data.get_c6_panel1_temp(0));
            Assert.Equal(50, data.get_c6_panel2_humidity(2));
            Assert.Equal(-3.3, data.get_c6_ain_supplay_air_temp(2));
            Assert.Equal(77.5, data.get_c6_aout_heat_exchanger(2));
            Assert.Equal(Defines.C6_DOUT_ON_VAL_ARRAY_DEFAULT[Defines.POS_C6_OUTPUT_24V], data.get_c6_dout_output_24v(1));
        }
    }

    public class CodecTests
    {
        [Fact]
        public void CrcOfTheCheckStringIsTheStandardValue()
        {
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            // 123456789 is the standard CRC-32 check string and 0xCBF43926 is its known result.
            // The array and List versions must agree on it.
            Assert.Equal(0xCBF43926u, new CheckerCRC().checkCRC(check, check.Length));
            Assert.Equal(0xCBF43926u, new CheckerCRC().checkCRCrl(new System.Collections.Generic.List<byte>(check), check.Length));
        }

        [Fact]
        public void TimeStampIsSecondsSince1970()
        {
            // Converting the bytes of Logs.Stamp0 must give back Logs.Time0, the time the parser
            // tests expect for record 0.
            Assert.Equal(Logs.Time0, new ConverterClass().ConvertTime(BitConverter.GetBytes(Logs.Stamp0)));
        }
    }
}

/*
 * Builds Y-axis value arrays for plotting by reading per-record channel data from GlobalData,
 * highest record index first. Each method takes the number of records to use and a parameter name.
 * It compares the name with constants in Defines to pick one GlobalData getter, then walks the
 * record index from recordsInfile - 1 down to 0. The 5s methods copy a whole array per record into
 * consecutive blocks of the result, while the 30s methods store one value per record. A name that
 * matches no branch returns an array of zeros sized from getRecordsCount().
 */
using System;
using System.Windows.Forms;

namespace Data2Graph_Converter
{
    /// <summary>
    /// Holds no state beyond its data source, so one instance can serve repeated calls with
    /// different parameter names.
    /// </summary>
    internal class YCarelData
    {
        /// <summary>
        /// Every getter below reads through the object GlobalData.getInstance() returned when this
        /// instance was built; its getRecordsCount() fixes the size of each result.
        /// </summary>
        private GlobalData globalData = GlobalData.getInstance();

        /// <summary>
        /// recordsInfile must lie between 1 and getRecordsCount(), and each per-record array may
        /// hold at most CAREL_AIN_COUNT values, or Array.Copy throws for lack of room in result.
        /// </summary>
        internal double[] get_yAinInt5s(int recordsInfile, string paramName)
        {
            // Capacity is records times samples per record; when recordsInfile is below
            // getRecordsCount(), the tail keeps its default 0.0 entries.
            double[] result = new double[globalData.getRecordsCount()*Defines.CAREL_AIN_COUNT];
            // This allocation only gives the variable a value; the first loop pass replaces it
            // before the increment reads its Length, so its size never affects an offset.
            double[] arraySourse = new double[globalData.getRecordsCount()*Defines.CAREL_AIN_COUNT];
            // Reading starts at the last record and counts down, e.g. recordsInfile = 3 visits
            // indexes 2, 1, 0, so record 2 lands first in result.
            int index = recordsInfile - 1;
            int result_index = 0;
            if (paramName == Defines.STRG_1_CIRCUIT_ROTOR_SPEED_POWER_PLUS)
            {
                // The increment runs after each pass using the array just copied, so each block
                // starts right after the previous one: with n values per record, record 2 fills
                // 0..n-1, record 1 fills n..2n-1 and record 0 fills 2n..3n-1.
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_int_arr_circ_rot_speen_pwr_plus(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    // The loop has no condition of its own and stops here after index 0 has been
                    // copied, which is why recordsInfile must be at least 1.
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            // Branches are separate ifs rather than an else-if chain, so paramName is compared
            // again each time; a branch fills result only when its constant equals paramName.
            if (paramName == Defines.STRG_1_CIRCUIT_DISCHARGE_TEMPERATURE)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_int_arr_circ_disch_temp(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_1_CIRCUIT_CONDENSATION_TEMPERATURE)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_int_arr_circ_condens_temp(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_1_CIRCUIT_SUCTION_TEMPERATURE)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_int_arr_circ_suction_temp(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_1_CIRCUIT_EVAPORATION_TEMPERATURE)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_int_arr_circ_evaporation_temp(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_1_CIRCUIT_SUPERHEAT)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_int_arr_circ_superheat(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }           
            return result;
        }

        /// <summary>
        /// Returns the byte-valued multi-sample series for STRG_1/2/3_EXV_POSITION and
        /// STRG_CIRCUIT_BLDC_COMPRESOR_STATUS, in the same block layout as get_yAinInt5s.
        /// </summary>
        internal double[] get_yAinChar5s(int recordsInfile, string paramName)
        {
            double[] result = new double[globalData.getRecordsCount()*Defines.CAREL_AIN_COUNT];
            byte[] arraySourse = new byte[globalData.getRecordsCount()*Defines.CAREL_AIN_COUNT];
            int index = recordsInfile - 1;
            int result_index = 0;
            if (paramName == Defines.STRG_1_EXV_POSITION)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_char_arr_1_circ_exv_pos(index);
                    // Copying from byte[] into double[] is a primitive widening that Array.Copy
                    // performs element by element, so values arrive as doubles in 0..255 without a
                    // conversion loop.
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_2_EXV_POSITION)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_char_arr_2_circ_exv_pos(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_3_EXV_POSITION)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_char_arr_3_circ_exv_pos(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            if (paramName == Defines.STRG_CIRCUIT_BLDC_COMPRESOR_STATUS)
            {
                for (result_index = 0; ; result_index += arraySourse.Length)
                {
                    arraySourse = globalData.getAIN_char_arr_1_circ_bldc_compr_stat(index);
                    Array.Copy(arraySourse, 0, result, result_index, arraySourse.Length);
                    index--;
                    if (index == -1)
                    {
                        break;
                    }
                }
            }
            // Blocks past recordsInfile stay 0.0, as does the whole array for an unmatched name.
            return result;
        }

        /// <summary>
        /// Returns one value per record for the circuit 2 and 3 analog inputs and the circuit 1
        /// motor current and voltage, so result needs only getRecordsCount() slots.
        /// </summary>
        internal double[] get_yAinInt30s(int recordsInfile, string paramName)
        {
            double[] result = new double[globalData.getRecordsCount()];
            byte[] arraySourse = new byte[globalData.getRecordsCount()];
            int index = recordsInfile - 1;
            int result_index = 0;
            // Every branch walks the same index range, so result[k] holds record recordsInfile - 1
            // - k.
            if (paramName == Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE)
            {
                // A do-while runs its body before the test, so index 0 is read and then drops to
                // -1, ending the loop; recordsInfile = 2 writes record 1 to result[0] and record 0
                // to result[1].
                do
                {
                    result[result_index++] = globalData.getAIN_int_two_circ_disch_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_2_CIRCUIT_CONDENSATION_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_two_circ_condens_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_2_CIRCUIT_SUCTION_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_two_circ_suction_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_2_CIRCUIT_EVAPORATION_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_two_circ_evaporation_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_2_CIRCUIT_SUPERHEAT)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_two_circ_superheat(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_3_CIRCUIT_DISCHARGE_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_three_circ_disch_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_3_CIRCUIT_CONDENSATION_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_three_circ_condens_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_3_CIRCUIT_SUCTION_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_three_circ_suction_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_3_CIRCUIT_EVAPORATION_TEMPERATURE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_three_circ_evaporation_temp(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_3_CIRCUIT_SUPERHEAT)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_three_circ_superheat(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_1_CIRCUIT_MOTOR_CURRENT)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_one_circ_motor_current(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_1_CIRCUIT_MOTOR_VOLTAGE)
            {
                do
                {
                    result[result_index++] = globalData.getAIN_int_one_circ_motor_voltage(index);
                    index--;
                } while (index != -1);
            }
            
            // Slots from recordsInfile up to getRecordsCount() - 1 are left at 0.0.
            return result;
        }
        /// <summary>
        /// Returns the binary digital-input series, compressor status bits and hot-gas bypass
        /// valves, one value per record in the same reversed layout as get_yAinInt30s.
        /// </summary>
        internal double[] get_yDin30s(int recordsInfile, string paramName)
        {
            double[] result = new double[globalData.getRecordsCount()];
            byte[] arraySourse = new byte[globalData.getRecordsCount()];
            int index = recordsInfile - 1;
            int result_index = 0;

            // Each branch needs recordsInfile of at least 1, because the loop ends only when index
            // drops from 0 to -1.
            if (paramName == Defines.STRG_COMPR_1_STAT_BIN)
            {
                do
                {
                    result[result_index++] = globalData.getDIN_compr_1_stat_bin(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_COMPR_2_STAT_BIN)
            {
                do
                {
                    result[result_index++] = globalData.getDIN_compr_2_stat_bin(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_COMPR_3_STAT_BIN)
            {
                do
                {
                    result[result_index++] = globalData.getDIN_compr_3_stat_bin(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_HOT_GAS_BYPASS_VLV_1)
            {
                do
                {
                    result[result_index++] = globalData.getDIN_hot_gas_bypass_vlv_1(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_HOT_GAS_BYPASS_VLV_2)
            {
                do
                {
                    result[result_index++] = globalData.getDIN_hot_gas_bypass_vlv_2(index);
                    index--;
                } while (index != -1);
            }
            if (paramName == Defines.STRG_HOT_GAS_BYPASS_VLV_3)
            {
                do
                {
                    result[result_index++] = globalData.getDIN_hot_gas_bypass_vlv_3(index);
                    index--;
                } while (index != -1);
            }
            // A 0.0 here can be either a recorded zero or a slot past recordsInfile, since both
            // leave the default value.
            return result;
        }
    }
}

/*
 * Builds one Y series per call for plotting a C6 parameter, reading every sample from the shared
 * GlobalData singleton. Each of the four methods handles one signal group: analog inputs, analog
 * outputs, digital inputs or digital outputs. Each method compares paramName against the Defines
 * string constants to choose the getter, then walks the records from the last one back to record
 * 0. The values go into an array sized by the global record count. So the first slot of the result
 * holds the newest record, and any slots past recordsInfile stay 0.0.
 */
namespace Data2Graph_Converter
{
    class YC6Data
    {
        /// <summary>
        /// Every method reads through this process-wide instance, so the record data must already
        /// be loaded there before any method here is called.
        /// </summary>
        private GlobalData globalData = GlobalData.getInstance();
       
        

        //  #*  analogini ivedimo funkcija nurodius iskviesti vieta
        internal double[] get_y_c6_ain(int recordsInfile, string paramName)
        {
            // The array size comes from the global record count, not from recordsInfile. With 100
            // stored records and recordsInfile 60, slots 60 to 99 keep their default 0.0.
            double[] y_data = new double[globalData.getRecordsCount()];
            // The walk starts at the last record and counts down, so the output runs newest first.
            // For recordsInfile 3, records 2, 1 and 0 land in slots 0, 1 and 2.
            int record = recordsInfile - 1;
            // This is the write position in y_data. It rises by one for each record, while record
            // falls by one.
            int yData_index = 0;

            // The parameter is matched by string equality against Defines constants. If no branch
            // matches, no loop runs and the method returns the all-zero array.
            if (paramName == Defines.STRG_C6_SUPPL_TEMP) 
            {
                // A do-while runs its body before the test, so it reads record recordsInfile - 1
                // first and stops after record 0. This relies on recordsInfile being at least 1
                // and no larger than the global record count.
                do
                {
                    // The post-decrement passes the current record to the getter and then moves
                    // one record back. The same line also advances the output slot.
                    y_data[yData_index++] = globalData.get_c6_ain_supplay_air_temp(record--);

                } while (record != -1);
            }
            else if (paramName == Defines.STRG_C6_EXTR_TEMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_extract_air_temp(record--);

                } while (record != -1);
            }
            else if (paramName == Defines.STRG_C6_OUTD_TEMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_outdoor_air_temp(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_EXHOUST_TEMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_exhoust_air_temp(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_WATER_TEMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_water_temp(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_SUPPL_AIR_PRESS)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_supply_air_press(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_EXHOUST_AIR_PRESS)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_exhoust_air_press(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AIRQUAL_HUM_AIR_B8)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_air_quality_humidity_b8(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AIRQUAL_HUM_AIR_B9)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_air_quality_humidity_b9(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_SUPPL_TEMP_B10)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_ain_supply_temp_b10(record--);

                } while (record != -1);
            }
            

            // The caller gets the full-length array, including any trailing zeros beyond
            // recordsInfile.
            return y_data;
        }

       // #* analogines isejimo funkcija
        internal double[] get_y_c6_aout(int recordsInfile, string paramName)
        {
            // The analog outputs use the same newest-first layout as get_y_c6_ain, and the array
            // is again sized by the global record count.
            double[] y_data = new double[globalData.getRecordsCount()];
            int record = recordsInfile - 1;
            int yData_index = 0;
            
            // Some outputs are scaled and others are copied as stored. The multiplier differs per
            // branch, so check the branch before reusing its numbers.
            if (paramName == Defines.STRG_C6_HEAT_EXCH)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_heat_exchanger(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_EXTR_WATER_COIL)
            {
                do
                {
                    // This output and the next four are multiplied by 10 before storing. For
                    // example, a stored 4.5 becomes 45 in the graph.
                    y_data[yData_index++] = globalData.get_c6_aout_external_water_coil(record--)*10;

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_DX_UNIT)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_dx_unit(record--)*10;

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AOUT_AUX_10V)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_aux_10v(record--)*10;

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_SUPPL_FAN)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_supply_fan(record--)*10;

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_EXHOUST_FAN)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_exhoust_fan(record--)*10;

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_EL_HEATER)
            {
                do
                {
                    // The heater, preheater and B6/B7 outputs are copied without scaling.
                    y_data[yData_index++] = globalData.get_c6_aout_electric_heater(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_EL_PREHEAT)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_electric_preheater(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_OUTPUT_B6)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_output_b6(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_OUTPUT_B7)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_aout_output_b7(record--);

                } while (record != -1);
            }

            // The panel temperature and humidity series are chosen with separate if tests after
            // the else-if chain, not as part of it, and their values are copied unscaled.
            if (paramName == Defines.C6_PANEL1_TEMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_panel1_temp(record--);

                } while (record != -1);
            }

            if (paramName == Defines.C6_PANEL2_TEMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_panel2_temp(record--);

                } while (record != -1);
            }

            if (paramName == Defines.C6_PANEL1_HUMIDITY)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_panel1_humidity(record--);

                } while (record != -1);
            }

            if (paramName == Defines.C6_PANEL2_HUMIDITY)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_panel2_humidity(record--);

                } while (record != -1);
            }

            // Any parameter that matched nothing comes back as the zero-filled array.
            return y_data;
        }

        
      // #* digitalines iejimo funkcija
        internal double[] get_y_c6_din(int recordsInfile, string paramName)
        {
            // The digital inputs use the same reversed fill. Each getter's value is stored as a
            // double so the result plots on the same numeric axis as the analog series.
            double[] y_data = new double[globalData.getRecordsCount()];
            int record = recordsInfile - 1;
            int yData_index = 0;

            // Five digital inputs are recognised here. Any other name leaves the array at zeros.
            if (paramName == Defines.STRG_C6_OVR)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_din_ovr(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_KITCHEN)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_din_kitchen(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_FIREPLACE)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_din_fireplace(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_FIRE)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_din_fire(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_START_STOP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_din_start(record--);

                } while (record != -1);
            }


            // The array length equals the global record count, whatever recordsInfile was.
            return y_data;
        }

      // #*  digitalines isvedimo funkcija
        internal double[] get_y_c6_dout(int recordsInfile, string paramName)
        {
            // The digital outputs follow the same pattern: an array sized by the global count,
            // filled from the last record back to record 0.
            double[] y_data = new double[globalData.getRecordsCount()];
            int record = recordsInfile - 1;
            int yData_index = 0;

            // Thirteen output names are matched in this chain, and each one maps to exactly one
            // GlobalData getter.
            if (paramName == Defines.STRG_C6_AUX_24V)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_output_24v(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_HEATING)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_heating(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_COOLING)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_cooling(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_ALARM)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_alarm(record--);

                } while (record != -1);
            }
            

            else if (paramName == Defines.STRG_C6_HEATING_WATER_PUMP)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_heating_water_pump(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AIR_DAMP_AND_FANS)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_air_dump_and_fans(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AIR_DAMP_PWR)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_air_dump_power(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AUX_5V)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_aux_5v(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_DOUT_AUX_10V)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_aux_10v(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_AUX_12V)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_aux_12v(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_OP1_PWR)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_op1_pwr(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_OP2_PWR)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_op2_pwr(record--);

                } while (record != -1);
            }

            else if (paramName == Defines.STRG_C6_PWR_MEASURMENT)
            {
                do
                {
                    y_data[yData_index++] = globalData.get_c6_dout_pwr_measurement(record--);

                } while (record != -1);
            }

            // An unknown paramName returns an array of zeros rather than failing.
            return y_data;
        }

    }
}

/*
 * Turns stored TRV records into Y series for graphs, one List<double> per call, reading each
 * record's sample array from the GlobalData singleton. For most parameters a C1, C2 or C3 suffix
 * picks circuit index 0, 1 or 2. The selector constant then picks the channel, and records are
 * walked forward from 0 with every sample appended in order. Numeric channels are divided by 10 or
 * 100 or copied as stored. Bit channels become step lines: each sample's tested bit lifts a
 * per-bit baseline, taken from a GlobalData table, by a fixed amount. The lists grow only with the
 * data read, so their length is the record count times the samples per record.
 */
using System.Collections.Generic;

namespace Data2Graph_Converter
{
    /// <summary>
    /// This class holds no per-call state, and each method builds its list from scratch.
    /// </summary>
    class YTRVData
    {
                        //  TRV ISEJIMU ZENKLAI
        private GlobalData globalData = GlobalData.getInstance();

        /// <summary>
        /// Returns the analog output series for one circuit parameter. bitPlace is used only by the
        /// flag and DOUT branches, where it picks both the tested bit and the baseline slot; the
        /// other branches ignore it.
        /// </summary>
        internal List<double> get_y_trv_aout(int recordsInfile, string paramName, int bitPlace)
        {
			
            // A list is used because its final length depends on how many samples each record
            // yields, which comes from GlobalData.
            List<double> y_data = new List<double>();
            // This initial array is replaced by each get_trv_aout or get_trv_ain call, so its size
            // does not limit how many samples are read.
            int[] p_trv_aout = new int[Defines.TRV_TEST_AOUT_VALUES];
            // j selects the circuit, 0 to 2, and stays 0 if none of the suffix tests match.
            // startPoint is only set by the bit branches.
            int j = 0, startPoint = 0 ;
            
			// Every branch below follows the same shape: map the C1, C2 or C3 name to j, read one
			// sample array per record, and append each sample after optional scaling.
			if(paramName == Defines.STRG_TRV_CMP_FLAG_C1 ||
                    paramName == Defines.STRG_TRV_CMP_FLAG_C2 ||
                    paramName == Defines.STRG_TRV_CMP_FLAG_C3 )
			{
                // nustatomas kompresoriaus numeris
				if(paramName == Defines.STRG_TRV_CMP_FLAG_C1 ) 
					j = 0;
				else if(paramName == Defines.STRG_TRV_CMP_FLAG_C2)
					j = 1;
				else  if(paramName == Defines.STRG_TRV_CMP_FLAG_C3)
					j = 2;
					

                // The baseline comes from a per-circuit table indexed by bitPlace, so bitPlace
                // must be a valid index there. It is read once, before the loop, even when
                // recordsInfile is 0.
                startPoint = globalData.getTRVcmpBitsZeroValues(j)[bitPlace];

                            // The walk is oldest first, from record 0 up to recordsInfile - 1. A
                            // count of 0 skips the loop and leaves the list empty.
                            for (int i = 0; i < recordsInfile; i++)  // i -> record number
                            {
                                // The second argument is the channel selector and the third is the
                                // circuit. The returned array holds that record's samples for the
                                // channel.
                                p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_CMP_FLAGS, j); // grazina 6 elementu steiga 

                                // Each sample becomes its own point, so one record adds
                                // p_trv_aout.Length points to the line.
                                for (int k = 0; k < p_trv_aout.Length; k++)
                                {
                                    double point = startPoint;
                                    // bitPlace is the bit tested, so bitPlace 2 tests mask 4.
                                    // When that bit is set, the point sits 10 above the
                                    // baseline, and otherwise it sits at the baseline. This
                                    // turns the flag into a step line.
                                    if ((p_trv_aout[k] & (1 << bitPlace)) > 0) point += 10;

									// The points are appended in record order, then in sample
									// order within the record.
									y_data.Add(point);

                                }
                            }
			}
            else if (paramName == Defines.STRG_TRV_CMP_SETP_C1 ||
                    paramName == Defines.STRG_TRV_CMP_SETP_C2 ||
                    paramName == Defines.STRG_TRV_CMP_SETP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_CMP_SETP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_CMP_SETP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_CMP_SETP_C3)
                    j = 2;
                
                // The setpoint series uses the same forward walk. recordsInfile records give
                // recordsInfile × samples-per-record points.
                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // TRV_CMP_STP selects the compressor setpoint channel for circuit j.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_CMP_STP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        
                        // Dividing by 10.0 keeps the fraction, so a stored 235 plots as 23.5;
                        // integer division by 10 would give 23.
                        y_data.Add(item / 10.0);
                    }
                }
            }
            else if (paramName == Defines.STRG_TRV_CMP_CALC_SETP_C1 ||
                    paramName == Defines.STRG_TRV_CMP_CALC_SETP_C2 ||
                    paramName == Defines.STRG_TRV_CMP_CALC_SETP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_CMP_CALC_SETP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_CMP_CALC_SETP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_CMP_CALC_SETP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The calculated setpoint is read from its own channel and scaled by 10 like
                    // the plain setpoint.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_CMP_CALC_STP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_CMP_ACTUAL_SPEED_C1 ||
                    paramName == Defines.STRG_TRV_CMP_ACTUAL_SPEED_C2 ||
                    paramName == Defines.STRG_TRV_CMP_ACTUAL_SPEED_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_CMP_ACTUAL_SPEED_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_CMP_ACTUAL_SPEED_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_CMP_ACTUAL_SPEED_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The actual compressor speed is stored in tenths as well, so a stored 450
                    // plots as 45.0.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_CMP_SPEED_ACTUAL, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_EXV_SETP_C1 ||
                    paramName == Defines.STRG_TRV_EXV_SETP_C2 ||
                    paramName == Defines.STRG_TRV_EXV_SETP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_EXV_SETP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_EXV_SETP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_EXV_SETP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The EXV setpoint channel is read per circuit and also divided by 10.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_EXV_SETP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }
            else if (paramName == Defines.STRG_TRV_EXV_STEP_C1 ||
                    paramName == Defines.STRG_TRV_EXV_STEP_C2 ||
                    paramName == Defines.STRG_TRV_EXV_STEP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_EXV_STEP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_EXV_STEP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_EXV_STEP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The EXV step count is also divided by 10.0, so a stored 120 plots as 12.0.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_EXV_STPS_COUNT, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }
            else if (paramName == Defines.STRG_TRV_SUCTION_PRESS_C1 ||
                    paramName == Defines.STRG_TRV_SUCTION_PRESS_C2 ||
                    paramName == Defines.STRG_TRV_SUCTION_PRESS_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_SUCTION_PRESS_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_SUCTION_PRESS_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_SUCTION_PRESS_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The suction pressure channel is scaled differently from the temperatures
                    // that follow.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_SUCTION_PRESS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        // Pressures are divided by 100.0, so a stored 1250 becomes 12.5.
                        y_data.Add(item / 100.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_SUCTION_TEMP_C1 ||
                    paramName == Defines.STRG_TRV_SUCTION_TEMP_C2 ||
                    paramName == Defines.STRG_TRV_SUCTION_TEMP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_SUCTION_TEMP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_SUCTION_TEMP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_SUCTION_TEMP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The suction temperature is divided by 10, the same as the other temperatures
                    // in this method.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_SUCTION_TEMP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_EVAPORATION_TEMP_C1 ||
                    paramName == Defines.STRG_TRV_EVAPORATION_TEMP_C2 ||
                    paramName == Defines.STRG_TRV_EVAPORATION_TEMP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_EVAPORATION_TEMP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_EVAPORATION_TEMP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_EVAPORATION_TEMP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The evaporation temperature is read per circuit and scaled by 10.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_EVAPORATION_TEMP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_SUPERHEAT_C1 ||
                    paramName == Defines.STRG_TRV_SUPERHEAT_C2 ||
                    paramName == Defines.STRG_TRV_SUPERHEAT_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_SUPERHEAT_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_SUPERHEAT_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_SUPERHEAT_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // Superheat comes from its own channel and is divided by 10.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_SUPERHEAT, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_DISCHARGE_PRESS_C1 ||
                    paramName == Defines.STRG_TRV_DISCHARGE_PRESS_C2 ||
                    paramName == Defines.STRG_TRV_DISCHARGE_PRESS_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_DISCHARGE_PRESS_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_DISCHARGE_PRESS_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_DISCHARGE_PRESS_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The discharge pressure uses the /100 scale, like the suction pressure.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_DISCHARGE_PRESS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        // For example, a stored 2480 plots as 24.8.
                        y_data.Add(item /100.0);
                    }
                }
            }
            else if (paramName == Defines.STRG_TRV_DISCHARGE_TEMP_C1 ||
                    paramName == Defines.STRG_TRV_DISCHARGE_TEMP_C2 ||
                    paramName == Defines.STRG_TRV_DISCHARGE_TEMP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_DISCHARGE_TEMP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_DISCHARGE_TEMP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_DISCHARGE_TEMP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The discharge temperature is read per circuit and scaled by 10.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_DISCHARGE_TEMP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }

            else if (paramName == Defines.STRG_TRV_CONDENSATION_TEMP_C1 ||
                    paramName == Defines.STRG_TRV_CONDENSATION_TEMP_C2 ||
                    paramName == Defines.STRG_TRV_CONDENSATION_TEMP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_CONDENSATION_TEMP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_CONDENSATION_TEMP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_CONDENSATION_TEMP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    // The condensation temperature is the last /10 channel in the first chain.
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_CONDENSATION_TEMP, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                    {
                        y_data.Add(item / 10.0);
                    }
                }
            }
			//plati logika kur is TRV bitu statom karstu dja
			if(paramName == Defines.STRG_TRV_DOUT_C1 ||
                    paramName == Defines.STRG_TRV_DOUT_C2 ||
                    paramName == Defines.STRG_TRV_DOUT_C3 )
			{
                // nustatomas kompresoriaus numeris
				if(paramName == Defines.STRG_TRV_DOUT_C1 ) 
					j = 0;
				else if(paramName == Defines.STRG_TRV_DOUT_C2)
					j = 1;
				else  if(paramName == Defines.STRG_TRV_DOUT_C3)
					j = 2;
					

                // This starts a second, separate if chain, so the DOUT, PR, DT, CND and EVP names
                // are tested after the numeric chain above. The baseline comes from the DOUT table
                // rather than the compressor-flag table, again indexed by bitPlace.
                startPoint = globalData.getTRVDoutBitsZeroValues(j)[bitPlace];

                            for (int i = 0; i < recordsInfile; i++)  // i -> record number
                            {
                                // This branch reads with get_trv_ain even though it sits in the
                                // output method, passing the DOUT selector and circuit j.
                                p_trv_aout = globalData.get_trv_ain(i, Defines.TRV_DOUT_PUNKTAS, j); // grazina 6 elementu steiga 

                                for (int k = 0; k < p_trv_aout.Length; k++)
                                {
                                    double point = startPoint;
                                    // bitPlace is the bit tested. A set bit lifts the point 1
                                    // above the baseline.
                                    if ((p_trv_aout[k] & (1 << bitPlace)) > 0) point += 1;
									
									// Each point is either the baseline or the baseline plus 1.
									// This step is smaller than the +10 used for the compressor
									// flags.
									y_data.Add(point);

                                }
                            }
			}
            else if (paramName == Defines.STRG_TRV_PR_C1 ||
                    paramName == Defines.STRG_TRV_PR_C2 ||
                    paramName == Defines.STRG_TRV_PR_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_PR_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_PR_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_PR_C3)
                    j = 2;

                  

                // The PR, DT, CND and EVP branches in this method read through get_trv_aout.
                // get_y_trv_ain reads the same selectors through get_trv_ain.
                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_PR_PUNKTAS, j); // grazina 6 elementu steiga 

                    // These four channels are appended unscaled, each int widened to double.
                    foreach (int item in p_trv_aout)
                        y_data.Add(item);
                }
            }

            else if (paramName == Defines.STRG_TRV_DT_C1 ||
                    paramName == Defines.STRG_TRV_DT_C2 ||
                    paramName == Defines.STRG_TRV_DT_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_DT_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_DT_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_DT_C3)
                    j = 2;

                

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_DT_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                        y_data.Add(item);
                }
            }

            else if (paramName == Defines.STRG_TRV_CND_C1 ||
                    paramName == Defines.STRG_TRV_CND_C2 ||
                    paramName == Defines.STRG_TRV_CND_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_CND_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_CND_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_CND_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_CND_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                        y_data.Add(item);
                }
            }

            else if (paramName == Defines.STRG_TRV_EVP_C1 ||
                    paramName == Defines.STRG_TRV_EVP_C2 ||
                    paramName == Defines.STRG_TRV_EVP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_EVP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_EVP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_EVP_C3)
                    j = 2;

                for (int i = 0; i < recordsInfile; i++)  // i -> record number
                {
                    p_trv_aout = globalData.get_trv_aout(i, Defines.TRV_EVP_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_aout)
                        y_data.Add(item);
                }
            }

			// An empty list comes back when no branch matched or recordsInfile was 0.
			return y_data;
        }

// -----------------------------------------------------------------------------ANALOGINIAI INPUTAI-----------------------------------------
        internal List<double> get_y_trv_ain(int recordsInFile, string paramName, int bitPlace)
        {
            // Builds analog input series with the same forward walk and circuit mapping as
            // get_y_trv_aout.
            List<double> y_data = new List<double>();
            // This array is replaced on each read, so TRV_TEST_AIN_VALUES does not bound the
            // sample count.
            int[] p_trv_ain = new int[Defines.TRV_TEST_AIN_VALUES];
            // startPoint is only used by the DOUT branch at the end of this method.
            int j = 0, startPoint = 0;

            // Only the PR, DT, CND, EVP and DOUT names are recognised here. Any other name yields
            // an empty list.
            if (paramName == Defines.STRG_TRV_PR_C1 ||
                    paramName == Defines.STRG_TRV_PR_C2 ||
                    paramName == Defines.STRG_TRV_PR_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_PR_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_PR_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_PR_C3)
                    j = 2;

                for (int i = 0; i < recordsInFile; i++)  // i -> record number
                {
                    // The PR selector is read from the input data for circuit j, and the values
                    // are appended as stored.
                    p_trv_ain = globalData.get_trv_ain(i, Defines.TRV_PR_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_ain)
                            y_data.Add(item);
                }
            }
            else if (paramName == Defines.STRG_TRV_DT_C1 ||
                    paramName == Defines.STRG_TRV_DT_C2 ||
                    paramName == Defines.STRG_TRV_DT_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_DT_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_DT_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_DT_C3)
                    j = 2;

                for (int i = 0; i < recordsInFile; i++)  // i -> record number
                {
                    // DT values are copied unscaled, one point per sample.
                    p_trv_ain = globalData.get_trv_ain(i, Defines.TRV_DT_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_ain)
                            y_data.Add(item);
                }
            }
            else if (paramName == Defines.STRG_TRV_CND_C1 ||
                    paramName == Defines.STRG_TRV_CND_C2 ||
                    paramName == Defines.STRG_TRV_CND_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_CND_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_CND_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_CND_C3)
                    j = 2;

                for (int i = 0; i < recordsInFile; i++)  // i -> record number
                {
                    // CND samples are appended as stored, with no division.
                    p_trv_ain = globalData.get_trv_ain(i, Defines.TRV_CND_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_ain)
                            y_data.Add(item);
                }
            }

            else if (paramName == Defines.STRG_TRV_EVP_C1 ||
                    paramName == Defines.STRG_TRV_EVP_C2 ||
                    paramName == Defines.STRG_TRV_EVP_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_EVP_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_EVP_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_EVP_C3)
                    j = 2;

                for (int i = 0; i < recordsInFile; i++)  // i -> record number
                {
                    // EVP samples are also copied without scaling.
                    p_trv_ain = globalData.get_trv_ain(i, Defines.TRV_EVP_PUNKTAS, j); // grazina 6 elementu steiga 

                    foreach (int item in p_trv_ain)
                            y_data.Add(item);
                }
            }
            else if (paramName == Defines.STRG_TRV_DOUT_C1 ||
                    paramName == Defines.STRG_TRV_DOUT_C2 ||
                    paramName == Defines.STRG_TRV_DOUT_C3)
            {
                // nustatomas kompresoriaus numeris
                if (paramName == Defines.STRG_TRV_DOUT_C1)
                    j = 0;
                else if (paramName == Defines.STRG_TRV_DOUT_C2)
                    j = 1;
                else if (paramName == Defines.STRG_TRV_DOUT_C3)
                    j = 2;

                // The DOUT baseline table is shared with the DOUT branch in get_y_trv_aout. Here,
                // though, a set bit adds 10 rather than 1, so the same bit plots with a different
                // step height in the two methods.
                startPoint = globalData.getTRVDoutBitsZeroValues(j)[bitPlace];

                for (int i = 0; i < recordsInFile; i++)  // i -> record number
                {
                    // The same selector and circuit are read as in the output method's DOUT
                    // branch.
                    p_trv_ain = globalData.get_trv_ain(i, Defines.TRV_DOUT_PUNKTAS, j); // grazina 6 elementu steiga 

                    for (int k = 0; k < p_trv_ain.Length; k++)
                    {
                        double point = startPoint;
                        // A set bit bitPlace puts the point 10 above the baseline. For example,
                        // with baseline 20 the line steps between 20 and 30.
                        if ((p_trv_ain[k] & (1 << bitPlace)) > 0) point += 10;

                        y_data.Add(point);
                    }
                }
            }

         // The list holds recordsInFile × samples-per-record points for a matched name, or nothing
         // otherwise.
         return y_data;

        }


        /// <summary>
        /// The digital inputs are not split by circuit. param is the number of the bit that gets
        /// tested, and bitPlace only chooses the baseline level.
        /// </summary>
        internal List<double> get_y_trv_din(int recordsInFile, int param, int bitPlace)
        {
            List<double> y_data = new List<double>();
            // The digital input baselines form one table with no circuit index, and bitPlace must
            // be a valid index into it.
            int startPoint = globalData.getTRVDinBitsZeroValues()[bitPlace];

                // The records are walked oldest first, appending one point per sample.
                for (int i = 0; i < recordsInFile; i++)  // i -> record number
                {
                    // For example, with param 3 and a sample value of 9, 9 & 8 is 8, so the point
                    // is baseline + 10. With a sample of 5, 5 & 8 is 0, and the point stays at the
                    // baseline.
                    foreach (int item in globalData.get_trv_din(i)) // grazina vieno record'o array masyva (6 elementai)
                    {
                        // param is the bit tested, so param 1 tests mask 2. A set bit gives
                        // baseline + 10, otherwise the point stays at the baseline.
                        if ((item & (1 << param)) > 0) y_data.Add(startPoint + 10);

                        else y_data.Add(startPoint);
                    }

                }
         // The result has one point per sample across all records read, with each point at either
         // the baseline or the baseline + 10.
         return y_data;

        }
	}
}

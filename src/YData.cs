/*
 * Produces Y-axis arrays by mapping short parameter codes to GlobalData getters and flattening the
 * selected channel across records. get_yAin and get_yDin place one value per record, while
 * get_yAout and get_yDout copy an array per record into consecutive blocks sized by AOUT_COUNT.
 * All four walk the record index from recordsInfile - 1 down to 0, so the highest index comes
 * first. Each uses an else-if chain over string literals, so at most one branch runs per call. A
 * code that matches nothing returns a zero-filled array of the full allocated size.
 */
using System;
using System.Windows.Forms;

namespace Data2Graph_Converter
{
    /// <summary>
    /// Has no state apart from its data source; callers must pass the codes exactly as the literals
    /// below spell them.
    /// </summary>
    internal class YData
    {
        /// <summary>
        /// All reads go through the object GlobalData.getInstance() returned at construction, which
        /// also supplies getRecordsCount() for sizing.
        /// </summary>
        private GlobalData globalData = GlobalData.getInstance();

        /// <summary>
        /// Returns the analog-output series chosen by a code such as HotWatAct; each record's byte
        /// array is copied into result as one block.
        /// </summary>
        internal double[] get_yAout(int recordsInfile, string paramName)
        {
            // Room for AOUT_COUNT values per record; a per-record array longer than that makes
            // later copies run out of space, and Array.Copy throws.
            double[] result = new double[globalData.getRecordsCount()*Defines.AOUT_COUNT];
            // Its size never matters, because the first pass replaces it before the for increment
            // reads its Length.
            byte[] arraySourse = new byte[globalData.getRecordsCount()*Defines.AOUT_COUNT];
            // Starts at the last record, e.g. recordsInfile = 4 reads indexes 3, 2, 1, 0 in that
            // order.
            int index = recordsInfile - 1;
            if (paramName == "HotWatAct")
            {
                // The offset advances after the body by the length of the array just copied, and
                // the first block begins at 0; with 2 values per record and 3 records, offsets are
                // 0, 2, 4.
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                   // The getter takes a record index and returns that record's samples for one
                   // output channel.
                   arraySourse =  globalData.getAOut_HotWaterActuator(index);
                    // Array.Copy converts each byte to a double while copying; source offset 0 and
                    // the full source length take the whole record.
                    Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                    index--;
                    // This break after index 0 is the only loop exit, so recordsInfile must be at
                    // least 1 and at most getRecordsCount().
                    if(index == -1)
                    {
                        break;
                    }
                }
               
            }
            else if (paramName == "CldWatAct")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                         // Same block copy as above with only the getter changed, so a new output
                         // channel needs a branch with its own code and getter.
                         arraySourse =  globalData.getAOut_ColdWaterActuator(index);
                         Array.Copy(arraySourse, 0,result,arrayindex,arraySourse.Length);
                         index--;
                         if(index == -1)
                         {
                        break;
                        }
                }               
            }
            else if (paramName == "HumCtrl")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                    arraySourse =  globalData.getAOut_HumidityControl(index);
                     Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                     index--;
                     if(index == -1)
                     {
                         break;
                     }
                }               
            }
            else if (paramName == "HeatExchg")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                    arraySourse =  globalData.getAOut_HeatExchanger(index);
                    Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                    index--;
                    if(index == -1)
                    {
                        break;
                    }
                }  
            }
            else if (paramName == "Recirc")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                             arraySourse =  globalData.getAOut_Recirculation(index);
                             Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                             index--;
                             if(index == -1)
                             {
                        break;
                        }
                }               
            }
            else if (paramName == "SuppFan")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                    arraySourse =  globalData.getAOut_SupplyFanCtrl(index);
                    Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                    index--;
                    if(index == -1)
                    {
                        break;
                    }
                }               
            }
            else if (paramName == "ExhFan")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                         arraySourse =  globalData.getAOut_ExhaustFunCtrl(index);
                         Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                         index--;
                         if(index == -1)
                         {
                        break;
                        }
                }               
            }
            else if (paramName == "FrshAirDump")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                     // Codes are tested in the order written, but since every literal differs,
                     // order affects only how many comparisons run before a match.
                     arraySourse =  globalData.getAOut_FreshAirDumperActuator(index);
                     Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                     index--;
                     if(index == -1)
                     {
                         break;
                     }
                }  
            }
            else if (paramName == "ExhAirDump")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                         arraySourse =  globalData.getAOut_ExhaustAirDumperActuator(index);
                         Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                         index--;
                         if(index == -1)
                         {
                        break;
                        }
                }               
            }
            else if (paramName == "ElHeat")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                         // ElHeat here is the analog heater output; the staged outputs ElHeatStg1
                         // and ElHeatStg2 come from get_yDout, and ElHeatTemp from get_yAin.
                         arraySourse =  globalData.getAOut_ElHeater(index);
                         Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                         index--;
                         if(index == -1)
                         {
                        break;
                        }
                }               
            }
            else if (paramName == "HpStg1")
            {
                for(int arrayindex = 0;;arrayindex += arraySourse.Length)
                {
                         arraySourse =  globalData.getAOut_HPStage1(index);
                         Array.Copy(arraySourse,0,result,arrayindex,arraySourse.Length);
                         index--;
                         if(index == -1)
                         {
                        break;
                        }
                }               
            }
            // An unmatched code skips every branch and returns the zero array at its full
            // AOUT_COUNT-per-record length.
            return result;
        }
        /// <summary>
        /// Returns one analog-input value per record for codes such as SuppAirTemp or HpHighPres,
        /// each stored as a double.
        /// </summary>
        internal double[] get_yAin(int recordsInfile, string paramName)
        {
            // One slot per record; slots from recordsInfile to getRecordsCount() - 1 stay 0.0.
            double[] result = new double[globalData.getRecordsCount()];
            byte[] arraySourse = new byte[globalData.getRecordsCount()];
            // index counts down from the last record while result_index counts up from 0, which
            // reverses the record order in result.
            int index = recordsInfile - 1;
            int result_index = 0;
            if (paramName == "SuppAirTemp")
            {

                // The do-while reads the current index before testing it, so index 0 is included:
                // recordsInfile = 3 gives result[0] = record 2, result[1] = record 1, result[2] =
                // record 0.
                do
                {                  
                    // result_index++ stores first and increments afterwards, so the first value
                    // goes to slot 0.
                    result[result_index++] = globalData.getAIn_SupplyAirTemp(index);
                    index--;
                } while (index != -1) ;
            }
            else if (paramName == "ExtrAirTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_ExtrAirTemp(index);
                    index--;                    
                } while(index != -1 );
            }
            else if (paramName == "OutdrAirTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_OutdoorAirTemp(index);
                    index--;
                } while(index != -1 );                                 
            }
            else if (paramName == "ExhAirTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_ExhoustAirTemp(index);
                    index--;
                } while(index != -1 );                                
            }
            else if (paramName == "RetnWatTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_WaterTemp(index);
                    index--;                    
                } while(index != -1 );
            }
            else if (paramName == "SuppAirPres")
            {
                do
                {
                   result[result_index++] =  globalData.getAIn_SupplyAirPres(index);
                   index--;
                } while(index != -1 );
            }
            else if (paramName == "ExhAirPres")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_ExhoustAirPres(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "AirQlty")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_AirQuality(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "SuppAirHum")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_SupplyAirHum(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "HpAirPresDrp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_HPAirPresDrop(index);
                    index--;
                } while(index != -1 );

            }

            else if (paramName == "SuppFanAirPres")
            {
                do
                {
                    // SuppFanAirPres and ExhFanAirPres are analog inputs here, separate from the
                    // SuppFan and ExhFan output codes handled in get_yAout.
                    result[result_index++] = globalData.getAIn_SupplyFanAirPres(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "ExhFanAirPres")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_ExhoustFanAirPres(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "OutdrAirFltrPres")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_OutdoorAirFltrPres(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "ExtrAirFltrPres")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_ExtractAirFltrPres(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "ElHeatTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_ElHeaterTemp(index);
                    index--;
                } while(index != -1);

            }
            else if (paramName == "HpExhAirTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_HPExoustAirTemp(index);
                    index--;
                } while(index != -1 );

            }
            else if (paramName == "HpCoilTemp")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_HPCoilTemp(index);
                    index--;
                } while(index != -1 );
            }
            else if (paramName == "HpHighPres")
            {
                do
                {
                    // Both heat-pump pressure codes use the same single-value walk; adding a code
                    // means adding an else-if with its literal and getter.
                    result[result_index++] = globalData.getAIn_HPHighPress(index);
                    index--;
                } while(index != -1);

            }
            else if (paramName == "HpLowPres")
            {
                do
                {
                    result[result_index++] = globalData.getAIn_HPLowPress(index);
                    index--;
                } while(index != -1 );

            }
            else if(paramName == "IntenalSuppTemp")
            {
                do
                {
                    // Matching uses ordinal ==, so the code must be passed with this exact
                    // spelling and case.
                    result[result_index++] = globalData.getAIn_InternalSupplTemp(index);
                    index--;
                } while(index != -1 );
            }
            // The returned array has length getRecordsCount() no matter how many records were
            // read.
            return result;
        }


        /// <summary>
        /// Returns one digital-input state per record, in the same reversed one-slot-per-record
        /// layout as get_yAin, for codes from OVR to SysStrt.
        /// </summary>
        internal double[] get_yDin(int recordsInfile, string paramName)
        {
            double[] result = new double[globalData.getRecordsCount()];
            byte[] arraySourse = new byte[globalData.getRecordsCount()];
            // recordsInfile must be at least 1, since the loop stops only after index 0 moves
            // index to -1.
            int index = recordsInfile - 1;
            int result_index = 0;
            // Comparison stops at the first match, so later branches are skipped once OVR or any
            // other code is found.
            if (paramName == "OVR")
            {

                do
                {
                    // Values are whatever the getter returns for that record; no scaling or
                    // thresholding is applied here.
                    result[result_index++] = globalData.getDIn_OVRIn(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "FrSys")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_FireSystemIn(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "ExtrStp")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_ExtenalStopIn(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "Ctrl")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_CtrlIn(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "ElHeatPrtct")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_ElHeatProtect(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "SuppFanFail")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_SupplyFanFail(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "ExtrFanFail")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_ExtractFanFail(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "OutdrAirFltr")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_OtdorAirFilter(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "ExtrAirFltr")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_ExtractAirFilter(index);
                    index--;
                } while (index != -1);
            }
            else if (paramName == "HPStg1Fail")
            {
                do
                {
                    // The three HPStg codes differ only in which stage getter they call.
                    result[result_index++] = globalData.getDIn_HPStage1Fail(index);
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HPStg2Fail")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_HPStage2Fail(index);
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HPStg3Fail")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_HPStage3Fail(index);
                    index--;
                } while (index != -1);

            }
            else if (paramName == "SysStrt")
            {
                do
                {
                    result[result_index++] = globalData.getDIn_SystemStart(index);
                    index--;
                } while (index != -1);
            }
            // A 0.0 series from an unmatched code cannot be told apart from a channel that read 0
            // throughout.
            return result;
        }
        /// <summary>
        /// Returns the digital-output series, with each record contributing an array copied as one
        /// block.
        /// </summary>
        internal double[] get_yDout(int recordsInfile, string paramName)
        {
            // Sized with AOUT_COUNT like get_yAout, so digital-output arrays must fit the same
            // per-record width.
            double[] result = new double[globalData.getRecordsCount()*Defines.AOUT_COUNT];
            byte[] arraySourse = new byte[globalData.getRecordsCount()*Defines.AOUT_COUNT];
            int index = recordsInfile - 1;
            // Unlike in get_yAout, the offset lives outside the loop and is advanced explicitly
            // after each copy.
            int  arrayindex = 0;
            if (paramName == "HotWatPmp")
            {
                // The do-while copies the record at index and then tests, giving the same order as
                // the for loops in get_yAout: with 2 values per record and recordsInfile = 3,
                // records 2, 1, 0 start at offsets 0, 2, 4.
                do
                {
                    arraySourse = globalData.getDOut_HeatingWaterPump(index);
                    // Array.Copy widens each byte to a double; if the block would pass the end of
                    // result, it throws instead of writing part of the block.
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    // Advancing by the copied length rather than a fixed AOUT_COUNT keeps blocks
                    // contiguous even when records return arrays of different lengths.
                    arrayindex += arraySourse.Length ;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "CoolWatPmp")
            {
                do
                {
                    arraySourse = globalData.getDOut_CoolingWaterPump(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "DxStg1")
            {
                do
                {
                    arraySourse = globalData.getDOut_DXStage1(index);
                    Array.Copy(arraySourse, 0, result,arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "DxStg2")
            {
                do
                {
                    arraySourse = globalData.getDOut_DXStage2(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "DxStg3")
            {
                do
                {
                    arraySourse = globalData.getDOut_DXStage3(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "AlrmInd")
            {
                do
                {
                    arraySourse = globalData.getDOut_AlarmIndication(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "RunInd")
            {
                do
                {
                    arraySourse = globalData.getDOut_RunIndication(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "AirDump")
            {
                do
                {
                    arraySourse = globalData.getDOut_AirDumpers(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "ElHeatStg1")
            {
                do
                {
                    arraySourse = globalData.getDOut_ElHeaterStage1(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }
            else if (paramName == "ElHeatStg2")
            {
                do
                {
                    arraySourse = globalData.getDOut_ElHeaterStage2(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HpStg2")
            {
                do
                {
                    // HpStg2 and HpStg3 are read as digital outputs here while HpStg1 comes from
                    // get_yAout, so a caller must send each stage code to the matching method.
                    arraySourse = globalData.getDOut_HPStage2(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HpStg3")
            {
                do
                {
                    arraySourse = globalData.getDOut_HPStage3(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HpRvrs")
            {
                do
                {
                    arraySourse = globalData.getDOut_HPReverse(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);
            }
            else if (paramName == "HpByPass")
            {
                do
                {
                    // Every branch differs only in its getter; the copy, offset step and loop exit
                    // are identical, so a layout change must be made in all of them.
                    arraySourse = globalData.getDOut_HPByPass(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HpOperat")
            {
                do
                {
                    arraySourse = globalData.getDOut_HPOperation(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }
            else if (paramName == "HpTrayHeat")
            {
                do
                {
                    // HpTrayHeat is the last code tested; any code not listed falls through to the
                    // zero-filled return.
                    arraySourse = globalData.getDOut_HPTrayHeating(index);
                    Array.Copy(arraySourse, 0, result, arrayindex, arraySourse.Length);
                    arrayindex += arraySourse.Length;
                    index--;
                } while (index != -1);

            }

            // Unfilled slots, and the whole array for an unknown code, stay 0.0; the length is
            // getRecordsCount() * AOUT_COUNT.
            return result;
        }
    }
}

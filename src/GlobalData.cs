/*
 * Keeps one shared store for a decoded controller log and for the chart settings that other code
 * reads and writes. Raw file bytes are appended to a byte list. Header values such as log version,
 * packet size and record size are set before any decoded records are added. Records go into one of
 * four collections, chosen by log format, and three of them are arrays sized packet size divided
 * by record size. The log version then decides which collection getDate and the C6 on/off lookups
 * read. The many getters turn one record's raw integers into chart values: analog readings scaled
 * by 10 or 100, digital bits mapped to fixed levels or to configured on/off values.
 */
using System;
using System.Collections.Generic;

namespace Data2Graph_Converter {
    /// <summary>
    /// All state is held in instance fields. The object returned by getInstance is what makes that
    /// state visible across the program. An object made with the public constructor starts with its
    /// own empty fields and shares nothing with it.
    /// </summary>
    class GlobalData {
#region declarations
        /// <summary>
        /// Created on the first getInstance call and never reset by the code shown, so later calls
        /// return this same object.
        /// </summary>
        private static GlobalData instance;
        /// <summary>
        /// Raw file bytes. setFileContent appends to this list and only clearFileContent empties
        /// it. getFileContent hands out this same list, so a caller that edits it edits the store.
        /// </summary>
        private List<byte> buffer = new List<byte>();
        /// <summary>
        /// Selects the record format. getDate and the C6 on/off lookups compare it against the
        /// Defines log version constants.
        /// </summary>
        private int mLogVersion;
        /// <summary>
        /// Packet size divided by record size gives the slot count of the record arrays. For
        /// example, 4096 / 64 gives 64 slots. Integer division drops a partial record, so 4100 / 64
        /// is still 64.
        /// </summary>
        private long mPacketSize;
        /// <summary>
        /// Also used by setRecordsCount as the divisor for the byte count. It must be nonzero
        /// before either setRecordsCount or the first setAll*Records call.
        /// </summary>
        private int mRecordSize;
        private long mSavePeriod;
        private uint mReadHeaderCrc;
        /// <summary>
        /// Generation 3 records, allocated on the first setAllRecords call and read by the getAIn,
        /// getAOut, getDIn and getDOut accessors.
        /// </summary>
        private RecordData[] CompleatRecord;
        /// <summary>
        /// TRV test records, kept as a growing list. The index of a record is the order in which it
        /// was added.
        /// </summary>
        private List<new20180913.TRVTestRecordData> CompleatTRVTestRecord;
        private CarelRecordData[] CompleatCarelRecord;
        private C6RecordData[] CompleatC6Record;
        /// <summary>
        /// On/off levels for C6 digital inputs. Slot n pairs with bit n of C6RecordData.din in the
        /// get_c6_din_* methods.
        /// </summary>
        public C6_DIN_ONOFF_VALUES[] C6DinOnOffValues;
        /// <summary>
        /// On/off levels for C6 digital outputs. Slot n pairs with bit n of C6RecordData.dout in
        /// the get_c6_dout_* methods.
        /// </summary>
        public C6_DOUT_ONOFF_VALUES[] C6DoutOnOffValues;
        private bool mCurveFillState;
        private bool mMinorGridState;
        private bool mMajorGridState;
        private bool mSymbolOnPoint;
        private bool mFileSelected;
        private string[] mConfigParams;
        private string mGraph1FilterMinDate;
        private string mGraph1FilterMaxDate;
        private string mGraph2FilterMaxDate;
        private string mGraph2FilterMinDate;
        private bool mStateOfArrays;
        private int mRecordsCount;
        private ZedGraph.GraphPane mMyPane;
        private int mGraph1MPPS;
        private int mDrawGraphCount;
        /// <summary>
        /// Holds its own array, built by setMadeTimeStamp, so later changes to the caller's source
        /// array do not reach it.
        /// </summary>
        private double[] mMadeTimeStamp;
        private string mCsvFilePath;
        /// <summary>
        /// Always two elements, overwritten in place by setAvailableGraphs.
        /// </summary>
        private int[] mAvailableGraphs = new int[2];
        /// <summary>
        /// Width in slot 0 and height in slot 1, overwritten in place by setCurrentResolution.
        /// </summary>
        private int[] mCurrentResolution = new int[2];
        /// <summary>
        /// Axis limits and steps are kept as text and parsed only when read. Several getters swap
        /// an empty string for a default value before parsing.
        /// </summary>
        private string mFirstGraphMaxVal = "100";
        private string mFirstGraphMinVal = "0";
        private string mSecondGraphMinVal = "0";
        private string mSecondGraphMaxVal = "100";
        private string mFirstGraphStepValue = "0";
        private string mSecondGraphStepValue = "0";

        private List<String> _selectedGraphList = new List<string>();
        /// <summary>
        /// The seven mask fields are stored as given through their properties, with no check on
        /// their bits.
        /// </summary>
        private int cmp_flag_cont_1_draw_graph_mask;
        private int cmp_flag_cont_2_draw_graph_mask;
        private int cmp_flag_cont_3_draw_graph_mask;
        private int dout_cont_1_draw_graph_mask;
        private int dout_cont_2_draw_graph_mask;
        private int dout_cont_3_draw_graph_mask;
        private int din_draw_graph_mask;

        /// <summary>
        /// Indexed as [contour, bit]. The number of columns is set by whichever getter or setter
        /// allocates the array first.
        /// </summary>
        private int[,] TRVcmpBitsZeroValues;
        private int[] TRVDinBitsZeroValues;
        private int[,] TRVDoutBitsZeroValues;
#endregion // end declaration
        /// <summary>
        /// param_name is matched exactly by getC6DinOnOffValues. on and off are the levels that the
        /// get_c6_din_* methods return for a set or a clear bit.
        /// </summary>
        public struct C6_DIN_ONOFF_VALUES {
            public string param_name;
            public int on;
            public int off;
        }
        public struct C6_DOUT_ONOFF_VALUES {
            public string param_name;
            public int on;
            public int off;
        }
        /// <summary>
        /// Generation 3 layout. aOut is read as [channel, column] and has at least AOUT_COUNT
        /// columns. aIn holds one value per input, mostly in tenths. digitIn is a single bit field,
        /// and digitOut holds one bit field per column.
        /// </summary>
        public struct RecordData {
            public DateTime timeStamp;
            public byte[,] aOut;
            public short[] aIn;
            public int digitIn;
            public int[] digitOut;
            public uint recCrc;
        }
        /// <summary>
        /// Carel layout. aIn5s holds short values in tenths as [signal, sample]. aInC5s holds bytes
        /// in the same shape and is returned unscaled. aIn30s holds one value per signal.
        /// </summary>
        public struct CarelRecordData {
            public DateTime timeStamp;
            public short[,] aIn5s;
            public byte[,] aInC5s;
            public short[] aIn30s;
            public int digitIn;
            public uint recCrc;
        }
        /// <summary>
        /// C6 layout. din and dout are 16-bit fields tested bit by bit. ain, panels and aout are
        /// indexed by the POS_C6_ constants and scaled per channel in their getters.
        /// </summary>
        public struct C6RecordData {
            public DateTime timeStamp;
            public short[] ain;
            public short[] panels;
            public ushort[] aout;
            public ushort din;
            public ushort dout;
            public int recCrc;
        }
        /// <summary>
        /// Lazy creation with no locking, so the first call decides which object every later caller
        /// shares.
        /// </summary>
        public static GlobalData getInstance() {
            if(instance == null) {
                instance = new GlobalData();
            }
            return instance;
        }

        public GlobalData() {
        }

        /// <summary>
        /// Appends and never replaces, so loading a second file needs clearFileContent first or the
        /// bytes of both files mix. A null array throws from the foreach.
        /// </summary>
        public void setFileContent(byte[] value) {
            foreach (byte element in value) {
                buffer.Add(element);
            }
        }
        
        /// <summary>
        /// Empties the byte list only. Decoded records and header values stay until
        /// clearCompleateRecord or the setters change them.
        /// </summary>
        internal void clearFileContent() {
            buffer.Clear();
        }

        public List<byte> getFileContent() {
            return buffer;
        }

        public void setLogVersion(int value) {
            mLogVersion = value;
        }

        public int getLogVersion() {
            return mLogVersion;
        }

        public void setPacketSize(long value) {
            mPacketSize = value;
        }

        public long getPacketSize() {
            return mPacketSize;
        }

        public void setRecordSize(int value) {
            mRecordSize = value;
        }

        public int getRecordSize() {
            return mRecordSize;
        }

        public void setSavePeriod(long value) {
            mSavePeriod = value;
        }

        public long getSavePeriod() {
            return mSavePeriod;
        }

        public void setReadHeaderCrc(uint value) {
            mReadHeaderCrc = value;
        }

        public uint getReadHeaderCrc() {
            return mReadHeaderCrc;
        }

        /// <summary>
        /// The array is created once, with a size taken from the header values at that moment.
        /// Later calls write into it even if the header changes, until clearCompleateRecord sets it
        /// back to null. With packet 2048 and record 32 there are 64 slots, and position 64 throws
        /// IndexOutOfRangeException. A record size of zero throws DivideByZeroException on the
        /// first call.
        /// </summary>
        internal void setAllRecords(int position, RecordData data) {
            if(CompleatRecord == null) {
                CompleatRecord = new RecordData[getPacketSize() / getRecordSize()];
                CompleatRecord[position] = data;
            }
            else {
                CompleatRecord[position] = data;
            }
        }

        /// <summary>
        /// Takes no position. Each call appends, so the caller's order of adding is the index used
        /// by getDate and the get_trv_* methods.
        /// </summary>
        internal void setAllTRVTestRecords(new20180913.TRVTestRecordData data) {
            if(CompleatTRVTestRecord == null) {
                CompleatTRVTestRecord = new List<new20180913.TRVTestRecordData>();
            }
            CompleatTRVTestRecord.Add(data);
        }


        /// <summary>
        /// Same lazy allocation and fixed size as setAllRecords, for Carel records.
        /// </summary>
        internal void setAllCarelRecords(int position, CarelRecordData data) {
            if(CompleatCarelRecord == null) {
                CompleatCarelRecord = new CarelRecordData[getPacketSize() / getRecordSize()];
                CompleatCarelRecord[position] = data;
            }
            else {
                CompleatCarelRecord[position] = data;
            }
        }

        /// <summary>
        /// Same lazy allocation and fixed size as setAllRecords, for C6 records.
        /// </summary>
        internal void setAllC6Records(int position, C6RecordData data) {
            if(CompleatC6Record == null) {
                CompleatC6Record = new C6RecordData[getPacketSize() / getRecordSize()];
                CompleatC6Record[position] = data;
            }
            else {
                CompleatC6Record[position] = data;
            }
        }

        /// <summary>
        /// The array length is the number of C6 digital input names. The position must be below
        /// that length. Unfilled slots keep a null name and zero levels.
        /// </summary>
        internal void setC6DinOnOffValues(int position, C6_DIN_ONOFF_VALUES data) {
            if(C6DinOnOffValues == null) {
                C6DinOnOffValues = new C6_DIN_ONOFF_VALUES[Defines.C6_DIN_NAMES_ARRAY.Length];
                C6DinOnOffValues[position] = data;
            }
            else {
                C6DinOnOffValues[position] = data;
            }
        }

        /// <summary>
        /// Returns {on, off, index} for the first entry whose name equals param_name. With on 5 and
        /// off 0 at slot 2 the result is {5, 0, 2}. If the log version is not a Gen 6 one, or no
        /// name matches, the result stays {0, 0, -1}.
        /// </summary>
        internal int[] getC6DinOnOffValues(string param_name) {
            int[] retValue = new int[3] { 0, 0, -1 };
            if(getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6 || getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus) {
                for(int i = 0; i < Defines.C6_DIN_NAMES_ARRAY.Length; i ++) {
                    // For Gen 6 logs, every slot up to the names length must be filled with a
                    // non-null name. Otherwise the array access or ToString throws a
                    // NullReferenceException.
                    if(param_name == C6DinOnOffValues[i].param_name.ToString()) {
                        retValue[0] = C6DinOnOffValues[i].on;
                        retValue[1] = C6DinOnOffValues[i].off;
                        retValue[2] = i;
                        break;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Mirror of the input lookup for outputs, returning {on, off, index}, or {0, 0, -1} when
        /// the version does not match or no name matches.
        /// </summary>
        internal int[] getC6DoutOnOffValues(string param_name) {
            int[] retValue = new int[3] { 0, 0, -1 };
            if(getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6 || getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus) {
                for(int i = 0; i < Defines.C6_DOUT_NAMES_ARRAY.Length; i++) {
                    if(param_name == C6DoutOnOffValues[i].param_name.ToString()) {
                        retValue[0] = C6DoutOnOffValues[i].on;
                        retValue[1] = C6DoutOnOffValues[i].off;
                        retValue[2] = i;
                        break;
                    }
                }
            }
            return retValue;
        }

            /// <summary>
            /// The array length is the number of C6 digital output names. The position must be
            /// below it.
            /// </summary>
            internal void setC6DoutOnOffValues(int position, C6_DOUT_ONOFF_VALUES data) {
            if(C6DoutOnOffValues == null) {
                C6DoutOnOffValues = new C6_DOUT_ONOFF_VALUES[Defines.C6_DOUT_NAMES_ARRAY.Length];
                C6DoutOnOffValues[position] = data;
            }
            else {
                C6DoutOnOffValues[position] = data;
            }
        }

        /// <summary>
        /// Drops all four record collections. The next setAll*Records call allocates again using
        /// the current packet and record sizes. The byte list and the on/off tables are left as
        /// they are.
        /// </summary>
        internal void clearCompleateRecord() {
            CompleatRecord = null;
            CompleatCarelRecord = null;
            CompleatC6Record = null;
            CompleatTRVTestRecord = null;
        }

        /// <summary>
        /// Sets only the generation 3 and Carel collections to null. The C6 array and the TRV list
        /// are kept.
        /// </summary>
        internal void clearAllRecords() {
            CompleatRecord = null;
            CompleatCarelRecord = null;
        }

        /// <summary>
        /// Reads the timestamp from the collection that matches the current log version. For TRV
        /// logs the position is the list index. The collection for that version must already hold
        /// the position, or the access throws.
        /// </summary>
        internal DateTime getDate(int position) {
            if(position >= 0) {
                switch(getLogVersion()) {
                    case Defines.LOG_VERSION_NUM_GEN_6:
                    case Defines.LOG_VERSION_NUM_GEN_6_Plus:
                        return CompleatC6Record[position].timeStamp;
                    case Defines.LOG_VERSION_NUM_GEN_3:
                        return CompleatRecord[position].timeStamp;
                    case Defines.LOG_VERSION_NUM_GEN_CAREL:
                        return CompleatCarelRecord[position].timeStamp;
                    case Defines.LOG_VERSION_NUM_GEN_TRV:
                        return CompleatTRVTestRecord[position].timeStamp;
                }
            }
            // Reached for a negative position or a log version not listed above. new DateTime() is
            // DateTime.MinValue, and .Date leaves it unchanged.
            return new DateTime().Date;
        }

        /// <summary>
        /// Copies one row of aIn5s across CAREL_AIN_COUNT samples, dividing each by 10. The cast to
        /// double comes before the division, so a raw value of 235 gives 23.5 and not the integer
        /// result 23. The five getters that follow work the same way on other rows.
        /// </summary>
        internal double[] getAIN_int_arr_circ_rot_speen_pwr_plus(int structNum) {
            double[] retVal = new double[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length;cout ++) {
                retVal[cout] = (double)CompleatCarelRecord[structNum].aIn5s[Defines.ONE_CIRC_ROT_SPEED_PWR, cout] / 10 ;
            }
            return retVal;
        }
        /// <summary>
        /// Same row copy and tenths scaling as above, for the ONE_CIRC_DISCH_TEMP row.
        /// </summary>
        internal double[] getAIN_int_arr_circ_disch_temp(int structNum) {
            double[] retVal = new double[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = (double)CompleatCarelRecord[structNum].aIn5s[Defines.ONE_CIRC_DISCH_TEMP, cout] / 10;
            }
            return retVal;
        }

        /// <summary>
        /// Same row copy and tenths scaling, for the ONE_CIRC_CONDENC_TEMP row.
        /// </summary>
        internal double[] getAIN_int_arr_circ_condens_temp(int structNum) {
            double[] retVal = new double[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = (double)CompleatCarelRecord[structNum].aIn5s[Defines.ONE_CIRC_CONDENC_TEMP, cout] / 10;
            }
            return retVal;
        }

        /// <summary>
        /// Same row copy and tenths scaling, for the ONE_CIRC_SUCT_TEMP row.
        /// </summary>
        internal double[] getAIN_int_arr_circ_suction_temp(int structNum) {
            double[] retVal = new double[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = (double)CompleatCarelRecord[structNum].aIn5s[Defines.ONE_CIRC_SUCT_TEMP, cout] / 10;
            }
            return retVal;
        }

        /// <summary>
        /// Same row copy and tenths scaling, for the ONE_CIRC_EVAPOR_TEMP row.
        /// </summary>
        internal double[] getAIN_int_arr_circ_evaporation_temp(int structNum) {
            double[] retVal = new double[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = (double)CompleatCarelRecord[structNum].aIn5s[Defines.ONE_CIRC_EVAPOR_TEMP, cout] / 10;
            }
            return retVal;
        }

        /// <summary>
        /// Same row copy and tenths scaling, for the ONE_CIRC_SUPERH row.
        /// </summary>
        internal double[] getAIN_int_arr_circ_superheat(int structNum) {
            double[] retVal = new double[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = (double)CompleatCarelRecord[structNum].aIn5s[Defines.ONE_CIRC_SUPERH, cout] / 10;
            }
            return retVal;
        }
        /*---------------------------------------------------------------------------------------------------------------------*/
        internal byte[] getAIN_char_arr_1_circ_exv_pos(int structNum) {
            // Byte rows from aInC5s are copied as stored, with no scaling. This holds for the
            // three EXV position getters and the BLDC status getter.
            byte[] retVal = new byte[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatCarelRecord[structNum].aInC5s[Defines.ONE_EXV_POSITION, cout];
            }
            return retVal;
        }

        internal byte[] getAIN_char_arr_2_circ_exv_pos(int structNum) {
            byte[] retVal = new byte[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatCarelRecord[structNum].aInC5s[Defines.TWO_EXV_POSITION, cout];
            }
            return retVal;
        }

        internal byte[] getAIN_char_arr_3_circ_exv_pos(int structNum) {
            byte[] retVal = new byte[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatCarelRecord[structNum].aInC5s[Defines.THREE_EXV_POSITION, cout];
            }
            return retVal;
        }

        internal byte[] getAIN_char_arr_1_circ_bldc_compr_stat(int structNum) {
            byte[] retVal = new byte[Defines.CAREL_AIN_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatCarelRecord[structNum].aInC5s[Defines.ONE_CIRC_BLDC_COMPRESS_STAT, cout];
            }
            return retVal;
        }
        /*---------------------------------------------------------------------------------------------------------------------*/
        internal double getAIN_int_two_circ_disch_temp(int structNum) {
            // The aIn30s getters return a single value, not a row, divided by 10 after the cast. A
            // raw value of -45 gives -4.5.
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.TWO_CIRC_DISCH_TEMP] / 10;
        }

        internal double getAIN_int_two_circ_condens_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.TWO_CIRC_CONDENC_TEMP] / 10;
        }

        internal double getAIN_int_two_circ_suction_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.TWO_CIRC_SUCT_TEMP] / 10;
        }

        internal double getAIN_int_two_circ_evaporation_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.TWO_CIRC_EVAPOR_TEMP] / 10;
        }

        internal double getAIN_int_two_circ_superheat(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.TWO_CIRC_SUPERH] / 10;
        }
        /*------------------------------------------------------------------------------------------------------------------------*/
        internal double getAIN_int_three_circ_disch_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.THREE_CIRC_DISCH_TEMP] / 10;
        }

        internal double getAIN_int_three_circ_condens_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.THREE_CIRC_CONDENC_TEMP] / 10;
        }

        internal double getAIN_int_three_circ_suction_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.THREE_CIRC_SUCT_TEMP] / 10;
        }

        internal double getAIN_int_three_circ_evaporation_temp(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.THREE_CIRC_EVAPOR_TEMP] / 10;
        }

        internal double getAIN_int_three_circ_superheat(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.THREE_CIRC_SUPERH] / 10;
        }

        /// <summary>
        /// Motor current and voltage follow the same single-value tenths scaling as the
        /// temperatures.
        /// </summary>
        internal double getAIN_int_one_circ_motor_current(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.ONE_CIRC_MOTOR_CUR] / 10;
        }

        internal double getAIN_int_one_circ_motor_voltage(int structNum) {
            return (double)CompleatCarelRecord[structNum].aIn30s[Defines.ONE_CIRC_MOTOR_VOL] / 10;
        }

        internal int getDIN_compr_1_stat_bin(int structNum) {
           // Gives 0 when the bit is clear and a fixed nonzero level when it is set. If, for
           // example, the bit index were 2 and digitIn were 4, the AND is nonzero and 0x17 is
           // returned.
           return (CompleatCarelRecord[structNum].digitIn & (1 << Defines.COMPR_1_STAT_BIN)) == 0 ? 0 : 0x17;
        }

        internal int getDIN_compr_2_stat_bin(int structNum) {
            return (CompleatCarelRecord[structNum].digitIn & (1 << Defines.COMPR_2_STAT_BIN)) == 0 ? 0 : 0x18;
        }

        internal int getDIN_compr_3_stat_bin(int structNum) {
            return (CompleatCarelRecord[structNum].digitIn & (1 << Defines.COMPR_3_STAT_BIN)) == 0 ? 0 : 0x19;
        }

        internal int getDIN_hot_gas_bypass_vlv_1(int structNum) {
            // The three hot gas bypass valve getters all return the same level, 0x1A, when set,
            // while the compressor getters each use their own level.
            return (CompleatCarelRecord[structNum].digitIn & (1 << Defines.HOT_GAS_BYPASS_VLV_1)) == 0 ? 0 : 0x1A;
        }

        internal int getDIN_hot_gas_bypass_vlv_2(int structNum) {
            return (CompleatCarelRecord[structNum].digitIn & (1 << Defines.HOT_GAS_BYPASS_VLV_2)) == 0 ? 0 : 0x1A;
        }

        internal int getDIN_hot_gas_bypass_vlv_3(int structNum) {
            return (CompleatCarelRecord[structNum].digitIn & (1 << Defines.HOT_GAS_BYPASS_VLV_3)) == 0 ? 0 : 0x1A;
        }
        /*--------------------------------------------------------------------------------------------------------------------------------*/
        internal byte[] getAOut_HotWaterActuator(int structNum) {
            // Copies the HOT_WATER row of aOut over AOUT_COUNT columns as raw bytes. The other
            // getAOut_* methods differ only in the row constant.
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length;cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.HOT_WATER, cout];
            }
            return retVal;
        }
        internal byte[] getAOut_ColdWaterActuator(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.COLD_WATER, cout];
            }
            return retVal;
        }
        internal byte[] getAOut_HumidityControl(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.HUMIDITY_CTRL, cout];
            }
            return retVal;
        }
        internal byte[] getAOut_HeatExchanger(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.HEAT_EXCHANGE, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_Recirculation(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.RECIRCULATION, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_SupplyFanCtrl(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.SUPPLY_FAN, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_ExhaustFunCtrl(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.EXHAUST_FAN, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_C5Aux(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.C5_AUX, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_ExhaustAirDumperActuator(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.EXHAUST_AIR_DUMPER, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_FreshAirDumperActuator(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.FRESH_AIR_DUMPER, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_ElHeater(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.EL_HEATER, cout];
            }
            return retVal;
        }

        internal byte[] getAOut_HPStage1(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            for(int cout = 0; cout < retVal.Length; cout ++) {
                retVal[cout] = CompleatRecord[structNum].aOut[Defines.HP_STAGE_1, cout];
            }
            return retVal;
        }

        internal double getAIn_SupplyAirTemp(int structNum) {
            // Generation 3 analog inputs are stored in tenths. A raw value of 215 returns 21.5.
            return (double)CompleatRecord[structNum].aIn[Defines.SUPP_AIR_TEMP] / 10;
        }

        internal double getAIn_ExtrAirTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.EXTR_AIR_TEMP] / 10;
        }

        internal double getAIn_OutdoorAirTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.OUTDOOR_AIR_TEMP] / 10;
        }

        internal double getAIn_ExhoustAirTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.EXHOUST_AIR_TEMP] / 10;
        }

        internal double getAIn_WaterTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.RETURN_WATER_TEMP] / 10;
        }

        internal double getAIn_SupplyAirPres(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.SUPP_AIR_PRES] / 10;
        }

        internal double getAIn_ExhoustAirPres(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.EXOUST_AIR_PRES] / 10;
        }

        internal double getAIn_AirQuality(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.AIR_QUALITY] / 10;
        }

        internal double getAIn_SupplyAirHum(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.SUPP_AIR_HUM] / 10;
        }

        internal double getAIn_HPAirPresDrop(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.HP_AIR_PRES_DROP] / 10;
        }

        internal double getAIn_SupplyFanAirPres(int structNum) {
            // Returned without dividing by 10. A raw value of 150 gives 150.0 here, while the
            // tenths getters above would give 15.0. The same holds for the other three fan and
            // filter pressure getters.
            return CompleatRecord[structNum].aIn[Defines.SUPP_FAN_AIR_PRES];
        }

        internal double getAIn_ExhoustFanAirPres(int structNum) {
            return CompleatRecord[structNum].aIn[Defines.EXOUST_FAN_AIR_PRES];
        }

        internal double getAIn_OutdoorAirFltrPres(int structNum) {
            return CompleatRecord[structNum].aIn[Defines.OUTDOR_AIR_FILTR_PRES];
        }

        internal double getAIn_ExtractAirFltrPres(int structNum) {
            return CompleatRecord[structNum].aIn[Defines.EXTRACT_AIR_FILTR_PRES];
        }

        internal double getAIn_ElHeaterTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.EL_HEATER_TEMP] / 10;
        }

        internal double getAIn_HPExoustAirTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.HP_EXHOUST_AIR_TEMP] / 10;
        }

        internal double getAIn_HPCoilTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.HP_COIL_TEMP] / 10;
        }

        internal double getAIn_HPHighPress(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.HP_HIGH_PRES] / 10;
        }

        internal double getAIn_HPLowPress(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.HP_LOW_PRES] / 10;
        }

        internal double getAIn_InternalSupplTemp(int structNum) {
            return (double)CompleatRecord[structNum].aIn[Defines.INTERNAL_SUPPLY_TEMP] / 10;
        }

        /// <summary>
        /// Averages aIn[item] over count records, walking backwards from structNum. For structNum 5
        /// and count 3 it reads records 5, 4 and 3. structNum must be at least count - 1. A count
        /// of 0 gives 0.0 / 0, which is NaN.
        /// </summary>
        private double averageValue(int item, int structNum, int count) {
            double retVal = 0;
            for(int i = 0; i < count; i ++) {
                // The post-decrement reads the current record first and then steps back one.
                retVal += CompleatRecord[structNum --].aIn[item];
            }
            return retVal / count;
        }

        internal double getDIn_OVRIn(int structNum) {
            // Returns a double: 0 when the bit is clear, otherwise a fixed level. Across this
            // group the levels rise by one per signal, from 0xA to 0x16.
            return (CompleatRecord[structNum].digitIn & (1 << Defines.OVR_INPUT)) == 0 ? 0 : 0xA;
        }

        internal double getDIn_FireSystemIn(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.FIRE_SYSTEM_INPUT)) == 0 ? 0 : 0xB;
        }

        internal double getDIn_ExtenalStopIn(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.EXTERNAL_STOP_INPUT)) == 0 ? 0 : 0xC;
        }

        internal double getDIn_CtrlIn(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.CONTROL_INPUT)) == 0 ? 0 : 0xD;
        }

        internal double getDIn_ElHeatProtect(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.EL_HEATER_PROTECTION)) == 0 ? 0 : 0xE;
        }

        internal double getDIn_SupplyFanFail(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.SUPPLY_FAN_OVERHEAT)) == 0 ? 0 : 0xF;
        }

        internal double getDIn_ExtractFanFail(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.EXTRACT_FAN_OVERHEAT)) == 0 ? 0 : 0x10;
        }

        internal double getDIn_OtdorAirFilter(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.OUTDOOR_AIR_FILTER)) == 0 ? 0 : 0x11;
        }

        internal double getDIn_ExtractAirFilter(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.EXTRACT_AIR_FILTER)) == 0 ? 0 : 0x12;
        }

        internal double getDIn_HPStage1Fail(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.HP_STAGE_1_FAIL)) == 0 ? 0 : 0x13;
        }

        internal double getDIn_HPStage2Fail(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.HP_STAGE_2_FAIL)) == 0 ? 0 : 0x14;
        }

        internal double getDIn_HPStage3Fail(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.HP_STAGE_3_FAIL)) == 0 ? 0 : 0x15;
        }

        internal double getDIn_SystemStart(int structNum) {
            return (CompleatRecord[structNum].digitIn & (1 << Defines.SYSTEM_START)) == 0 ? 0 : 0x16;
        }

        /// <summary>
        /// Tests the same bit in each of the first AOUT_COUNT digitOut entries, giving 0 or that
        /// output's fixed level per column. digitOut must hold at least AOUT_COUNT entries. The
        /// other getDOut_* methods differ only in the bit and the level, which run from 0x17 to
        /// 0x26.
        /// </summary>
        internal byte[] getDOut_HeatingWaterPump(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HEATING_WATER_PUMP);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x17;
            }
            return retVal;
        }

        internal byte[] getDOut_CoolingWaterPump(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.COOLING_WATER_PUMP);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x18;
            }
            return retVal;
        }

        internal byte[] getDOut_DXStage1(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.DX_STAGE_1);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x19;
            }
            return retVal;
        }

        internal byte[] getDOut_DXStage2(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.DX_STAGE_2);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x1A;
            }
            return retVal;
        }

        internal byte[] getDOut_DXStage3(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.DX_STAGE_3);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x1B;
            }
            return retVal;
        }

        internal byte[] getDOut_AlarmIndication(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.ALARM_INDICATION);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x1C;
            }
            return retVal;
        }

        internal byte[] getDOut_RunIndication(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.RUN_INDICATION);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x1D;
            }
            return retVal;
        }

        internal byte[] getDOut_AirDumpers(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.AIR_DUMPERS);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x1E;
            }
            return retVal;
        }

        internal byte[] getDOut_ElHeaterStage1(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.EL_HEATER_STAGE_1);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x1F;
            }
            return retVal;
        }

        internal byte[] getDOut_ElHeaterStage2(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.EL_HEATER_STAGE_2);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x20;
            }
            return retVal;
        }

        internal byte[] getDOut_HPStage2(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HP_STAGE_2);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x21;
            }
            return retVal;
        }

        internal byte[] getDOut_HPStage3(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HP_STAGE_3);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x22;
            }
            return retVal;
        }

        internal byte[] getDOut_HPReverse(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HP_REVERSE);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x23;
            }
            return retVal;
        }

        internal byte[] getDOut_HPByPass(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HP_BYPASS);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x24;
            }
            return retVal;
        }

        internal byte[] getDOut_HPOperation(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HP_OPERATION);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x25;
            }
            return retVal;
        }

        internal byte[] getDOut_HPTrayHeating(int structNum) {
            byte[] retVal = new byte[Defines.AOUT_COUNT];
            int intVal;
            for(int cout = 0; cout < retVal.Length; cout ++) {
                intVal = CompleatRecord[structNum].digitOut[cout] & (1 << Defines.HP_TRAY_HEATING);
                retVal[cout] = intVal == 0 ? (byte)0 : (byte)0x26;
            }
            return retVal;
        }

        internal double get_c6_ain_supplay_air_temp(int structNum) {
            // C6 analog temperatures are in tenths, so a raw value of 187 returns 18.7.
            return (double) CompleatC6Record[structNum].ain[Defines.POS_C6_SUPPLAY_AIR_TEMP] / 10 ;
        }

        internal double get_c6_ain_extract_air_temp(int structNum) {
            return (double)CompleatC6Record[structNum].ain[Defines.POS_C6_EXTRACT_AIR_TEMP] / 10;
        }

        internal double get_c6_ain_outdoor_air_temp(int structNum) {
            return (double)CompleatC6Record[structNum].ain[Defines.POS_C6_OUTDOOR_AIR_TEMP] / 10;
        }

        internal double get_c6_ain_exhoust_air_temp(int structNum) {
            return (double)CompleatC6Record[structNum].ain[Defines.POS_C6_EXHOUST_AIR_TEMP] / 10;
        }

        internal double get_c6_ain_water_temp(int structNum) {
            return (double)CompleatC6Record[structNum].ain[Defines.POS_C6_WATER_TEMP] / 10;
        }

        internal double get_c6_ain_supply_air_press(int structNum) {
            // The C6 pressure and air quality channels are returned unscaled.
            return CompleatC6Record[structNum].ain[Defines.POS_C6_SUPPLAY_AIR_PRESSURE];
        }

        internal double get_c6_ain_exhoust_air_press(int structNum) {
            return CompleatC6Record[structNum].ain[Defines.POS_C6_EXHOUST_AIR_PRESSURE];
        }

        internal double get_c6_ain_air_quality_humidity_b8(int structNum) {
            return CompleatC6Record[structNum].ain[Defines.POS_C6_AIR_QUALITY_HUMIDITY_B8];
        }

        internal double get_c6_ain_air_quality_humidity_b9(int structNum) {
            return CompleatC6Record[structNum].ain[Defines.POS_C6_AIR_QUALITY_HUMIDITY_B9];
        }

        internal double get_c6_ain_supply_temp_b10(int structNum) {
            return (double)CompleatC6Record[structNum].ain[Defines.POS_C6_SUPPLY_TEMP_B10] / 10;
        }

        internal double get_c6_aout_heat_exchanger(int structNum) {
            // aout scaling differs per channel. Heat exchanger and the two heaters divide by 10,
            // the rest by 100. A raw value of 500 gives 50.0 here.
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_HEAT_EXCHANGER] / 10;
        }

        internal double get_c6_aout_external_water_coil(int structNum) {
            // Divided by 100, so a raw value of 5000 gives 50.0.
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_EXTERN_WATER_COIL] / 100;
        }

        internal double get_c6_aout_dx_unit(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_DX_UNIT] / 100;
        }

        internal double get_c6_aout_aux_10v(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_AUX_10V] / 100;
        }

        internal double get_c6_aout_supply_fan(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_SUPPLAY_FAN] / 100;
        }

        internal double get_c6_aout_exhoust_fan(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_EXHOUST_FAN] / 100;
        }

        internal double get_c6_aout_electric_heater(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_ELECTRIC_HEATER] / 10;
        }

        internal double get_c6_aout_electric_preheater(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_ELECTRIC_PREHEATER] / 10;
        }

        internal double get_c6_aout_output_b6(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_OUTPUT_B6] / 100;
        }

        internal double get_c6_aout_output_b7(int structNum) {
            return (double)CompleatC6Record[structNum].aout[Defines.POS_C6_OUTPUT_B7] / 100;
        }

        internal double get_c6_panel1_temp(int structNum) {
            // Panel temperatures are in tenths, while the panel humidity getters return the raw
            // value.
            return (double)CompleatC6Record[structNum].panels[Defines.POS_C6_PANEL1_TEMP] / 10;
        }

        internal double get_c6_panel1_humidity(int structNum) {
            return CompleatC6Record[structNum].panels[Defines.POS_C6_PANEL1_HUMIDITY];
        }

        internal double get_c6_panel2_temp(int structNum) {
            return (double)CompleatC6Record[structNum].panels[Defines.POS_C6_PANEL2_TEMP] / 10;
        }

        internal double get_c6_panel2_humidity(int structNum) {
            return CompleatC6Record[structNum].panels[Defines.POS_C6_PANEL2_HUMIDITY];
        }

        internal int get_c6_din_ovr(int structNum) {
            // The same Defines position is used as the bit number in din and as the slot in
            // C6DinOnOffValues. The result is that slot's configured off or on level. The table
            // must be filled before this is called.
            return (CompleatC6Record[structNum].din & (1 << Defines.POS_C6_OVR)) == 0 ? C6DinOnOffValues[Defines.POS_C6_OVR].off : C6DinOnOffValues[Defines.POS_C6_OVR].on;
        }

        internal int get_c6_din_kitchen(int structNum) {
            return (CompleatC6Record[structNum].din & (1 << Defines.POS_C6_KITCHEN)) == 0 ? C6DinOnOffValues[Defines.POS_C6_KITCHEN].off : C6DinOnOffValues[Defines.POS_C6_KITCHEN].on;
        }

        internal int get_c6_din_fireplace(int structNum) {
            return (CompleatC6Record[structNum].din & (1 << Defines.POS_C6_FIREPLACE)) == 0 ? C6DinOnOffValues[Defines.POS_C6_FIREPLACE].off : C6DinOnOffValues[Defines.POS_C6_FIREPLACE].on;
        }

        internal int get_c6_din_fire(int structNum) {
            return (CompleatC6Record[structNum].din & (1 << Defines.POS_C6_FIRE)) == 0 ? C6DinOnOffValues[Defines.POS_C6_FIRE].off : C6DinOnOffValues[Defines.POS_C6_FIRE].on;
        }

        internal int get_c6_din_start(int structNum) {
            return (CompleatC6Record[structNum].din & (1 << Defines.POS_C6_START)) == 0 ? C6DinOnOffValues[Defines.POS_C6_START].off : C6DinOnOffValues[Defines.POS_C6_START].on;
        }

        internal int get_c6_dout_output_24v(int structNum) {
            // Same bit-to-slot pairing as the input getters, read against C6DoutOnOffValues.
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_OUTPUT_24V)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_OUTPUT_24V].off : C6DoutOnOffValues[Defines.POS_C6_OUTPUT_24V].on;
        }

        internal int get_c6_dout_heating(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_HEATING)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_HEATING].off : C6DoutOnOffValues[Defines.POS_C6_HEATING].on;
        }

        internal int get_c6_dout_cooling(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_COOLING)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_COOLING].off : C6DoutOnOffValues[Defines.POS_C6_COOLING].on;
        }

        internal int get_c6_dout_alarm(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_ALARM)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_ALARM].off : C6DoutOnOffValues[Defines.POS_C6_ALARM].on;
        }

        internal int get_c6_dout_heating_water_pump(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_HEATING_WATER_PUMP)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_HEATING_WATER_PUMP].off : C6DoutOnOffValues[Defines.POS_C6_HEATING_WATER_PUMP].on;
        }

        internal int get_c6_dout_air_dump_and_fans(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_AIR_DAMPERS_AND_FANS)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_AIR_DAMPERS_AND_FANS].off : C6DoutOnOffValues[Defines.POS_C6_AIR_DAMPERS_AND_FANS].on;
        }

        internal int get_c6_dout_air_dump_power(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_AIR_DAMPERS_POWER)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_AIR_DAMPERS_POWER].off : C6DoutOnOffValues[Defines.POS_C6_AIR_DAMPERS_POWER].on;
        }

        internal int get_c6_dout_aux_5v(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_AUX_5V)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_AUX_5V].off : C6DoutOnOffValues[Defines.POS_C6_AUX_5V].on;
        }

        internal int get_c6_dout_aux_10v(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_DOUT_AUX_10V)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_DOUT_AUX_10V].off : C6DoutOnOffValues[Defines.POS_C6_DOUT_AUX_10V].on;
        }

        internal int get_c6_dout_aux_12v(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_AUX_12V)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_AUX_12V].off : C6DoutOnOffValues[Defines.POS_C6_AUX_12V].on;
        }

        internal int get_c6_dout_op1_pwr(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_OP1_PWR)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_OP1_PWR].off : C6DoutOnOffValues[Defines.POS_C6_OP1_PWR].on;
        }

        internal int get_c6_dout_op2_pwr(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_OP2_PWR)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_OP2_PWR].off : C6DoutOnOffValues[Defines.POS_C6_OP2_PWR].on;
        }

        internal int get_c6_dout_pwr_measurement(int structNum) {
            return (CompleatC6Record[structNum].dout & (1 << Defines.POS_C6_PWR_MANAGEMENT)) == 0 ? C6DoutOnOffValues[Defines.POS_C6_PWR_MANAGEMENT].off : C6DoutOnOffValues[Defines.POS_C6_PWR_MANAGEMENT].on;
        }

        /// <summary>
        /// Walks the record's AOut sequence to the element at position type. It copies row contur
        /// from that element for TRV_TEST_AOUT_VALUES entries, then reverses the result. Stored
        /// values [a, b, c] come back as [c, b, a]. If type is past the end, a reversed array of
        /// zeros is returned.
        /// </summary>
        internal int[] get_trv_aout(int structNum, int type, int contur) {
            int[] retVal = new int[Defines.TRV_TEST_AOUT_VALUES];
            int i = 0;
            // The typed foreach casts each element to short[,]. An element of another type throws
            // InvalidCastException.
            foreach(short[,] tmpVal in CompleatTRVTestRecord[structNum].AOut) {
                if(type == i) {
                    for(int j = 0; j < Defines.TRV_TEST_AOUT_VALUES; j ++) {
                        retVal[j] = tmpVal[contur, j];
                    }
                    break;
                }
                i ++;
            }
            // Reversal is done on the returned array only, so the stored record keeps its order.
            Array.Reverse(retVal);
            return retVal;
        }

        /// <summary>
        /// Same selection by type, row copy and reversal as get_trv_aout, over the byte arrays in
        /// Ain. The bytes are widened to int.
        /// </summary>
        internal int[] get_trv_ain(int structNum, int type, int contur) {
            int[] retVal = new int[Defines.TRV_TEST_AIN_VALUES];
            int i = 0;
            foreach(byte[,] tmpVal in CompleatTRVTestRecord[structNum].Ain) {
                if(type == i) {
                    for(int j = 0; j < Defines.TRV_TEST_AIN_VALUES; j ++) {
                        retVal[j] = tmpVal[contur, j];
                    }
                    break;
                }
                i ++;
            }
            Array.Reverse(retVal);
            return retVal;
        }

        internal DateTime get_trv_timestamp(int structNum) {
            return CompleatTRVTestRecord[structNum].timeStamp;
        }

        internal int[] get_trv_din(int structNum) {
            // The array returned by DigitIn.ToArray() is reversed in place before it is returned.
            int[] retVal = CompleatTRVTestRecord[structNum].DigitIn.ToArray();
            Array.Reverse(retVal);
            return retVal;
        }

        /// <summary>
        /// The setter swaps in the caller's list, and the getter returns the list held at that
        /// moment, so edits through either reference are shared.
        /// </summary>
        public List<String> selectedGraphList {
            get {
                return _selectedGraphList;
            }
            set {
                _selectedGraphList = value;
            }
        }

        /// <summary>
        /// The contour masks and the DinGraphMask are plain storage. The code shown here does not
        /// read them.
        /// </summary>
        public int CmpFlagGraphMaskCont_1 {
            get {
                return cmp_flag_cont_1_draw_graph_mask;
            }

            set {
                cmp_flag_cont_1_draw_graph_mask = value;
            }
        }

        public int CmpFlagGraphMaskCont_2 {
            get {
                return cmp_flag_cont_2_draw_graph_mask;
            }

            set {
                cmp_flag_cont_2_draw_graph_mask = value;
            }
        }

        public int CmpFlagGraphMaskCont_3 {
            get {
                return cmp_flag_cont_3_draw_graph_mask;
            }

            set {
                cmp_flag_cont_3_draw_graph_mask = value;
            }
        }

        public int DoutGraphMaskCont_1 {
            get {
                return dout_cont_1_draw_graph_mask;
            }

            set {
                dout_cont_1_draw_graph_mask = value;
            }
        }

        public int DoutGraphMaskCont_2 {
            get {
                return dout_cont_2_draw_graph_mask;
            }

            set {
                dout_cont_2_draw_graph_mask = value;
            }
        }

        public int DoutGraphMaskCont_3 {
            get {
                return dout_cont_3_draw_graph_mask;
            }

            set {
                dout_cont_3_draw_graph_mask = value;
            }
        }

        public int DinGraphMask {
            get {
                return din_draw_graph_mask;
            }

            set {
                din_draw_graph_mask = value;
            }
        }

        /// <summary>
        /// If no zero values were ever set, this creates a zero-filled [contour count,
        /// TRV_CMP_FLAG_BITS] array and returns zeros. Otherwise it copies row cont. When the
        /// setter allocated first, its value length fixes the width, and that width must be at
        /// least TRV_CMP_FLAG_BITS for this copy. cont must be below the contour count.
        /// </summary>
        public int[] getTRVcmpBitsZeroValues(int cont) {
            int[] retVal = new int[Defines.TRV_CMP_FLAG_BITS];
            int contCount = Defines.TRV_TEST_CONTUR_COUNT;
            if(TRVcmpBitsZeroValues == null) {
                TRVcmpBitsZeroValues = fillMultiArrayZero(TRVcmpBitsZeroValues, retVal.Length, contCount);
            }
            for(int i = 0; i < retVal.Length; i ++) {
                retVal[i] = TRVcmpBitsZeroValues[cont, i];
            }
            return retVal;
        }
        /// <summary>
        /// Parses each string into row cont. A string that fails to parse is stored as 0, because
        /// TryParse sets its out value to 0 on failure, so {"3", "x", ""} stores {3, 0, 0}. The
        /// first call that allocates fixes the width, and later rows longer than it throw.
        /// </summary>
        public void setTRVcmpBitsZeroValues(int cont, string[] value) {
            if(TRVcmpBitsZeroValues == null) {
                TRVcmpBitsZeroValues = new int[Defines.TRV_TEST_CONTUR_COUNT, value.Length];
            }
            for(int i = 0; i < value.Length; i ++) {
                int tmpVal = 0;
                int.TryParse(value[i], out tmpVal);
                TRVcmpBitsZeroValues[cont, i] = tmpVal;
            }
        }

        /// <summary>
        /// Creates a zero-filled array of TRV_DIN_BITS entries on first use. It returns the stored
        /// array itself, so callers that change it change the store.
        /// </summary>
        public int[] getTRVDinBitsZeroValues() {
            if(TRVDinBitsZeroValues == null) {
                TRVDinBitsZeroValues = new int[Defines.TRV_DIN_BITS];
            }
            return TRVDinBitsZeroValues;
        }
        /// <summary>
        /// The first call sets the array length from value.Length. Later calls with longer input
        /// throw IndexOutOfRangeException. Strings that fail to parse are stored as 0.
        /// </summary>
        public void setTRVDinBitsZeroValues(string[] value) {
            if(TRVDinBitsZeroValues == null) {
                TRVDinBitsZeroValues = new int[value.Length];
            }

            for(int i = 0; i < value.Length; i ++) {
                int tmpVal = 0;
                int.TryParse(value[i], out tmpVal);
                TRVDinBitsZeroValues[i] = tmpVal;
            }
        }

        /// <summary>
        /// Same lazy zero fill and row copy as the comparator values, sized by TRV_DOUT_BITS. A
        /// width fixed earlier by the setter must be at least that.
        /// </summary>
        public int[] getTRVDoutBitsZeroValues(int cont) {
            int[] retVal = new int[Defines.TRV_DOUT_BITS];
            int contCount = Defines.TRV_TEST_CONTUR_COUNT;
            if(TRVDoutBitsZeroValues == null) {
                TRVDoutBitsZeroValues = fillMultiArrayZero(TRVDoutBitsZeroValues, retVal.Length, contCount);
            }
            for(int i = 0; i < retVal.Length; i++) {
                retVal[i] = TRVDoutBitsZeroValues[cont, i];
            }
            return retVal;
        }
        /// <summary>
        /// Same parse-to-zero rule and fixed width as setTRVcmpBitsZeroValues, for digital output
        /// rows.
        /// </summary>
        public void setTRVDoutBitsZeroValues(int cont, string[] value) {
            if(TRVDoutBitsZeroValues == null) {
                TRVDoutBitsZeroValues = new int[Defines.TRV_TEST_CONTUR_COUNT, value.Length];
            }
            for(int i = 0; i < value.Length; i++) {
                int tmpVal = 0;
                int.TryParse(value[i], out tmpVal);
                TRVDoutBitsZeroValues[cont, i] = tmpVal;
            }
        }

        /// <summary>
        /// Does not read the array passed in. It returns a new [contCount, elementsCount] array,
        /// with contour as the first index and bit as the second. A new C# int array already holds
        /// zeros, so every cell is 0.
        /// </summary>
        private int[,] fillMultiArrayZero(int[,] destanation, int elementsCount, int contCount) {
            destanation = new int[contCount, elementsCount];
            for(int i = 0; i < contCount; i ++) {
                for(int j = 0; j < elementsCount; j ++) {
                    destanation[i, j] = 0;
                }
            }
            return destanation;
        }

        internal void setCurveFillEnable(bool state) {
            mCurveFillState = state;
        }

        internal bool getCurveFillState() {
            return mCurveFillState;
        }


        /// <summary>
        /// Writes into the existing two-element array. getAvailableGraphs returns that same array,
        /// so earlier callers see the new values.
        /// </summary>
        internal void setAvailableGraphs(int a, int b) {
            mAvailableGraphs[0] = a;
            mAvailableGraphs[1] = b;
        }

        internal int[] getAvailableGraphs() {
            return mAvailableGraphs;
        }

        internal bool getMinorGridState() {
            return mMinorGridState;
        }

        internal void setMinorGridState(bool state) {
            mMinorGridState = state;
        }

        internal bool getMajorGridState() {
            return mMajorGridState;
        }

        internal void setMajorGridState(bool state) {
            mMajorGridState = state;
        }

        internal bool getSymbolOnPoint() {
            return mSymbolOnPoint;
        }

        internal void setSymbolOnPoint(bool state) {
            mSymbolOnPoint = state;
        }

        /// <summary>
        /// Flag only, set by callers. Nothing here checks it against the byte list or the records.
        /// </summary>
        internal void fileSelected(bool state) {
            mFileSelected = state;
        }

        internal bool isFileSelected() {
            return mFileSelected;
        }

        /// <summary>
        /// Writes into the existing two-element array, which getCurrentResolution returns by
        /// reference.
        /// </summary>
        internal void setCurrentResolution(int width, int height) {
            mCurrentResolution[0] = width;
            mCurrentResolution[1] = height;
        }

        internal int[] getCurrentResolution() {
            return mCurrentResolution;
        }

        /// <summary>
        /// Stores the caller's array reference as is. Null is accepted.
        /// </summary>
        internal void setConfigParams(string[] cfgParamsArray) {
            mConfigParams = cfgParamsArray;
        }

        internal string[] getConfigParams() {
            return mConfigParams;
        }

        /// <summary>
        /// The unprefixed filter date methods read and write the graph 1 fields. Graph 2 has its
        /// own setters and getters below.
        /// </summary>
        internal void setFilterMinDate(string date) {
            mGraph1FilterMinDate = date;
        }

        internal string getFilterMinDate() {
            return mGraph1FilterMinDate;
        }

        internal string getFilterMaxDate() {
            return mGraph1FilterMaxDate;
        }

        internal void setFilterMaxDate(string date) {
            mGraph1FilterMaxDate = date;
        }

        internal void setFirstGraphYMaxVal(string value) {
            mFirstGraphMaxVal = value;
        }

        internal double getFirstGraphYMaxVal() {
            if(mFirstGraphMaxVal == "") {
                mFirstGraphMaxVal = "100";
            }
            return Convert.ToDouble(mFirstGraphMaxVal);
        }

        internal void setFirstGraphYMinVal(string value) {
            mFirstGraphMinVal = value;
        }

        /// <summary>
        /// An empty string becomes "0" in the stored field before parsing, under the same culture
        /// and null rules.
        /// </summary>
        internal double getFirstGraphYMinVal() {
            if(mFirstGraphMinVal == "") {
                mFirstGraphMinVal = "0";
            }
            return Convert.ToDouble(mFirstGraphMinVal);
        }

        internal void setSecondGraphYMaxVal(string value) {
            mSecondGraphMaxVal = value;
        }

        /// <summary>
        /// An empty string becomes "100" in the stored field before parsing.
        /// </summary>
        internal double getSecondGraphYMaxVal() {
            if(mSecondGraphMaxVal == "") {
                mSecondGraphMaxVal = "100";
            }
            return Convert.ToDouble(mSecondGraphMaxVal);
        }

        internal void setSecondGraphYMinVal(string value) {
            mSecondGraphMinVal = value;
        }

        internal double getSecondGraphYMinVal() {
            return Convert.ToDouble(mSecondGraphMinVal);
        }

        internal void setFirstGraphStepValue(string value) {
            mFirstGraphStepValue = value;
        }

        /// <summary>
        /// Returns text, not a number. An empty value is replaced by "10" and stored. The initial
        /// "0" is returned as is until the field is set to empty.
        /// </summary>
        internal string getFirstGraphStepValue() {
            if(mFirstGraphStepValue == "") {
                mFirstGraphStepValue = "10";
            }
            return mFirstGraphStepValue;
        }

        internal void setSecondGraphStepValue(string value) {
            mSecondGraphStepValue = value;
        }

        /// <summary>
        /// Returns the stored text as it is, with no default for an empty string.
        /// </summary>
        internal string getSecondGraphStepValue() {
            return mSecondGraphStepValue;
        }

        internal void setGraph2FilterMaxDate(string value) {
            mGraph2FilterMaxDate = value;
        }

        internal string getGraph2FilterMaxDate() {
            return mGraph2FilterMaxDate;
        }

        internal void setGraph2FilterMinDate(string value) {
            mGraph2FilterMinDate = value;
        }

        internal string getGraph2FilterMinDate() {
            return mGraph2FilterMinDate;
        }

        internal void setStateOfArrays(bool state) {
            mStateOfArrays = state;
        }

        internal bool getStateOfArrays() {
            return mStateOfArrays;
        }

        /// <summary>
        /// Counts whole records in the given bytes. 1000 bytes with a record size of 64 gives 15,
        /// and the 40 leftover bytes are ignored. Null or empty input gives 0. A nonempty list with
        /// record size 0 throws DivideByZeroException.
        /// </summary>
        internal void setRecordsCount(List<byte> records) {
            if(records != null && records.Count > 0) {
                mRecordsCount = records.Count / getRecordSize();
            }
            else {
                mRecordsCount = 0;
            }
        }

        internal int getRecordsCount() {
            return mRecordsCount;
        }

        /// <summary>
        /// Keeps the caller's pane reference, so later changes to that pane show through getMyPane.
        /// </summary>
        internal void setMyPane(ZedGraph.GraphPane myPane) {
            mMyPane = myPane;
        }

        internal ZedGraph.GraphPane getMyPane() {
            return mMyPane;
        }

        internal void setGraph1MPPS(int value) {
            mGraph1MPPS = value;
        }

        internal int getGraph1MPPS() {
            return mGraph1MPPS;
        }

        /// <summary>
        /// Stores the given value as the draw count.
        /// </summary>
        internal void setDrawGraphCount(int colorIndex) {
            mDrawGraphCount = colorIndex;
        }

        internal int getDrawGraphCount() {
            return mDrawGraphCount;
        }

        /// <summary>
        /// Replaces any earlier timestamps. A count of 0 gives an empty array. A negative count
        /// throws OverflowException at the allocation, and a null source throws
        /// ArgumentNullException from Array.Copy.
        /// </summary>
        internal void setMadeTimeStamp(double[] madeTimeStamps, int count) {
            // Stores a copy of the first count timestamps, so later changes to the source array are
            // not seen here. count must not exceed the source length, or Array.Copy throws.
            mMadeTimeStamp = new double[count];
            Array.Copy(madeTimeStamps, mMadeTimeStamp, count);
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        internal double[] getMadeTimeStamp() {
            return mMadeTimeStamp;
        }

        /// <summary>
        /// Stores the path text without checking it.
        /// </summary>
        internal void setCsvFilePath(string path) {
            mCsvFilePath = path;
        }

        internal string getCsvFilePath() {
            return mCsvFilePath;
        }
    }
}

/*
 * Turns a raw log byte buffer into header values and decoded records, all stored in the GlobalData
 * singleton. getHeader reads the version from the first four bytes and then stores the size,
 * period and CRC fields for that layout. getRecordsData uses the stored version and packet size to
 * cut out the packet that follows the header. prepareRecordsData then walks that packet one record
 * at a time with a single running offset and hands each decoded record to GlobalData. GlobalData
 * is the only state the methods share, so they must run in that order for the stored version and
 * sizes to match the buffer being parsed.
 */
namespace Data2Graph_Converter
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ZedGraph;

    /// <summary>
    /// Splits a binary log into header fields and per-record values, choosing the layout from the
    /// log version. Versions 2, 3 and 4 use an 18-byte header and versions 100 and 101 use a
    /// 14-byte header. All results go to the shared GlobalData instance.
    /// </summary>
    internal class DataWorker
    {
        /// <summary>
        /// Every integer is decoded with BitConverter in the machine's byte order. The version is
        /// stored before the branch, so an unknown version also stays in GlobalData and the method
        /// still returns true. A buffer shorter than the chosen header makes GetRange throw
        /// ArgumentException out of this method.
        /// </summary>
        public bool getHeader(List<byte> buff)
        {
            List<byte> range = buff.GetRange(0, 4);
            int logVersion = BitConverter.ToInt32(range.ToArray(), 0);
            this.globalData.setLogVersion(logVersion);
            // In the 18-byte layout the packet size is at bytes 4–7, the record size at 8–11, the
            // save period is a 16-bit value at 12–13 and the header CRC is at 14–17.
            if ((this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_3) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_CAREL) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_TRV))
            {
                range = buff.GetRange(4, 4);
                this.globalData.setPacketSize(BitConverter.ToInt32(range.ToArray(), 0));
                range = buff.GetRange(8, 4);
                this.globalData.setRecordSize(BitConverter.ToInt32(range.ToArray(), 0));
                range = buff.GetRange(12, 2);
                this.globalData.setSavePeriod(BitConverter.ToInt16(range.ToArray(), 0));
                range = buff.GetRange(14, 4);
                this.globalData.setReadHeaderCrc(BitConverter.ToUInt32(range.ToArray(), 0));
                // The CRC is computed over bytes 0–13, which is everything before the stored CRC
                // field.
                range = buff.GetRange(0, 14);
                new CheckerCRC().checkCRCrl(range, range.Count);
            }
            else if ((this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus))
            {
                // This layout reverses the size order. A 16-bit record size at bytes 4–5 comes
                // before the 32-bit packet size at 6–9, and the CRC at 10–13 is computed over
                // bytes 0–9.
                range = buff.GetRange(4, 2);
                this.globalData.setRecordSize(BitConverter.ToInt16(range.ToArray(), 0));
                range = buff.GetRange(6, 4);
                this.globalData.setPacketSize(BitConverter.ToInt32(range.ToArray(), 0));
                range = buff.GetRange(10, 4);
                this.globalData.setReadHeaderCrc(BitConverter.ToUInt32(range.ToArray(), 0));
                range = buff.GetRange(0, 10);
                new CheckerCRC().checkCRCrl(range, range.Count);
            }
            else
            {
                // For an unknown version neither size is set here, and the later methods treat the
                // version like any version other than 100/101.
                MessageBox.Show("Unknown log version: " + this.globalData.getLogVersion());
            }
            this.globalData.getReadHeaderCrc();
            return true;
        }

        /// <summary>
        /// Returns the packet-size bytes that follow the header: from offset 14 for 100/101 and
        /// from offset 18 otherwise. If the buffer is shorter than header plus packet size, or the
        /// size is negative, GetRange throws. The message is then shown and null is returned.
        /// </summary>
        public List<byte> getRecordsData(List<byte> buff)
        {
            List<byte> list = null;
            if ((this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus))
            {
                try
                {
                    // The stored packet size is cast to int and used as the length, so getHeader
                    // must have stored it from this same buffer first. For example, a packet size
                    // of 520 takes bytes 14–533.
                    list = buff.GetRange(14, (int) this.globalData.getPacketSize());
                    return list;
                }
                catch (ArgumentException exception)
                {
                    MessageBox.Show(Defines.STRG_MESSAGE_3 + "\n " + exception, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return list;
                }
            }
            // Every version other than 100/101 takes this branch, including unknown ones, and
            // uses the 18-byte header offset.
            try
            {
                // 18 is the length of the version 2/3/4 header.
                list = buff.GetRange(18, (int) this.globalData.getPacketSize());
            }
            catch (ArgumentException exception)
            {
                MessageBox.Show(Defines.STRG_MESSAGE_3 + "\n " + exception, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return list;
        }

        /// <summary>
        /// The record count is buff.Count divided by the stored record size in integer division. A
        /// trailing partial record is therefore skipped, and a record size of zero throws
        /// DivideByZeroException. offset is one cursor across all records and is never reset, so
        /// each branch must consume exactly the record size per record for record i to start at i ×
        /// record size. Any GetRange past the end throws ArgumentException out of the method.
        /// </summary>
        public void prepareRecordsData(List<byte> buff)
        {
            int row = 0;
            int byteIndex = 0;
            int index = 0;
            int position = 0;
            short[,] shortTable = null;
            byte[,] ainCTable = null;
            byte[,] ainTable = null;
            short[] ainValues = null;
            short[] ain30Values = null;
            short column = 0;
            short value = 0;
            List<byte> rawBytes = new List<byte>();
            int offset = 0;
            if ((this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus))
            {
                // One c6Record is created before the loop. Its fields are reassigned for each
                // record before setAllC6Records receives it with the record index.
                GlobalData.C6RecordData c6Record = new GlobalData.C6RecordData();
                ConverterClass converter = new ConverterClass();
                // Version 100 record: 4 time + 10×2 ain + 10×2 aout + 2 din + 2 dout + 4 CRC = 52
                // bytes. Version 101 adds 4×2 panel values for 60 bytes.
                for (int i = 0; i < (buff.Count / this.globalData.getRecordSize()); i++)
                {
                    List<byte> range;
                    c6Record.timeStamp = converter.ConvertTime(buff.GetRange(offset, 4).ToArray());
                    offset += 4;
                    short[] ain = new short[10];
                    index = 0;
                    while (index < ain.Length)
                    {
                        range = buff.GetRange(offset, 2);
                        ain[index] = BitConverter.ToInt16(range.ToArray(), 0);
                        offset += 2;
                        index++;
                    }
                    c6Record.ain = ain;
                    // Only 101 records carry the four panel values, placed between the analog
                    // inputs and the analog outputs.
                    if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus)
                    {
                        short[] panels = new short[4];
                        index = 0;
                        while (index < panels.Length)
                        {
                            range = buff.GetRange(offset, 2);
                            panels[index] = BitConverter.ToInt16(range.ToArray(), 0);
                            offset += 2;
                            index++;
                        }
                        c6Record.panels = panels;
                    }
                    // Analog outputs are decoded as unsigned 16-bit values, while the inputs and
                    // panels above are signed. The bytes FF FF therefore read as 65535 here but as
                    // -1 above.
                    ushort[] aout = new ushort[10];
                    index = 0;
                    while (index < aout.Length)
                    {
                        range = buff.GetRange(offset, 2);
                        aout[index] = BitConverter.ToUInt16(range.ToArray(), 0);
                        offset += 2;
                        index++;
                    }
                    c6Record.aout = aout;
                    range = buff.GetRange(offset, 2);
                    c6Record.din = BitConverter.ToUInt16(range.ToArray(), 0);
                    offset += 2;
                    range = buff.GetRange(offset, 2);
                    c6Record.dout = BitConverter.ToUInt16(range.ToArray(), 0);
                    offset += 2;
                    // The per-record CRC is stored as read; this branch makes no CheckerCRC call.
                    range = buff.GetRange(offset, 4);
                    c6Record.recCrc = BitConverter.ToInt32(range.ToArray(), 0);
                    offset += 4;
                    this.globalData.setAllC6Records(i, c6Record);
                }
            }
            else if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_3)
            {
                // As in the branch above, one record object is filled again for each index and
                // passed to setAllRecords with that index.
                GlobalData.RecordData record = new GlobalData.RecordData();
                ConverterClass converter = new ConverterClass();
                for (int j = 0; j < (buff.Count / this.globalData.getRecordSize()); j++)
                {
                    record.timeStamp = converter.ConvertTime(buff.GetRange(offset, 4).ToArray());
                    offset += 4;
                    row = 0;
                    column = 0;
                    // The analog-output block is AOUT_COUNT × AOUT_VALUES bytes, filled row by row
                    // into [AOUT_VALUES, AOUT_COUNT]. After AOUT_COUNT bytes the column wraps to 0
                    // and the row advances. For example, with AOUT_COUNT 4, byte index 5 lands at
                    // row 1, column 1.
                    byte[] buffer = buff.GetRange(offset, Defines.AOUT_COUNT * Defines.AOUT_VALUES).ToArray();
                    byte[,] aOut = new byte[Defines.AOUT_VALUES, Defines.AOUT_COUNT];
                    for (int k = 0; k < buffer.Length; k++)
                    {
                        if (column >= Defines.AOUT_COUNT)
                        {
                            row++;
                            column = 0;
                        }
                        aOut[row, column] = buffer[k];
                        column++;
                    }
                    offset += Defines.AOUT_COUNT * Defines.AOUT_VALUES;
                    record.aOut = aOut;
                    row = 0;
                    short[] aIn = new short[Defines.AIN_VALUES];
                    for (int m = 0; m < Defines.AIN_VALUES; m++)
                    {
                        byte[] ainBytes = buff.GetRange(offset, 2).ToArray();
                        aIn[row] = BitConverter.ToInt16(ainBytes, 0);
                        row++;
                        offset += 2;
                    }
                    record.aIn = aIn;
                    row = 0;
                    // The digital-input word is decoded from four bytes, but offset advances by
                    // DIGIT_IN_COUNT, and that sets where the digital outputs begin.
                    buffer = buff.GetRange(offset, 4).ToArray();
                    record.digitIn = BitConverter.ToInt32(buffer, 0);
                    offset += Defines.DIGIT_IN_COUNT;
                    row = 0;
                    int[] digitOut = new int[Defines.DIGIT_OUT_VALUES];
                    // n steps by 4, so each digital output is a 32-bit value read at offset + n.
                    // offset itself moves only afterwards, by DIGIT_OUT_COUNT × DIGIT_OUT_VALUES.
                    for (int n = 0; n < (Defines.DIGIT_OUT_VALUES * 4); n += 4)
                    {
                        buffer = buff.GetRange(offset + n, 4).ToArray();
                        digitOut[row] = BitConverter.ToInt32(buffer, 0);
                        row++;
                    }
                    offset += Defines.DIGIT_OUT_COUNT * Defines.DIGIT_OUT_VALUES;
                    record.digitOut = digitOut;
                    row = 0;
                    // When the fields above add up to record size − 4, offset sits on the record's
                    // CRC field, so stepping back record size − 4 bytes selects the whole record
                    // body before it. For example, with a record size of 60, the first record has
                    // offset 56 and bytes 0–55 are checked.
                    buffer = buff.GetRange(offset - (this.globalData.getRecordSize() - 4), this.globalData.getRecordSize() - 4).ToArray();
                    new CheckerCRC().checkCRC(buffer, buffer.Length);
                    buffer = buff.GetRange(offset, 4).ToArray();
                    offset += Defines.CRC_COUNT;
                    record.recCrc = BitConverter.ToUInt32(buffer, 0);
                    this.globalData.setAllRecords(j, record);
                }
            }
            else if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_CAREL)
            {
                GlobalData.CarelRecordData carelRecord = new GlobalData.CarelRecordData();
                ConverterClass converter = new ConverterClass();
                for (int recordIndex = 0; recordIndex < (buff.Count / this.globalData.getRecordSize()); recordIndex++)
                {
                    byte[] buffer;
                    carelRecord.timeStamp = converter.ConvertTime(buff.GetRange(offset, 4).ToArray());
                    offset += 4;
                    row = 0;
                    column = 0;
                    byteIndex = 0;
                    index = 0;
                    position = 0;
                    ainValues = new short[6];
                    // The first analog block holds CAREL_AIN_VALUES × CAREL_AIN_COUNT signed
                    // 16-bit values. On each even pos one value is read into ainValues; byteIndex
                    // always equals pos there. Once CAREL_AIN_COUNT values are gathered, the first
                    // CAREL_AIN_VALUES of them are copied into the next row of shortTable and the
                    // count restarts. ainValues has six slots, so a CAREL_AIN_COUNT above six
                    // throws IndexOutOfRangeException.
                    rawBytes = buff.GetRange(offset, Defines.CAREL_AIN_VALUES * (Defines.CAREL_AIN_COUNT * 2));
                    shortTable = new short[Defines.CAREL_AIN_VALUES, Defines.CAREL_AIN_COUNT];
                    for (int pos = 0; pos < rawBytes.Count; pos++)
                    {
                        if ((pos % 2) == 0)
                        {
                            value = BitConverter.ToInt16(rawBytes.GetRange(byteIndex, 2).ToArray(), 0);
                            byteIndex += 2;
                            ainValues[index] = value;
                            index++;
                        }
                        if (index == Defines.CAREL_AIN_COUNT)
                        {
                            index = 0;
                            for (int v = 0; v < Defines.CAREL_AIN_VALUES; v++)
                            {
                                shortTable[position, v] = ainValues[v];
                            }
                            position++;
                        }
                    }
                    carelRecord.aIn5s = shortTable;
                    offset += (Defines.CAREL_AIN_COUNT * 2) * Defines.CAREL_AIN_VALUES;
                    shortTable = null;
                    row = 0;
                    column = 0;
                    byteIndex = 0;
                    index = 0;
                    position = 0;
                    // The next block has one byte per value, stored in rows of six. position
                    // counts within the row; on the seventh byte it resets to 0 and index moves to
                    // the next row. For example, pos 6 goes to [1,0].
                    rawBytes = buff.GetRange(offset, Defines.CAREL_AINC_VALUES * Defines.CAREL_AINC_COUNT);
                    ainCTable = new byte[Defines.CAREL_AINC_COUNT, Defines.CAREL_AINC_VALUES];
                    for (int pos = 0; pos < rawBytes.Count; pos++)
                    {
                        if (position < 6)
                        {
                            ainCTable[index, position++] = rawBytes[pos];
                        }
                        else
                        {
                            position = 0;
                            index++;
                            ainCTable[index, position++] = rawBytes[pos];
                        }
                    }
                    carelRecord.aInC5s = ainCTable;
                    offset += Defines.CAREL_AINC_COUNT * Defines.CAREL_AINC_VALUES;
                    ainCTable = null;
                    row = 0;
                    // CAREL_AINSH30_COUNT signed 16-bit values follow, read one at a time, each
                    // advancing offset by two.
                    ain30Values = new short[Defines.CAREL_AINSH30_COUNT];
                    for (int k = 0; k < Defines.CAREL_AINSH30_COUNT; k++)
                    {
                        byte[] ainBytes = buff.GetRange(offset, 2).ToArray();
                        ain30Values[row] = BitConverter.ToInt16(ainBytes, 0);
                        row++;
                        offset += 2;
                    }
                    carelRecord.aIn30s = ain30Values;
                    row = 0;
                    buffer = buff.GetRange(offset, 4).ToArray();
                    carelRecord.digitIn = BitConverter.ToInt32(buffer, 0);
                    offset++;
                    row = 0;
                    // This uses the same CRC-range rule as the record layout above, measured back
                    // from where offset now stands.
                    buffer = buff.GetRange(offset - (this.globalData.getRecordSize() - 4), this.globalData.getRecordSize() - 4).ToArray();
                    new CheckerCRC().checkCRC(buffer, buffer.Length);
                    buffer = buff.GetRange(offset, 4).ToArray();
                    offset += Defines.CRC_COUNT;
                    carelRecord.recCrc = BitConverter.ToUInt32(buffer, 0);
                    this.globalData.setAllCarelRecords(recordIndex, carelRecord);
                }
            }
            else if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_TRV)
            {
                // Here records are handed to setAllTRVTestRecords without an index.
                // clearCompleateRecord runs once before the loop, and a new item and new lists are
                // built for every record.
                this.globalData.clearCompleateRecord();
                for (int recordIndex = 0; recordIndex < (buff.Count / this.globalData.getRecordSize()); recordIndex++)
                {
                    new20180913.TRVTestRecordData item = new new20180913.TRVTestRecordData();
                    List<short[,]> aOutList = new List<short[,]>();
                    List<byte[,]> ainList = new List<byte[,]>();
                    List<int> digitInList = new List<int>();
                    byte[] buffer;
                    item.timeStamp = new ConverterClass().ConvertTime(buff.GetRange(offset, 4).ToArray());
                    offset += 4;
                    // Each of the TRV_TEST_AOUT_TYPES blocks holds TRV_TEST_CONTUR_COUNT ×
                    // TRV_TEST_AOUT_VALUES signed 16-bit values, filled row by row so that each
                    // row is one contour. A new shortTable is allocated per block because aOutList
                    // keeps a reference to each array.
                    for (int type = 0; type < Defines.TRV_TEST_AOUT_TYPES; type++)
                    {
                        row = 0;
                        column = 0;
                        byte[] valueBytes = new byte[2];
                        index = 0;
                        List<byte> aoutBytes = buff.GetRange(offset, (Defines.TRV_TEST_CONTUR_COUNT * Defines.TRV_TEST_AOUT_VALUES) * 2);
                        shortTable = new short[Defines.TRV_TEST_CONTUR_COUNT, Defines.TRV_TEST_AOUT_VALUES];
                        for (int pos = 0; pos < aoutBytes.Count; pos += 2)
                        {
                            valueBytes = aoutBytes.GetRange(pos, 2).ToArray();
                            if (column == Defines.TRV_TEST_AOUT_VALUES)
                            {
                                row++;
                                column = 0;
                            }
                            shortTable[row, column++] = BitConverter.ToInt16(valueBytes, 0);
                        }
                        offset += aoutBytes.Count;
                        aOutList.Add(shortTable);
                    }
                    item.AOut = aOutList;
                    // The input blocks use the same row-per-contour fill, but with one byte per
                    // value and a new table per block.
                    for (int type = 0; type < Defines.TRV_TEST_AIN_TYPES; type++)
                    {
                        row = 0;
                        column = 0;
                        buffer = buff.GetRange(offset, Defines.TRV_TEST_CONTUR_COUNT * Defines.TRV_TEST_AIN_VALUES).ToArray();
                        ainTable = new byte[Defines.TRV_TEST_CONTUR_COUNT, Defines.TRV_TEST_AIN_VALUES];
                        for (int pos = 0; pos < buffer.Length; pos++)
                        {
                            if (column == Defines.TRV_TEST_AIN_VALUES)
                            {
                                row++;
                                column = 0;
                            }
                            ainTable[row, column++] = buffer[pos];
                        }
                        ainList.Add(ainTable);
                        offset += buffer.Length;
                    }
                    item.Ain = ainList;
                    // Digital inputs are TRV_TEST_DIGI_VALUES 32-bit words. Bytes are collected
                    // into digitBytes, and on every fourth byte the word is converted and added to
                    // the list. The 0xff refill does not change any result, because the next four
                    // bytes overwrite every slot before the next conversion. For example, bytes 01
                    // 00 00 00 add 1 on a little-endian machine.
                    buffer = buff.GetRange(offset, 4 * Defines.TRV_TEST_DIGI_VALUES).ToArray();
                    byte[] digitBytes = new byte[4];
                    index = 0;
                    for (int pos = 0; pos < buffer.Length; pos++)
                    {
                        if (index == 3)
                        {
                            digitBytes[index] = buffer[pos];
                            digitInList.Add(BitConverter.ToInt32(digitBytes, 0));
                            index = 0;
                            digitBytes[0] = 0xff;
                            digitBytes[1] = 0xff;
                            digitBytes[2] = 0xff;
                            digitBytes[3] = 0xff;
                        }
                        else
                        {
                            digitBytes[index] = buffer[pos];
                            index++;
                        }
                    }
                    offset += buffer.Length;
                    item.DigitIn = digitInList;
                    // The record CRC is stored as read; this branch makes no CheckerCRC call.
                    buffer = buff.GetRange(offset, 4).ToArray();
                    offset += buffer.Length;
                    item.Crc = BitConverter.ToUInt32(buffer, 0);
                    this.globalData.setAllTRVTestRecords(item);
                }
            }
        }

        /// <summary>
        /// This singleton is where every method reads the version and sizes and stores its results.
        /// The class keeps no other state.
        /// </summary>
        private GlobalData globalData = GlobalData.getInstance();
    }
}

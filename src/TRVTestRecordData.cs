using System;
using System.Collections.Generic;

namespace new20180913
{
    /// <summary>
    /// One TRV test record (log version 4): the analog-output blocks (one [circuit, sample] table
    /// a type), the byte blocks, the digital-input masks and the record's CRC.
    /// </summary>
    internal class TRVTestRecordData
    {
        public DateTime timeStamp;
        public List<short[,]> AOut;
        public List<byte[,]> Ain;
        public List<int> DigitIn;
        public uint Crc;
    }
}

using System;

namespace Data2Graph_Converter
{
    /// <summary>
    /// Turns the 4-byte time stamp that starts every record into a date.
    /// </summary>
    internal class ConverterClass
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// The stamp is a little-endian count of seconds since 1970-01-01 00:00:00.
        /// </summary>
        public DateTime ConvertTime(byte[] fourBytes)
        {
            return epoch.AddSeconds(BitConverter.ToUInt32(fourBytes, 0));
        }
    }
}

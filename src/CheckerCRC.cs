using System.Collections.Generic;

namespace Data2Graph_Converter
{
    /// <summary>
    /// CRC-32 (polynomial 0x04C11DB7, reflected, initial value and final XOR 0xFFFFFFFF) over the
    /// first count bytes of a header or record. The check value of "123456789" is 0xCBF43926.
    /// </summary>
    internal class CheckerCRC
    {
        private static readonly uint[] table = makeTable();

        private static uint[] makeTable()
        {
            uint[] result = new uint[256];
            for (uint i = 0; i < result.Length; i++)
            {
                uint crc = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
                result[i] = crc;
            }
            return result;
        }

        public uint checkCRCrl(List<byte> data, int count)
        {
            return checkCRC(data.ToArray(), count);
        }

        public uint checkCRC(byte[] data, int count)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < count; i++)
            {
                crc = table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}

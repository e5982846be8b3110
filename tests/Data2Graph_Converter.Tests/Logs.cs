using System;
using System.IO;
using Xunit;

// GlobalData is one shared store, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Data2Graph_Converter.Tests
{
    /// <summary>
    /// Builds logs of every version by hand, with the record layouts DataWorker reads: three records
    /// a minute apart, values that tell record, signal and sample apart.
    /// </summary>
    static class Logs
    {
        public const uint Stamp0 = 1700000000;
        public static readonly DateTime Time0 = new DateTime(2023, 11, 14, 22, 13, 20);
        public const short Period = 60;
        public const int Records = 3;

        public static DateTime RecordTime(int record) { return Time0.AddSeconds(record * Period); }

        static byte[] build(int version, int recordSize, Action<BinaryWriter, int> record)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);
            for (int r = 0; r < Records; r++)
            {
                long start = body.Position;
                w.Write(Stamp0 + (uint)(r * Period));
                record(w, r);
                w.Write(0xC0DE0000u + (uint)r);
                Assert.Equal(recordSize, body.Position - start);
            }
            MemoryStream log = new MemoryStream();
            BinaryWriter h = new BinaryWriter(log);
            h.Write(version);
            if (version >= 100)
            {
                h.Write((short)recordSize);
                h.Write((int)body.Length);
            }
            else
            {
                h.Write((int)body.Length);
                h.Write(recordSize);
                h.Write(Period);
            }
            h.Write(0u);
            h.Write(body.ToArray());
            return log.ToArray();
        }

        /// <summary>aOut[o,s] = 10o+s+r; aIn[i] = 215+i+100r; din: OVR and system start in even records;
        /// dout mask of sample s: heating water pump when s is even, tray heating otherwise.</summary>
        public static byte[] Gen3()
        {
            return build(2, 148, (w, r) =>
            {
                for (int o = 0; o < 12; o++)
                    for (int s = 0; s < 6; s++) w.Write((byte)(10 * o + s + r));
                for (int i = 0; i < 20; i++) w.Write((short)(215 + i + 100 * r));
                w.Write(r % 2 == 0 ? (1 << Defines.OVR_INPUT) | (1 << Defines.SYSTEM_START) : 0);
                for (int s = 0; s < 6; s++) w.Write(s % 2 == 0 ? 1 << Defines.HEATING_WATER_PUMP : 1 << Defines.HP_TRAY_HEATING);
            });
        }

        /// <summary>aIn5s[g,s] = 100g+s+1000r; aInC5s[g,s] = 10g+s+r; aIn30s[i] = 300+i+100r;
        /// din: compressor 1 and valve 1 in even records, compressor 2 in odd ones.</summary>
        public static byte[] Carel()
        {
            return build(3, 129, (w, r) =>
            {
                for (int g = 0; g < 6; g++)
                    for (int s = 0; s < 6; s++) w.Write((short)(100 * g + s + 1000 * r));
                for (int g = 0; g < 4; g++)
                    for (int s = 0; s < 6; s++) w.Write((byte)(10 * g + s + r));
                for (int i = 0; i < 12; i++) w.Write((short)(300 + i + 100 * r));
                w.Write((byte)(r % 2 == 0 ? 0b1001 : 0b0010));
            });
        }

        /// <summary>16-bit block t, circuit c, sample s: t*1000+c*100+10s+r, but the compressor
        /// flags set bit 0 in even samples and bit 3 in sample 1. Byte block t: 40t+10c+s+r, but
        /// DOUT sets bit 1 from sample 3 on. DIN: bit 0 in samples 0 and 5.</summary>
        public static byte[] Trv()
        {
            return build(4, 590, (w, r) =>
            {
                for (int t = 0; t < 13; t++)
                    for (int c = 0; c < 3; c++)
                        for (int s = 0; s < 6; s++)
                            w.Write((short)(t == Defines.TRV_CMP_FLAGS ? (s % 2 == 0 ? 1 : 0) | (s == 1 ? 8 : 0) : t * 1000 + c * 100 + 10 * s + r));
                for (int t = 0; t < 5; t++)
                    for (int c = 0; c < 3; c++)
                        for (int s = 0; s < 6; s++)
                            w.Write((byte)(t == Defines.TRV_DOUT_PUNKTAS ? (s >= 3 ? 2 : 0) : 40 * t + 10 * c + s + r));
                for (int s = 0; s < 6; s++) w.Write(s == 0 || s == 5 ? 1 : 0);
            });
        }

        /// <summary>ain[i] = 100i+r (supply air -53+10r); panels 225+r, 45, 230, 50; aout[i] = 1000i+r
        /// (heat exchanger 755+10r); din: OVR except in record 1, start there; dout: 24 V output and
        /// AUX 10 V except in record 2.</summary>
        public static byte[] Gen6(int version)
        {
            return build(version, version == 100 ? 52 : 60, (w, r) =>
            {
                for (int i = 0; i < 10; i++) w.Write((short)(i == 0 ? -53 + 10 * r : 100 * i + r));
                if (version == 101)
                {
                    w.Write((short)(225 + r)); w.Write((short)45); w.Write((short)230); w.Write((short)50);
                }
                for (int i = 0; i < 10; i++) w.Write((ushort)(i == 0 ? 755 + 10 * r : 1000 * i + r));
                w.Write((ushort)(r != 1 ? 1 << Defines.POS_C6_OVR : 1 << Defines.POS_C6_START));
                w.Write((ushort)(r != 2 ? (1 << Defines.POS_C6_OUTPUT_24V) | (1 << Defines.POS_C6_DOUT_AUX_10V) : 0));
            });
        }
    }
}

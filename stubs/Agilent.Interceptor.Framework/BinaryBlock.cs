// Stand-in for the interceptor framework's binary block: an IEEE 488.2 definite-length block of doubles.
using System;
using System.Text;

namespace Agilent.Interceptor.Framework
{
    public class BinaryBlock
    {
        private readonly byte[] _Bytes;

        /// <summary>The doubles as 8-byte IEEE 754 values, most significant byte first, as SCPI's REAL,64 sends them.</summary>
        public BinaryBlock(double[] values)
        {
            _Bytes = new byte[values.Length * 8];
            for (int i = 0; i < values.Length; i++)
            {
                byte[] one = BitConverter.GetBytes(values[i]);
                if (BitConverter.IsLittleEndian)
                    Array.Reverse(one);
                one.CopyTo(_Bytes, i * 8);
            }
        }

        /// <summary>#, the count of length digits, the length, then the bytes, one character each.</summary>
        public override string ToString()
        {
            string length = _Bytes.Length.ToString();
            return "#" + length.Length + length + Encoding.Latin1.GetString(_Bytes);
        }
    }
}

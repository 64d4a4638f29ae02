using System;
using System.Buffers.Binary;
using System.Text;

namespace Agilent.SA.MatLib
{
    public partial class CM5Element
    {
        // Values are kept in the file's byte order and turned to host order as they are read out.
        public sbyte AsChar(int i) { return (sbyte)Data[i]; }
        public byte AsByte(int i) { return Data[i]; }

        public short AsShort(int i)
        {
            short val = BitConverter.ToInt16(Data, i * 2);
            return m_bSwap ? BinaryPrimitives.ReverseEndianness(val) : val;
        }

        public ushort AsUShort(int i) { return (ushort)AsShort(i); }

        public int AsInt(int i)
        {
            int val = BitConverter.ToInt32(Data, i * 4);
            return m_bSwap ? BinaryPrimitives.ReverseEndianness(val) : val;
        }

        public uint AsUInt(int i) { return (uint)AsInt(i); }
        public float AsFloat(int i) { return BitConverter.Int32BitsToSingle(AsInt(i)); }

        public double AsDouble(int i)
        {
            long val = BitConverter.ToInt64(Data, i * 8);
            return BitConverter.Int64BitsToDouble(m_bSwap ? BinaryPrimitives.ReverseEndianness(val) : val);
        }

        public byte AsUtf8(int i) { return AsByte(i); }
        public ushort AsUtf16(int i) { return AsUShort(i); }
        public uint AsUtf32(int i) { return AsUInt(i); }

        public string AsString()
        {
            return (Data == null) ? "" : Encoding.ASCII.GetString(Data, 0, m_nBytes);
        }

        /// <summary>
        /// Reads a tag at the current position. A small element has its byte count in the upper
        /// 16 bits of the first word and its data in the second; a normal one has the byte count
        /// in the second word.
        /// </summary>
        public bool ReadHeader(CFileIO fd, bool bSwap)
        {
            Destroy();
            m_bSwap = bSwap;
            Offset = fd.Tell();
            Allocate(4);
            if (fd.Read(Data, 4, 1) != 1)
                return false;
            uint tag = AsUInt(0);
            if ((tag >> 16) != 0)
            {
                Type = (M5DataType)(tag & 0xFFFF);
                SetByteSize((int)(tag >> 16));
            }
            else
            {
                Type = (M5DataType)tag;
                if (fd.Read(Data, 4, 1) != 1)
                    return false;
                SetByteSize(AsInt(0));
                HeaderSize = 8;
            }
            Free();
            Count = (ElementSize() > 0) ? m_nBytes / ElementSize() : 0;
            return true;
        }

        /// <summary>
        /// Reads nCnt elements from element nOffset into Data; a count of -1 reads to the end.
        /// </summary>
        public bool ReadData(CFileIO fd, int nOffset, int nCnt)
        {
            int nSize = Math.Max(ElementSize(), 1);
            if (nCnt < 0)
                nCnt = m_nBytes / nSize - nOffset;
            if (!fd.Seek(ByteOffset() + nOffset * nSize))
                return false;
            Allocate(nCnt * nSize);
            return fd.Read(Data, (uint)nSize, (uint)nCnt) == (uint)nCnt;
        }

        /// <summary>
        /// Writes the tag in host byte order, in the small form when HeaderSize is 4.
        /// </summary>
        public bool WriteHeader(CFileIO fd)
        {
            byte[] tag = new byte[HeaderSize];
            if (HeaderSize == 4)
                BitConverter.TryWriteBytes(tag, (int)Type | (m_nBytes << 16));
            else
            {
                BitConverter.TryWriteBytes(new Span<byte>(tag, 0, 4), (int)Type);
                BitConverter.TryWriteBytes(new Span<byte>(tag, 4, 4), m_nBytes);
            }
            return fd.Write(tag, (uint)tag.Length, 1) == 1;
        }

        /// <summary>
        /// Writes the data padded to the next 8-byte boundary; missing data is written as zeros.
        /// </summary>
        public bool WriteData(CFileIO fd)
        {
            byte[] p = new byte[m_nBytes + FillSize()];
            if (Data != null)
                Array.Copy(Data, p, Math.Min(m_nBytes, Data.Length));
            return fd.Write(p, (uint)p.Length, 1) == 1;
        }
    }
}

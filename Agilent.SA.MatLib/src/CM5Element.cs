/*
 * Holds one level 5 MAT-file data element: its type code, element count, payload bytes and where
 * it sits in the file. Setters reset the element with Destroy, choose the type, size the header
 * with SetByteSize, and copy the caller's data into Data. The size helpers follow the level 5
 * layout. Payloads of four bytes or less are packed into a 4-byte header with a 4-byte field,
 * while larger ones get an 8-byte header. Uncompressed elements are padded to a multiple of 8
 * bytes. GetFloat and GetDouble widen any numeric type to a float or double by index.
 */
using System;
using System.Text;

namespace Agilent.SA.MatLib
{
    public partial class CM5Element
    {
        public M5DataType Type;
        /// <summary>
        /// Payload size in bytes, without header or padding.
        /// </summary>
        int m_nBytes;
        bool m_bSwap;
        public int Count;
        public byte[] Data;
        /// <summary>
        /// Capacity of Data, which can exceed m_nBytes when a buffer is reused.
        /// </summary>
        int m_nAlloc;
        public int Offset;
        public int HeaderSize;

        /// <summary>
        /// Only grows, so a request that fits the current buffer keeps it, contents and all.
        /// </summary>
        public void Allocate(int nBytes)
        {
            if (Data != null && nBytes <= m_nAlloc)
                return;
            Free();
            Data = new byte[nBytes];
            m_nAlloc = nBytes;
        }

        public void Free()
        {
            Data = null;
            m_nAlloc = 0;
        }

        public CM5Element Assign(CM5Element from)
        {
            Destroy();
            Type = from.Type;
            m_nBytes = from.m_nBytes;
            m_bSwap = from.m_bSwap;
            Count = from.Count;

            if (from.Data != null && m_nBytes > 0)
            {
                // INT8 elements are text, so one extra byte holds the terminating zero.
                int n = m_nBytes + (IsString() ? 1 : 0);
                Allocate(n);
                Array.Copy(from.Data, Data, Math.Min(n, from.Data.Length));
            }
            Offset = from.Offset;
            HeaderSize = from.HeaderSize;
            return this;
        }

        public CM5Element Assign(string val)
        {
            SetString(val);
            return this;
        }

        public void Destroy()
        {
            Free();
            Init();
        }

        public void Init()
        {
            Data = null;
            m_nAlloc = 0;
            m_nBytes = 0;
            Count = 0;
            HeaderSize = 0;
            Offset = 0;
            Type = (M5DataType)0;
            m_bSwap = false;
        }

        /// <summary>
        /// For example, 3 bytes give HeaderSize 4 and 10 bytes give HeaderSize 8.
        /// </summary>
        public void SetByteSize(int nBytes)
        {
            m_nBytes = nBytes;
            HeaderSize = 4;
            if (m_nBytes > 4)
                HeaderSize += 4;
        }

        public bool IsMatrix()
        {
            return (Type == M5DataType.MATRIX);
        }
        public bool IsCompressed()
        {
            return (Type == M5DataType.COMPRESSED);
        }
        /// <summary>
        /// INT8 data is always treated as text.
        /// </summary>
        public bool IsString()
        {
            return (Type == M5DataType.INT8);
        }
        public bool IsInt8()
        {
            return (Type == M5DataType.INT8);
        }
        public bool IsUInt8()
        {
            return (Type == M5DataType.UINT8);
        }
        public bool IsInt16()
        {
            return (Type == M5DataType.INT16);
        }
        public bool IsUInt16()
        {
            return (Type == M5DataType.UINT16);
        }
        public bool IsInt32()
        {
            return (Type == M5DataType.INT32);
        }
        public bool IsUInt32()
        {
            return (Type == M5DataType.UINT32);
        }
        public bool IsSingle()
        {
            return (Type == M5DataType.SINGLE);
        }
        public bool IsDouble()
        {
            return (Type == M5DataType.DOUBLE);
        }
        public bool IsUtf8()
        {
            return (Type == M5DataType.UTF8);
        }
        public bool IsUtf16()
        {
            return (Type == M5DataType.UTF16);
        }
        public bool IsUtf32()
        {
            return (Type == M5DataType.UTF32);
        }

        public void SetString(string val)
        {
            Destroy();
            Type = M5DataType.INT8;
            // Count is the number of bytes after ASCII encoding. The extra byte makes Data
            // zero-terminated.
            byte[] text = System.Text.Encoding.ASCII.GetBytes(val);
            Count = text.Length;
            SetByteSize(Count);
            Allocate(m_nBytes + 1);
            Array.Copy(text, Data, text.Length);
            Data[text.Length] = 0;
        }

        public void SetInt(int[] val, int nCnt)
        {
            Destroy();
            Type = M5DataType.INT32;
            Count = nCnt;
            SetByteSize(nCnt * 4);
            Allocate(m_nBytes);
            // Copies no more than the source holds, so a short array leaves trailing zeros.
            Buffer.BlockCopy(val, 0, Data, 0, Math.Min(m_nBytes, Buffer.ByteLength(val)));
        }

        public void SetUInt(uint[] val, int nCnt)
        {
            Destroy();
            Type = M5DataType.UINT32;
            Count = nCnt;
            SetByteSize(nCnt * 4);
            Allocate(m_nBytes);
            Buffer.BlockCopy(val, 0, Data, 0, Math.Min(m_nBytes, Buffer.ByteLength(val)));
        }

        public void Set(Array val, M5DataType dataType, int nCnt)
        {
            Destroy();
            Type = dataType;
            Count = nCnt;
            // INT64, UINT64 and the other types without an element size give zero bytes.
            SetByteSize(nCnt * ElementSize());
            // For an empty or null source, Data stays null while Type and Count are still set.
            if (Count != 0 && val != null)
            {
                Allocate(m_nBytes);
                Buffer.BlockCopy(val, 0, Data, 0, Math.Min(m_nBytes, Buffer.ByteLength(val)));
            }
        }

        public bool IsNumber()
        {
            // The UTF types count as numbers. INT64, UINT64, MATRIX and COMPRESSED do not.
            switch (Type)
            {
                case M5DataType.INT8:     // 1
                case M5DataType.UINT8:    // 2
                case M5DataType.INT16:    // 3
                case M5DataType.UINT16:   // 4
                case M5DataType.INT32:    // 5
                case M5DataType.UINT32:   // 6
                case M5DataType.SINGLE:   // 7
                case M5DataType.DOUBLE:   // 9
                case M5DataType.UTF8:     // 16
                case M5DataType.UTF16:    // 17
                case M5DataType.UTF32:    // 18
                    return true;
                default:
                    return false;
            }
        }

        public float GetFloat(int i)
        {
            switch (Type)
            {
                case M5DataType.INT8:
                    return AsChar(i);
                case M5DataType.UINT8:
                    return AsByte(i);
                case M5DataType.INT16:
                    return AsShort(i);
                case M5DataType.UINT16:
                    return AsUShort(i);
                case M5DataType.INT32:
                    return AsInt(i);
                case M5DataType.UINT32:
                    // UINT32 and UTF32 values go through double first.
                    return (float)(double)AsUInt(i);
                case M5DataType.SINGLE:
                    return AsFloat(i);
                case M5DataType.DOUBLE:
                    {
                        double dbl = AsDouble(i);
                        // Doubles outside float range are clamped rather than becoming infinity.
                        // For example, 1e39 gives float.MaxValue.
                        if (dbl > 3.4028234663852886e+38)
                            return float.MaxValue;
                        if (dbl < -3.4028234663852886e+38)
                            return float.MinValue;
                        return (float)dbl;
                    }
                case M5DataType.UTF8:
                    return AsUtf8(i);
                case M5DataType.UTF16:
                    return AsUtf16(i);
                case M5DataType.UTF32:
                    return (float)(double)AsUtf32(i);
            }
            // Types not listed, such as INT64, read as zero.
            return 0f;
        }

        public double GetDouble(int i)
        {
            switch (Type)
            {
                case M5DataType.INT8:
                    return AsChar(i);
                case M5DataType.UINT8:
                    return AsByte(i);
                case M5DataType.INT16:
                    return AsShort(i);
                case M5DataType.UINT16:
                    return AsUShort(i);
                case M5DataType.INT32:
                    return AsInt(i);
                case M5DataType.UINT32:
                    return AsUInt(i);
                case M5DataType.SINGLE:
                    return AsFloat(i);
                case M5DataType.DOUBLE:
                    return AsDouble(i);
                case M5DataType.UTF8:
                    return AsUtf8(i);
                case M5DataType.UTF16:
                    return AsUtf16(i);
                case M5DataType.UTF32:
                    return AsUtf32(i);
            }
            return 0d;
        }

        /// <summary>
        /// Bytes needed to reach the next multiple of 8. For example, 13 needs 3 and 16 needs 0.
        /// </summary>
        public static int FillSize(int nCnt)
        {
            int nOff = nCnt % 8;
            return (nOff > 0) ? (8 - nOff) : 0;
        }

        public int FillSize()
        {
            return FillSize(ByteSizeNoFill());
        }

        public bool Write(CFileIO fd)
        {
            if (!WriteHeader(fd))
                return false;

            return WriteData(fd);
        }

        /// <summary>
        /// File offset of the payload, just past the header.
        /// </summary>
        public int ByteOffset()	{	return Offset + HeaderSize;	}

        public int ByteSize()
        {
            // A packed small element always takes a 4-byte data field, whatever its real length.
            return (HeaderSize == 4) ? 4 : m_nBytes;
        }

        public int TotalSize()
        {
            // For example, 10 INT8 bytes give 8 + 10 = 18 plus 6 bytes of fill, which is 24. For 3
            // bytes, 4 + 4 = 8 needs no fill.
            int nSize = HeaderSize + ByteSize();
            // Compressed elements get no padding.
            if (!IsCompressed())
                nSize += FillSize(nSize);

            return Offset + nSize;
        }

        public int ByteSizeNoFill()
        {
            return HeaderSize + m_nBytes;
        }

        public int ElementSize()
        {
            // Each UTF type shares its size with the integers of the same width. Any other type
            // returns 0.
            if (IsInt8() || IsUInt8() || IsUtf8())
                return 1;
            if (IsInt16() || IsUInt16() || IsUtf16())
                return 2;
            if (IsInt32() || IsUInt32() || IsUtf32())
                return 4;
            if (IsSingle())
                return 4;
            if (IsDouble())
                return 8;
            return 0;
        }
    }
}

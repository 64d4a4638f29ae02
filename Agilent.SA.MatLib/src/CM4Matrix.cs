using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Agilent.SA.MatLib
{
    public partial class CM4Matrix
    {
        /// <summary>
        /// Reads the header fields and the name; the data stays in the file until ReadData. A tag
        /// that is no matrix in host byte order is tried swapped, as a file of the other order.
        /// </summary>
        public bool ReadHeader(Stream fd)
        {
            Destroy();
            if (!readvalue(fd, ref ifTag))
                return false;
            if (!IsMatrix())
            {
                bSwap = true;
                byteSwapL(ref ifTag);
                if (!IsMatrix())
                    return false;
            }
            if (!readvalue(fd, ref irow) || !readvalue(fd, ref icol) || !readvalue(fd, ref iNoImag) ||
                !readvalue(fd, ref iLenName) || iLenName <= 0)
                return false;
            Name = new byte[iLenName];
            if (CFileDisk.ReadFully(fd, Name, iLenName) != iLenName)
                return false;
            m_nPosition = (int)fd.Position;
            return true;
        }

        /// <summary>
        /// Reads nCnt elements from element nOffset of the real part, and of the imaginary part
        /// that follows it; a count of -1 reads to the end.
        /// </summary>
        public bool ReadData(Stream fd, int nOffset, int nCnt)
        {
            FreeData();
            if (!IsSupported())
                return false;
            if (nCnt < 0)
                nCnt = Size() - nOffset;
            Real = ReadPart(fd, nOffset, nCnt);
            if (IsComplex())
                Imag = ReadPart(fd, Size() + nOffset, nCnt);
            if (Real == null || (IsComplex() && Imag == null))
                return false;
            m_nDataCount = nCnt;
            return true;
        }

        byte[] ReadPart(Stream fd, int nOffset, int nCnt)
        {
            int nSize = ElementSize();
            byte[] p = new byte[nCnt * nSize];
            fd.Seek(m_nPosition + (long)nOffset * nSize, SeekOrigin.Begin);
            if (CFileDisk.ReadFully(fd, p, p.Length) != p.Length)
                return null;
            if (bSwap)
                for (int i = 0; i < p.Length; i += nSize)
                    Array.Reverse(p, i, nSize);
            return p;
        }

        /// <summary>
        /// File offset just past the data, where the next matrix starts; 0 before any header.
        /// </summary>
        public int NextOffset()
        {
            return m_nPosition + Size() * ElementSize() * (IsComplex() ? 2 : 1);
        }

        /// <summary>
        /// Writes the real part, then the imaginary part when complex; a part that was not given
        /// is written as zeros.
        /// </summary>
        public bool WriteData(Stream fd)
        {
            int size = Size() * ElementSize();
            try
            {
                fd.Write(Real ?? new byte[size], 0, size);
                if (IsComplex())
                    fd.Write(Imag ?? new byte[size], 0, size);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public void byteSwapL(ref int val)
        {
            val = BinaryPrimitives.ReverseEndianness(val);
        }

        /// <summary>
        /// The name without its terminating zero.
        /// </summary>
        public string GetName()
        {
            return Encoding.ASCII.GetString(Name, 0, iLenName - 1);
        }

        public double GetReal(int i)
        {
            return Value(Real, i);
        }

        public double GetImag(int i)
        {
            return Value(Imag, i);
        }

        double Value(byte[] p, int i)
        {
            switch (Type)
            {
                case M4DataType.AGILENT_DOUBLE:
                    return BitConverter.ToDouble(p, i * sizeof(double));
                case M4DataType.AGILENT_FLOAT:
                    return BitConverter.ToSingle(p, i * sizeof(float));
                case M4DataType.AGILENT_INTEGER:
                    return BitConverter.ToInt32(p, i * sizeof(int));
                case M4DataType.AGILENT_SHORT:
                    return BitConverter.ToInt16(p, i * sizeof(short));
                case M4DataType.AGILENT_UNSIGNED_SHORT:
                    return BitConverter.ToUInt16(p, i * sizeof(ushort));
                default:
                    return p[i];
            }
        }
    }
}

/*
 * Defines the element-counting file interface and the in-memory form of one level 4 MAT-file
 * matrix. The matrix keeps a packed decimal type tag, row and column counts, a complex flag, a
 * zero-terminated ASCII name and raw byte arrays for the real and imaginary parts. Each Set
 * overload first resets everything with Clear, then fixes the tag and shape and copies the
 * caller's array into a byte buffer. Write then emits the header before the data, so Set must come
 * before Write.
 */
using System;
using System.IO;
using System.Text;

namespace Agilent.SA.MatLib
{
    /// <summary>
    /// Read and Write take an element size and count and return how many whole elements were
    /// transferred. Seek takes an absolute offset from the start and reports success as a bool.
    /// </summary>
    public abstract class CFileIO
    {
        public abstract int Tell();
        public abstract bool Seek(int offset);
        public abstract uint Read(byte[] p, uint nSize, uint nCnt);
        public abstract uint Write(byte[] p, uint nSize, uint nCnt);
        public abstract bool Eof();
        public abstract void Close();
    }

    public partial class CM4Matrix : CMMatrix
    {
        /// <summary>
        /// Decimal tag: the thousands digit is the machine, the hundreds digit must be 0, the tens
        /// digit is the data type and the ones digit is the matrix type.
        /// </summary>
        int ifTag;
        int irow;
        int icol;
        int iNoImag;
        int iLenName;
        int m_nPosition;
        bool bSwap;
        byte[] Name;
        byte[] Real;
        byte[] Imag;
        int m_nDataCount;
        byte[] m_pBuffer;

        public void Init()
        {
            bSwap = false;
            m_nPosition = 0;
            iLenName = 0;
            iNoImag = 0;
            icol = 0;
            irow = 0;
            ifTag = 0;
            Imag = null;
            Real = null;
            m_nDataCount = 0;
            Name = null;
            m_pBuffer = null;
        }

        public void FreeData()
        {
            Real = null;
            Imag = null;
            m_nDataCount = 0;
        }

        /// <summary>
        /// For example, a tag of 1020 gives machine 1 (MOTOROLA), type 2 (AGILENT_INTEGER) and
        /// matrix type 0 (NUMERIC).
        /// </summary>
        public M4Machine Machine
        {
            get { return (M4Machine)(ifTag / 1000 % 10); }
        }

        public M4DataType Type
        {
            get { return (M4DataType)(ifTag / 10 % 10); }
        }

        public M4MatType MatType
        {
            get { return (M4MatType)(ifTag % 10); }
        }

        /// <summary>
        /// Accepts a tag only if it lies in 0 to 4999 and every digit is below its enum's MAX
        /// bound, with the hundreds digit zero. For example, 0100 fails because of its hundreds
        /// digit.
        /// </summary>
        public bool IsMatrix()
        {
            return (ifTag >= 0) && (ifTag < 5000) && (((ifTag / 1000) % 10) < (int)M4Machine.MAXMEM)
                && ((ifTag / 100) % 10 == 0) && (((ifTag / 10) % 10) < (int)M4DataType.MAXDATA) &&
			    ((ifTag % 10) < (int)M4MatType.MAXMATRIX);
        }

        /// <summary>
        /// Only PC or MOTOROLA machines and NUMERIC or TEXT matrices pass. The data type must also
        /// have a known element size, which rules out tens digits of 6 to 9.
        /// </summary>
        public bool IsSupported()
        {
            if  (((ifTag / 1000) % 10) > (int)M4Machine.MOTOROLA)
                return false;
            if ((ifTag % 10) > (int)M4MatType.TEXT)
                return false;
            return (ElementSize() != 0);
        }

        /// <summary>
        /// A single Read call is used, so a short read fails instead of being retried.
        /// </summary>
        public bool readvalue(Stream fd, ref int val)
        {
            byte[] buffer = new byte[4];
            if (fd.Read(buffer, 0, 4) != 4)
                return false;
            // BitConverter reads in host byte order, so when bSwap is set the value goes through
            // byteSwapL afterwards.
            val = System.BitConverter.ToInt32(buffer, 0);
            if (bSwap)
                byteSwapL(ref val);
            return true;
        }

        public int ElementSize()
        {
            switch (Type)
            {
                case M4DataType.AGILENT_DOUBLE: // 0
                    return sizeof(double);
                case M4DataType.AGILENT_FLOAT:  // 1
                    return sizeof(float);
                case M4DataType.AGILENT_INTEGER:    // 2
                    return sizeof(int);
                case M4DataType.AGILENT_SHORT:  // 3
                    return sizeof(short);
                case M4DataType.AGILENT_UNSIGNED_SHORT: // 4
                    return sizeof(ushort);
                case M4DataType.AGILENT_BOOLEAN:    // 5
                    return sizeof(byte);
                default:
                    return 0;
            }
        }

        public bool WriteHeader(Stream fd)
        {
            try
            {
                // The writer is not disposed, because disposing a BinaryWriter also closes the
                // stream it wraps. BinaryWriter always writes the five ints little-endian.
                BinaryWriter bw = new BinaryWriter(fd);
                bw.Write(ifTag);
                bw.Write(irow);
                bw.Write(icol);
                bw.Write(iNoImag);
                bw.Write(iLenName);
                if (iLenName <= 0)
                    return false;
                // iLenName includes the trailing zero byte added by Set.
                bw.Write(Name, 0, iLenName);
                bw.Flush();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool Write(Stream fd)
        {
            if (!WriteHeader(fd))
                return false;
            return WriteData(fd);
        }

        public void Destroy()
        {
            Name = null;
            FreeData();
            m_pBuffer = null;
            // Destroy ends with Init, so every field returns to zero or null, including the tag
            // and shape.
            Init();
        }

        public bool IsComplex()
        {
            return (iNoImag != 0);
        }

        public bool IsVector()
        {
            // Both 1 by n and n by 1 count as vectors, a 1 by 1 matrix counts too, and 0 by 0 does
            // not.
            return (irow == 1 || icol == 1);
        }

        public bool Is2D()
        {
            return (irow > 1 && icol > 1);
        }

        public bool IsText()
        {
            return (MatType == M4MatType.TEXT);
        }

        public bool IsBool()
        {
            return (MatType == M4MatType.NUMERIC && Type == M4DataType.AGILENT_BOOLEAN);
        }

        public bool IsShort()
        {
            return (MatType == M4MatType.NUMERIC && Type == M4DataType.AGILENT_SHORT);
        }

        public bool IsInt()
        {
            return (MatType == M4MatType.NUMERIC &&
                (Type == M4DataType.AGILENT_INTEGER || Type == M4DataType.AGILENT_UNSIGNED_SHORT));
        }

        public bool IsFloat()
        {
            return (MatType == M4MatType.NUMERIC && Type == M4DataType.AGILENT_FLOAT);
        }

        public bool IsDouble()
        {
            return (MatType == M4MatType.NUMERIC && Type == M4DataType.AGILENT_DOUBLE);
        }

        public int Size()
        {
            return irow * icol;
        }

        public int Rows()
        {
            return irow;
        }

        public int Cols()
        {
            return icol;
        }

        public void Clear()
        {
            Destroy();
            // Afterwards the matrix is a 1 by 1 numeric PC matrix with type 0 and no name or data.
            ifTag = 0;
            icol = 1;
            irow = 1;
        }

        public void Set(string sName, M4DataType dataType, Array fReal, Array fImag, int nLen, bool bComplex,
            int nCols)
        {
            Clear();
            // Clear left the tag at 0, so this places the data type in the tens digit, with
            // machine PC and matrix type NUMERIC.
            ifTag += (int)dataType * 10;
            // With nCols above 1, integer division gives the rows. For example, nLen 12 and nCols
            // 3 give 4 by 3. Otherwise the data becomes an nLen by 1 column.
            if (nCols > 1)
            {
                irow = nLen / nCols;
                icol = nCols;
            }
            else
                irow = nLen;
            // An empty input yields a 0 by 0 matrix instead of 0 by 1.
            if (irow == 0)
                icol = 0;
            // A matrix is marked complex if either an imaginary array is given or bComplex is set,
            // even when the imaginary array is null.
            iNoImag = (fImag != null || bComplex) ? 1 : 0;
            byte[] text = System.Text.Encoding.ASCII.GetBytes(sName);
            // The new array is zero-filled, so copying the name's bytes leaves a terminating zero.
            // For example, "abc" gives iLenName 4.
            iLenName = text.Length + 1;
            Name = new byte[iLenName];
            Array.Copy(text, Name, text.Length);

            // For example, 12 doubles give 96 bytes. With zero elements or an unknown type, no
            // data buffer is made.
            int size = nLen * ElementSize();
            if (size <= 0)
                return;
            if (fReal != null)
            {
                Real = new byte[size];
                // Copies no more than the source holds, so a short source array leaves the rest of
                // the buffer zero.
                Buffer.BlockCopy(fReal, 0, Real, 0, Math.Min(size, Buffer.ByteLength(fReal)));
            }
            if (fImag != null)
            {
                Imag = new byte[size];
                Buffer.BlockCopy(fImag, 0, Imag, 0, Math.Min(size, Buffer.ByteLength(fImag)));
            }
        }

        /// <summary>
        /// Text is stored as one double per character in a 1 by n row. Each character is cast
        /// through byte, so every code is stored as 0 to 255.
        /// </summary>
        public void Set(string sName, string val)
        {
            double[] s = null;
            int nLen = val.Length;
            if (nLen > 0)
            {
                s = new double[nLen];
                for (int p = 0; p < nLen; ++p)
                    s[p] = (byte)val[p];
            }
            // nCols 1 makes an nLen by 1 column here, which the next lines turn into a 1 by nLen
            // row.
            Set(sName, M4DataType.AGILENT_DOUBLE, s, null, nLen, false, 1);
            if (nLen > 0)
            {
                icol = nLen;
                irow = 1;
            }
            // A tag of 1 means machine PC, type AGILENT_DOUBLE and matrix type TEXT, and it
            // replaces the tag set by the inner Set.
            ifTag = 1;
        }

        /// <summary>
        /// Packs booleans into one byte each, 1 for true and 0 for false. It returns null when nLen
        /// is below 1.
        /// </summary>
        public byte[] CharStar(bool[] real, int nLen)
        {
            if (nLen < 1)
                return null;
            byte[] p = new byte[nLen];
            for (int i = 0; i < nLen; ++i)
                p[i] = (byte)(real[i] ? 1 : 0);
            return p;
        }

        public void Set(string sName, bool[] real, bool[] imag, int nLen,
            bool bComplex, int nCols)
        {
            byte[] r = null;
            byte[] m = null;

            // Empty boolean input writes an empty matrix.
            if (nLen < 1)
                real = imag = null;

            if (real != null)
                r = CharStar(real, nLen);
            if (imag != null)
                m = CharStar(imag, nLen);
            // AGILENT_BOOLEAN has an element size of 1, matching the byte arrays.
            Set(sName, M4DataType.AGILENT_BOOLEAN, r, m, nLen, bComplex, nCols);
        }
        public void Set(string sName, short[] real, short[] imag, int nLen,
            bool bComplex, int nCols)
        {
            Set(sName, M4DataType.AGILENT_SHORT, real, imag, nLen, bComplex, nCols);
        }
        public void Set(string sName, int[] real, int[] imag, int nLen, bool bComplex, int nCols)
        {
            Set(sName, M4DataType.AGILENT_INTEGER, real, imag, nLen, bComplex, nCols);
        }
        public void Set(string sName, float[] fReal, float[] fImag, int nLen,
            bool bComplex, int nCols)
        {
            Set(sName, M4DataType.AGILENT_FLOAT, fReal, fImag, nLen, bComplex, nCols);
        }
        public void Set(string sName, double[] fReal, double[] fImag, int nLen,
            bool bComplex, int nCols)
        {
            Set(sName, M4DataType.AGILENT_DOUBLE, fReal, fImag, nLen, bComplex, nCols);
        }
    }
}

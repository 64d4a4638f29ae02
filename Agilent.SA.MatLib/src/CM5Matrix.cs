/*
 * Represents one level 5 MAT-file matrix as six elements: the matrix header, array flags,
 * dimensions, name, real part and imaginary part. The array flags carry the class ID in the low
 * byte and the complex bit. The dimension helpers classify the shape by how many dimensions exceed
 * 1. The Set overloads map each input type to a storage type and class. Text is stored as 16-bit
 * characters of class CHAR, and booleans as UINT8 bytes. Writing emits the matrix header, flags,
 * dimensions and name in that order, then the data.
 */
using System;

namespace Agilent.SA.MatLib
{
    public partial class CM5Matrix : CMMatrix
    {
        CM5Element m_header = new CM5Element();
        CM5Element m_flags = new CM5Element();
        CM5Element m_dims = new CM5Element();
        CM5Element m_name = new CM5Element();
        CM5Element m_real = new CM5Element();
        CM5Element m_imag = new CM5Element();
        byte[] m_pBuffer0;
        byte[] m_pBuffer1;

        public string GetName()
        {
            return m_name.AsString();
        }

        public bool IsComplex()
        {
            // Bit 0x800 of the first flags word is the complex flag.
            return (m_flags.AsUInt(0) & 0x800u) != 0u;
        }

        /// <summary>
        /// The low byte of the flags word is the class ID.
        /// </summary>
        M5ClassID ClassID() { return (M5ClassID)(int)(m_flags.AsUInt(0) & 0xFFu); }

        M5ClassID ToClassID(M5DataType dataType)
        {
            switch (dataType)
            {
                case M5DataType.INT8:
                    return M5ClassID.INT8;
                case M5DataType.UINT8:
                    return M5ClassID.UINT8;
                case M5DataType.INT16:
                    return M5ClassID.INT16;
                case M5DataType.UINT16:
                    return M5ClassID.UINT16;
                case M5DataType.INT32:
                    return M5ClassID.INT32;
                case M5DataType.UINT32:
                    return M5ClassID.UINT32;
                case M5DataType.SINGLE:
                    return M5ClassID.SINGLE;
                case M5DataType.DOUBLE:
                    return M5ClassID.DOUBLE;
                case M5DataType.INT64:
                    return M5ClassID.INT64;
                case M5DataType.UINT64:
                    return M5ClassID.UINT64;
                default:
                    // Types without a matching class, such as MATRIX or the UTF types, map to -1.
                    return (M5ClassID)(-1);
            }
        }

        public void Set(string sName, string val)
        {
            int nLen = val.Length;
            ushort[] s = null;
            if (nLen > 0)
            {
                s = new ushort[nLen];
                for (int i = 0; i < nLen; ++i)
                    s[i] = (ushort)(val[i] & 255);
            }
            Set(sName, M5DataType.UINT16, s, null, nLen, false, 1);
            // The class becomes CHAR, overriding the numeric class of the UINT16 data.
            SetClass(M5ClassID.CHAR);
            SetDimensions(nLen, true);
        }

        public byte[] CharStar(bool[] real, int nLen)
        {
            if (nLen < 1)
                return null;
            byte[] p = new byte[nLen];
            for (int i = 0; i < nLen; ++i)
                p[i] = (byte)(real[i] ? 1 : 0);
            return p;
        }

        public void Set(string sName, bool[] real, bool[] imag, int nLen, bool bComplex, int nCols)
        {
            // Note, booleans must be stored as uchar values (bytes), because
            // Matlab expects them that way.
            byte[] r = null;
            byte[] m = null;
            if (nLen < 1)
                real = imag = null;
            if (real != null)
                r = CharStar(real, nLen);
            if (imag != null)
                m = CharStar(imag, nLen);
            Set(sName, M5DataType.UINT8, r, m, nLen, bComplex, nCols);
        }

        public void Set(string sName, short[] real, short[] imag, int nLen, bool bComplex, int nCols)
        {
            Set(sName, M5DataType.INT16, real, imag, nLen, bComplex, nCols);
        }
        public void Set(string sName, int[] real, int[] imag, int nLen, bool bComplex, int nCols)
        {
            Set(sName, M5DataType.INT32, real, imag, nLen, bComplex, nCols);
        }
        public void Set(string sName, float[] fReal, float[] fImag, int nLen, bool bComplex, int nCols)
        {
            Set(sName, M5DataType.SINGLE, fReal, fImag, nLen, bComplex, nCols);
        }
        public void Set(string sName, double[] fReal, double[] fImag, int nLen, bool bComplex, int nCols)
        {
            Set(sName, M5DataType.DOUBLE, fReal, fImag, nLen, bComplex, nCols);
        }

        /// <summary>
        /// Product of all dimensions. For example, [3, 4] gives 12, and no dimensions give 0.
        /// </summary>
        int DimSize()
        {
            if (m_dims.Count < 1)
                return 0;
            int val = 1;
            for (int index = 0; index < m_dims.Count; ++index)
                val *= m_dims.AsInt(index);
            return val;
        }
        /// <summary>
        /// The first dimension above 1, or 1 if there is none. For example, [1, 5] gives 5.
        /// </summary>
        int DimZeroColumn()
        {
            if (m_dims.Count < 1)
                return 0;
            for (int index = 0; index < m_dims.Count; ++index)
                if (m_dims.AsInt(index) > 1)
                    return m_dims.AsInt(index);
            return 1;
        }
        /// <summary>
        /// The second dimension above 1. For example, [3, 4] gives 4, while [1, 5] gives 1 because
        /// only one dimension exceeds 1.
        /// </summary>
        int DimCols()
        {
            if (m_dims.Count < 1)
                return 0;
            int val = 1;
            for (int index = 0; index < m_dims.Count; ++index)
                if (m_dims.AsInt(index) > 1)
                {
                    if (val > 1)
                        return m_dims.AsInt(index);
                    val = m_dims.AsInt(index);
                }
            return 1;
        }
        /// <summary>
        /// True when at most one dimension exceeds 1, so [1, 1] and [1, 5] pass and [3, 4] fails.
        /// </summary>
        bool IsVector()
        {
            if (m_dims.Count < 1)
                return false;
            bool result = false;
            for (int index = 0; index < m_dims.Count; ++index)
                if (m_dims.AsInt(index) > 1)
                {
                    if (result)
                        return false;
                    result = true;
                }
            return true;
        }
        /// <summary>
        /// True only when exactly two dimensions exceed 1.
        /// </summary>
        bool IsMatrix()
        {
            if (m_dims.Count < 1)
                return false;
            int index, nCnt = 0;
            for (index = 0; index < m_dims.Count; ++index)
                if (m_dims.AsInt(index) > 1)
                    ++nCnt;
            return (nCnt == 2);
        }

        public bool IsString()
        {
            return (ClassID() == M5ClassID.CHAR);
        }
        public bool IsBool()
        {
            // Booleans are written as UINT8, so every UINT8 class reads as bool.
            return (ClassID() == M5ClassID.UINT8);
        }
        /// <summary>
        /// INT8 data is reported as short, UINT16 as int and UINT32 as double, so each value fits
        /// the wider type.
        /// </summary>
        public bool IsShort()
        {
            return (ClassID() == M5ClassID.INT16 || ClassID() == M5ClassID.INT8);
        }
        public bool IsInt()
        {
            return (ClassID() == M5ClassID.INT32 || ClassID() == M5ClassID.UINT16);
        }
        public bool IsFloat()
        {
            return (ClassID() == M5ClassID.SINGLE);
        }
        public bool IsDouble()
        {
            return (ClassID() == M5ClassID.DOUBLE || ClassID() == M5ClassID.UINT32);
        }

        public bool WriteHeader(CFileIO fd)
        {
            // Only the header part of the matrix element is written here, and the sub-elements
            // follow in the order readers expect.
            if (!m_header.WriteHeader(fd))
                return false;
            if (!m_flags.Write(fd))
                return false;
            if (!m_dims.Write(fd))
                return false;
            if (!m_name.Write(fd))
                return false;
            return true;
        }

        public bool Write(CFileIO fd)
        {
            if (!WriteHeader(fd))
                return false;

            return WriteData(fd);
        }

        public void Destroy()
        {
            m_pBuffer0 = null;
            m_pBuffer1 = null;
            m_header.Destroy();
            m_flags.Destroy();
            m_dims.Destroy();
            m_name.Destroy();
            m_real.Destroy();
            m_imag.Destroy();
        }
    }
}

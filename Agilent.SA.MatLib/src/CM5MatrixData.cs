using System;

namespace Agilent.SA.MatLib
{
    public partial class CM5Matrix
    {
        /// <summary>
        /// Builds a column vector, or a matrix of nLen / nCols rows when nCols is above 1. It is
        /// complex when an imaginary array is given, or when bComplex asks for an all-zero
        /// imaginary part.
        /// </summary>
        public void Set(string sName, M5DataType dataType, Array real, Array imag, int nLen, bool bComplex,
            int nCols)
        {
            Destroy();
            bComplex = bComplex || imag != null;
            m_flags.SetUInt(new uint[] { (uint)ToClassID(dataType) | (bComplex ? 0x800u : 0u), 0u }, 2);
            if (nCols > 1)
                m_dims.SetInt(new int[] { nLen / nCols, nCols }, 2);
            else
                SetDimensions(nLen, false);
            m_name.SetString(sName);
            m_real.Set(real, dataType, nLen);
            m_imag.Set(imag, dataType, bComplex ? nLen : 0);
            // The array tag's byte count covers every subelement with its padding.
            m_header.Type = M5DataType.MATRIX;
            m_header.SetByteSize(m_flags.TotalSize() + m_dims.TotalSize() + m_name.TotalSize() +
                m_real.TotalSize() + (bComplex ? m_imag.TotalSize() : 0));
        }

        public void SetClass(M5ClassID classID)
        {
            m_flags.SetUInt(new uint[] { (m_flags.AsUInt(0) & ~0xFFu) | (uint)classID, 0u }, 2);
        }

        /// <summary>
        /// A 1 by nLen row, or an nLen by 1 column.
        /// </summary>
        public void SetDimensions(int nLen, bool bRow)
        {
            m_dims.SetInt(bRow ? new int[] { 1, nLen } : new int[] { nLen, 1 }, 2);
        }

        public bool WriteData(CFileIO fd)
        {
            if (!m_real.Write(fd))
                return false;
            return !IsComplex() || m_imag.Write(fd);
        }

        /// <summary>
        /// Reads the array tag, flags, dimensions and name at the current position, then only the
        /// tags of the real and imaginary data, which ReadData reads.
        /// </summary>
        public bool ReadHeader(CFileIO fd, bool bSwap)
        {
            Destroy();
            if (!m_header.ReadHeader(fd, bSwap) || !m_header.IsMatrix())
                return false;
            if (!ReadElement(fd, m_flags, bSwap) || !ReadElement(fd, m_dims, bSwap) ||
                !ReadElement(fd, m_name, bSwap))
                return false;
            if (!m_real.ReadHeader(fd, bSwap))
                return false;
            return !IsComplex() || (fd.Seek(m_real.TotalSize()) && m_imag.ReadHeader(fd, bSwap));
        }

        static bool ReadElement(CFileIO fd, CM5Element element, bool bSwap)
        {
            return element.ReadHeader(fd, bSwap) && element.ReadData(fd, 0, -1) && fd.Seek(element.TotalSize());
        }

        public bool ReadData(CFileIO fd, int nOffset, int nCnt)
        {
            if (!m_real.ReadData(fd, nOffset, nCnt))
                return false;
            return !IsComplex() || m_imag.ReadData(fd, nOffset, nCnt);
        }

        public int Size()
        {
            return DimSize();
        }

        public double GetReal(int i)
        {
            return m_real.GetDouble(i);
        }

        public double GetImag(int i)
        {
            return m_imag.GetDouble(i);
        }
    }
}

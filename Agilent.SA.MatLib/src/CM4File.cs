/*
 * Reads and writes level 4 MAT-file matrices on one Stream through a single reused CM4Matrix. Each
 * Write call refills that matrix from the caller's data with Set and writes it straight away.
 * Reads move to the offset after the previous matrix, read the next header and then the data.
 */
using System.IO;

namespace Agilent.SA.MatLib
{
    public partial class CM4File : CMFile
    {
        Stream m_fd;
        CM4Matrix m_matrix = new CM4Matrix();
        /// <summary>
        /// While set, the current matrix's header counts as already read, so the next read neither
        /// seeks nor reads another header.
        /// </summary>
        bool m_bHeaderPending;

        public void Close()
        {
            if (m_fd != null)
                m_fd.Close();
            m_fd = null;
        }

        public CMMatrix ReadHeader()
        {
            if (!m_bHeaderPending)
            {
                // NextOffset comes from the previously read matrix. A value of zero or less leaves
                // the stream where it is.
                if (m_matrix.NextOffset() > 0)
                    m_fd.Seek(m_matrix.NextOffset(), SeekOrigin.Begin);
                if (!m_matrix.ReadHeader(m_fd))
                    return null;
            }
            m_bHeaderPending = false;
            return m_matrix;
        }

        public CMMatrix ReadData(int nOffset, int nCnt)
        {
            if (!m_matrix.ReadData(m_fd, nOffset, nCnt))
                return null;
            return m_matrix;
        }

        /// <summary>
        /// Unlike ReadHeader, a failed data read returns null and leaves m_bHeaderPending as it
        /// was.
        /// </summary>
        public CMMatrix ReadMatrix()
        {
            if (!m_bHeaderPending)
            {
                if (m_matrix.NextOffset() > 0)
                    m_fd.Seek(m_matrix.NextOffset(), SeekOrigin.Begin);
                if (!m_matrix.ReadHeader(m_fd))
                    return null;
            }
            // An offset of 0 with a count of -1 asks for all the data.
            if (!m_matrix.ReadData(m_fd, 0, -1))
                return null;
            m_bHeaderPending = false;
            return m_matrix;
        }

        public bool Write(string sName, string val)
        {
            // Set replaces the shared matrix completely, so an earlier matrix from this file is
            // lost.
            m_matrix.Set(sName, val);
            return m_matrix.Write(m_fd);
        }

        public bool Write(string sName, bool[] real, bool[] imag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, real, imag, nLen, bComplex, nCols);
            return m_matrix.Write(m_fd);
        }

        public bool Write(string sName, short[] real, short[] imag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, real, imag, nLen, bComplex, nCols);
            return m_matrix.Write(m_fd);
        }

        public bool Write(string sName, int[] real, int[] imag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, real, imag, nLen, bComplex, nCols);
            return m_matrix.Write(m_fd);
        }

        public bool Write(string sName, float[] fReal, float[] fImag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, fReal, fImag, nLen, bComplex, nCols);
            return m_matrix.Write(m_fd);
        }

        public bool Write(string sName, double[] fReal, double[] fImag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, fReal, fImag, nLen, bComplex, nCols);
            return m_matrix.Write(m_fd);
        }
    }
}

/*
 * Handles level 5 MAT-file output and data reads. CM5FileHdr builds the fixed-size text, version
 * and endian header. CM5File keeps one reused CM5Matrix and sends writes through a CFileDisk
 * wrapper. Data reads go through a CFileZDisk wrapper when one is set, and through the disk
 * otherwise. Close closes the stream and drops both wrappers, so neither is left pointing at a
 * closed stream.
 */
using System;
using System.IO;
using System.Text;

namespace Agilent.SA.MatLib
{
    public partial class CM5FileHdr
    {
        /// <summary>
        /// 124 text bytes followed by a terminating zero.
        /// </summary>
        byte[] m_text = new byte[125];
        short m_version;
        byte[] m_endian = new byte[2];
        bool m_bSwap;

        public void Set(string description)
        {
            Init();
            byte[] text = Encoding.ASCII.GetBytes(description);
            int i = text.Length;
            // Longer descriptions are cut to 124 bytes, and shorter ones are padded with spaces.
            // For example, "abc" gives 3 letters, 121 spaces and a zero.
            if (i > 124)
                i = 124;
            Array.Copy(text, m_text, i);
            for (; i < 124; ++i)
                m_text[i] = (byte)' ';
            m_text[i] = 0;
            // Version 0x0100 with the endian mark 'I','M'.
            m_version = 0x0100;
            m_endian[0] = (byte)'I';
            m_endian[1] = (byte)'M';
        }

        public void Init()
        {
            m_text[0] = 0;
            m_version = 0;
            m_endian[1] = 0;
            m_endian[0] = 0;
            m_bSwap = false;
        }
    }

    public partial class CM5File : CMFile
    {
        Stream m_fd;
        CM5Matrix m_matrix = new CM5Matrix();
        CFileDisk m_disk;
        CFileZDisk m_zdisk;

        public void Close()
        {
            if (m_fd != null)
                m_fd.Close();
            m_fd = null;
            if (m_disk != null)
                m_disk.Attach(null);
            m_disk = null;
            m_zdisk = null;
        }

        public bool Write(string sName, string val)
        {
            m_matrix.Set(sName, val);
            // Writes go through the disk wrapper, never the compressed one, so that wrapper must
            // be attached first.
            return m_matrix.Write(m_disk);
        }

        public bool Write(string sName, bool[] real, bool[] imag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, real, imag, nLen, bComplex, nCols);
            return m_matrix.Write(m_disk);
        }

        public bool Write(string sName, short[] real, short[] imag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, real, imag, nLen, bComplex, nCols);
            return m_matrix.Write(m_disk);
        }

        public bool Write(string sName, int[] real, int[] imag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, real, imag, nLen, bComplex, nCols);
            return m_matrix.Write(m_disk);
        }

        public bool Write(string sName, float[] fReal, float[] fImag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, fReal, fImag, nLen, bComplex, nCols);
            return m_matrix.Write(m_disk);
        }

        public bool Write(string sName, double[] fReal, double[] fImag, int nLen, bool bComplex, int nCols)
        {
            m_matrix.Set(sName, fReal, fImag, nLen, bComplex, nCols);
            return m_matrix.Write(m_disk);
        }

        public CMMatrix ReadData(int nOffset, int nCnt)
        {
            // A compressed element is read through its inflating wrapper.
            CFileIO fd = (m_zdisk != null) ? (CFileIO)m_zdisk : m_disk;
            if (!m_matrix.ReadData(fd, nOffset, nCnt))
                return null;
            return m_matrix;
        }
    }
}

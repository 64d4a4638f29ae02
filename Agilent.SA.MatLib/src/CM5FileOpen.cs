using System;
using System.Buffers.Binary;
using System.IO;

namespace Agilent.SA.MatLib
{
    public partial class CM5FileHdr
    {
        /// <summary>
        /// Writes the 128-byte file header: 124 bytes of text, the version and the 'IM' mark, in
        /// host byte order.
        /// </summary>
        public bool Write(CFileIO fd)
        {
            byte[] p = new byte[128];
            Array.Copy(m_text, p, 124);
            BitConverter.TryWriteBytes(new Span<byte>(p, 124, 2), m_version);
            p[126] = m_endian[0];
            p[127] = m_endian[1];
            return fd.Write(p, 128, 1) == 1;
        }

        /// <summary>
        /// Returns false when the mark is neither 'IM' nor 'MI', that is, for no version 5 file.
        /// 'MI' means the file was written in the other byte order.
        /// </summary>
        public bool Read(CFileIO fd)
        {
            Init();
            byte[] p = new byte[128];
            if (fd.Read(p, 128, 1) != 1)
                return false;
            Array.Copy(p, m_text, 124);
            m_endian[0] = p[126];
            m_endian[1] = p[127];
            m_bSwap = (m_endian[0] == 'M' && m_endian[1] == 'I');
            if (!m_bSwap && !(m_endian[0] == 'I' && m_endian[1] == 'M'))
                return false;
            m_version = BitConverter.ToInt16(p, 124);
            if (m_bSwap)
                m_version = BinaryPrimitives.ReverseEndianness(m_version);
            return true;
        }

        public bool IsSwapped()
        {
            return m_bSwap;
        }
    }

    public partial class CM5File
    {
        CM5FileHdr m_hdr = new CM5FileHdr();
        /// <summary>
        /// The top-level element last read, compressed or not; the next one starts past it.
        /// </summary>
        CM5Element m_tag = new CM5Element();

        public bool Open(string fileName, AccessType access)
        {
            m_fd = (access == AccessType.Write) ? File.Create(fileName) : File.OpenRead(fileName);
            m_disk = new CFileDisk();
            m_disk.Attach(m_fd);
            m_tag.Destroy();
            if (access == AccessType.Write)
            {
                m_hdr.Set("MATLAB 5.0 MAT-file");
                return m_hdr.Write(m_disk);
            }
            m_tag.Offset = 128;
            if (m_hdr.Read(m_disk))
                return true;
            Close();
            return false;
        }

        /// <summary>
        /// A compressed element holds one matrix element, read through the decompressor.
        /// </summary>
        public CMMatrix ReadHeader()
        {
            if (!m_disk.Seek(m_tag.TotalSize()) || !m_tag.ReadHeader(m_disk, m_hdr.IsSwapped()))
                return null;
            m_zdisk = null;
            CFileIO fd = m_disk;
            if (m_tag.IsCompressed())
            {
                m_zdisk = new CFileZDisk();
                m_zdisk.Open(m_fd, m_tag.ByteOffset(), m_tag.ByteSize());
                fd = m_zdisk;
            }
            else if (!m_disk.Seek(m_tag.Offset))
                return null;
            if (!m_matrix.ReadHeader(fd, m_hdr.IsSwapped()))
                return null;
            return m_matrix;
        }

        public CMMatrix ReadMatrix()
        {
            if (ReadHeader() == null)
                return null;
            return ReadData(0, -1);
        }
    }
}

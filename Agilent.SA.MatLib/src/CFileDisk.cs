/*
 * Adapts an ordinary Stream to the CFileIO interface used by the matrix code. Attach must be
 * called before any other member, and Close closes the attached stream. Positions are absolute
 * byte offsets truncated to int, and Read and Write count whole elements of nSize bytes.
 */
using System.IO;

namespace Agilent.SA.MatLib
{
    public class CFileDisk : CFileIO
    {
        Stream m_fd;

        public void Attach(Stream fd)
        {
            m_fd = fd;
        }

        public override int Tell()
        {
            return (int)m_fd.Position;
        }

        public override bool Seek(int offset)
        {
            try
            {
                m_fd.Seek(offset, SeekOrigin.Begin);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public override uint Read(byte[] p, uint nSize, uint nCnt)
        {
            if (nSize == 0 || nCnt == 0)
                return 0;
            // A partial last element is dropped by the division. For example, 20 bytes read with
            // nSize 8 returns 2.
            int nGot = ReadFully(m_fd, p, (int)(nSize * nCnt));
            return (uint)nGot / nSize;
        }

        public override uint Write(byte[] p, uint nSize, uint nCnt)
        {
            try
            {
                m_fd.Write(p, 0, (int)(nSize * nCnt));
                return nCnt;
            }
            catch (IOException)
            {
                return 0;
            }
        }

        public override bool Eof()
        {
            // Reports end of file once the position reaches or passes the stream length.
            return m_fd.Position >= m_fd.Length;
        }

        public override void Close()
        {
            if (m_fd != null)
                m_fd.Close();
            m_fd = null;
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than asked for, so this loops until count bytes
        /// arrive.
        /// </summary>
        internal static int ReadFully(Stream fd, byte[] buffer, int count)
        {
            int total = 0;
            while (total < count)
            {
                int n = fd.Read(buffer, total, count - total);
                // A zero return means the stream has ended, so the bytes gathered so far are
                // returned.
                if (n <= 0)
                    break;
                total += n;
            }
            return total;
        }
    }
}

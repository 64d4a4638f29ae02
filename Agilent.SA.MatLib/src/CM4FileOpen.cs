using System.IO;

namespace Agilent.SA.MatLib
{
    public partial class CM4File
    {
        /// <summary>
        /// A version 4 file has no file header, so reading checks the first matrix header and
        /// keeps it pending for the first ReadHeader.
        /// </summary>
        public bool Open(string fileName, AccessType access)
        {
            if (access == AccessType.Write)
            {
                m_fd = File.Create(fileName);
                return true;
            }
            m_fd = File.OpenRead(fileName);
            m_bHeaderPending = m_matrix.ReadHeader(m_fd);
            if (!m_bHeaderPending)
                Close();
            return m_bHeaderPending;
        }
    }
}

namespace Agilent.SA.MatLib.MatUtil
{
    /// <summary>
    /// Owns a byte buffer that Free releases.
    /// </summary>
    public class StringConvert
    {
        byte[] m_pText;

        public void Free()
        {
            m_pText = null;
        }

        public byte[] Text()
        {
            return m_pText;
        }
    }
}

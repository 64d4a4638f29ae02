namespace Agilent.SA.MatLib.MatUtil
{
    /// <summary>
    /// Owns a byte buffer that Free releases.
    /// </summary>
    public class StringConvert
    {
        byte[] m_pText;

        /// <summary>
        /// Holds text as ASCII bytes with a terminating zero.
        /// </summary>
        public StringConvert(string text)
        {
            m_pText = System.Text.Encoding.ASCII.GetBytes(text + "\0");
        }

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

namespace Agilent.SA.MatLib
{
    /// <summary>
    /// What MatFile asks of a file of either version; CM4File and CM5File are its two forms.
    /// </summary>
    public interface CMFile
    {
        /// <summary>
        /// Returns false, with the file closed, when a file to read is not of this version.
        /// </summary>
        bool Open(string fileName, AccessType access);
        void Close();
        CMMatrix ReadHeader();
        CMMatrix ReadData(int nOffset, int nCnt);
        bool Write(string sName, short[] real, short[] imag, int nLen, bool bComplex, int nCols);
        bool Write(string sName, int[] real, int[] imag, int nLen, bool bComplex, int nCols);
        bool Write(string sName, float[] fReal, float[] fImag, int nLen, bool bComplex, int nCols);
        bool Write(string sName, double[] fReal, double[] fImag, int nLen, bool bComplex, int nCols);
    }
}

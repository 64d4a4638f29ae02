namespace Agilent.SA.MatLib
{
    /// <summary>
    /// What MatFile asks of a matrix of either version: its key and the values read by the last
    /// ReadData, as doubles, which hold every short, int and float exactly.
    /// </summary>
    public interface CMMatrix
    {
        string GetName();
        bool IsComplex();
        bool IsShort();
        bool IsInt();
        bool IsFloat();
        bool IsDouble();
        int Size();
        double GetReal(int i);
        double GetImag(int i);
    }
}

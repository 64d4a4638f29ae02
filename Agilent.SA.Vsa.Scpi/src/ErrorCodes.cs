namespace Agilent.SA.Vsa.Scpi
{
    /// <summary>
    /// Negative values follow the standard SCPI error numbers; positive values are specific to this
    /// plug-in.
    /// </summary>
    public enum ErrorCodes
    {
        UndefinedHeader = -113,
        SyntaxError = -102,
        UnhandledException = 100,
        ConnectionError = 130,
        ObjectNotFound = 140,
        NotValidForCurrentConfig = 150,
        InvalidArgument = 160,
        InvalidUnits = 161,
        InvalidIndex = 162,
        Deprecated = 200
    };
}

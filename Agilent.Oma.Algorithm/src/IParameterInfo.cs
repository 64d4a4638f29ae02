using System;

namespace Agilent.Oma.Algorithm
{
  /// <summary>
  /// Implemented by algorithms whose tunable parameters a generic UI can build controls for.
  /// </summary>
  [CLSCompliant(true)]
  public interface IParameterInfo
  {
    /// <summary>
    /// Get information about parameters for processing algorithm,
    /// for use in a generic UI building scenario
    /// </summary>
    ParameterInfo[] ParamInfo
    {
      get;
    }
  
  }
}

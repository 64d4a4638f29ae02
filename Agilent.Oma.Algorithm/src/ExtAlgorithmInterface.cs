using System;

namespace Agilent.Oma.Algorithm
{
  /// <summary>
  /// Plug-ins derive from this rather than the base class; it fixes the interface ID and adds the
  /// processing call.
  /// </summary>
  [CLSCompliant(true)]
  public abstract class ExtAlgorithmInterface: AlgorithmInterfaceBase
  {
    /// <summary>
    /// Returns the interface ID. This is an integral part of the upper core interface and cannot be modified.
    /// </summary>
    public sealed override int InterfaceId
    {
      // Fixed at 3 for this contract; a host checking the ID would reject a plug-in if this
      // changed.
      get { return 3; }
    }

    /// <summary>
    /// Execute one processing step over a set of time samples.
    /// </summary>
    /// <param name="dataIn">
    /// Trace samples stored as a complex array and accessed as doubles:
    /// buffer[bufferIndex][sampleIndex * 2] = the sample at time sampleIndex * timeStep
    /// real part as conventional double, the imaginary part is stored in [sampleIndex * 2 + 1].
    /// </param>
    /// <param name="dataOut">
    /// The processed trace samples, in the same layout as dataIn.
    /// </param>
    /// <param name="sampleRate">
    /// Sample rate in samples/s.
    /// </param>
    /// <param name="symbolRate">
    /// Symbol rate in symbols/s.
    /// </param>
    /// <param name="procParam">
    /// The set of processsing parameters.
    /// </param>
    /// <param name="firstCall">
    /// When @c nonzero, this is the first call of this processing since any process parameters have changed.
    /// This call would present new or different process parameters to the algotithm, and would be a good time
    /// to rebuild a mutli-tap filter or regenerate static tables that are only dependent on the process parameters.
    /// </param>
    public abstract void Preprocess(double[][] dataIn, out double[][] dataOut, ref double sampleRate, double symbolRate, double[] procParam, int firstCall);
  }
}

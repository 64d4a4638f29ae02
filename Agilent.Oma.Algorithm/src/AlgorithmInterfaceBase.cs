using System;

namespace Agilent.Oma.Algorithm
{
  /// <summary>
  /// This is the base class for any algorithm that is to be supported by OMA.
  /// Do not inherit from this directly, instead use one of the derived
  /// classes that provide specific formats.
  /// </summary>
  [CLSCompliant(true)]
  public abstract class AlgorithmInterfaceBase : MarshalByRefObject
  {
    /// <summary>
    /// Override in derived class to specify a name for this algorithm.
    /// </summary>
    public abstract string Name
    {
      get;
    }

    /// <summary>
    /// Identifies which host interface contract a derived class implements; sealed in derived
    /// classes so plug-ins cannot change it.
    /// </summary>
    public abstract int InterfaceId
    {
      // Each derived contract returns its own fixed value.
      get; 
    }


    /// <summary>
    /// Returns Name so lists and debug views show the algorithm by name; a null Name yields null
    /// here.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }


    /// <summary>
    /// This tells .Net not to end this remoting object except via exception or some such.
    /// </summary>
    public override Object InitializeLifetimeService()
    {
      // A null lease means the remoting proxy never expires from idle time, so hosts in other
      // application domains keep working.
      return null;
    }
  }
}

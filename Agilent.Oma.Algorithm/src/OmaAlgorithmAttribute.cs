/*
 * Marks an algorithm class, once and without inheritance, with its supported modulation formats
 * and channel count; the three constructors let either value be left out, defaulting formats to an
 * empty array and channels to zero.
 */
using System;

namespace Agilent.Oma.Algorithm
{
  [Serializable]
  [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
  [CLSCompliant(true)]
  public sealed class OmaAlgorithmAttribute : Attribute
  {
    public OmaAlgorithmAttribute(String[] supportedModulationFormats, int numberOfChannels)
    {
      SupportedModulationFormats = supportedModulationFormats;
      NumberOfChannels = numberOfChannels;
    }

    public OmaAlgorithmAttribute(String[] supportedModulationFormats)
    {
      SupportedModulationFormats = supportedModulationFormats;
      NumberOfChannels = 0;
    }

    public OmaAlgorithmAttribute(int numberOfChannels)
    {
      // An empty array rather than null, so callers can enumerate the formats without a null check
      // when only a channel count is given.
      SupportedModulationFormats = new String[0];
      NumberOfChannels = numberOfChannels;
    }

    public String[] SupportedModulationFormats { get; set; }

    public int NumberOfChannels { get; set; }
  }
}

using System;
using System.Collections.Generic;

namespace Agilent.Oma.Algorithm
{
  /// <summary>
  /// Serializable because it is returned by value to hosts in other application domains.
  /// </summary>
  [Serializable]
  [CLSCompliant(true)]
  public class ParameterInfo
  {
    /// <summary>
    /// The name of this parameter.
    /// </summary>
    public String Name;
    /// <summary>
    /// The unit this parameter is measured in.
    /// </summary>
    public String Unit;

    /// <summary>
    /// Minimum value allowed for this parameter.
    /// May be NaN if not applicable.
    /// </summary>
    public double MinValue;

    /// <summary>
    /// Maximum value allowed for this parameter.
    /// May be NaN if not applicable.
    /// </summary>
    public double MaxValue;

    /// <summary>
    /// Default value for this parameter
    /// </summary>
    public double DefaultValue;

    /// <summary>
    /// Array of literal values that are allowed, if applicable.
    /// Should be null when the minValue and/or maxValue are filled in.
    /// </summary>
    public double[] AllowedValues;

    /// <summary>
    /// List of allowed values and corresponding text strings.
    /// </summary>
    public String NameValuePairs;

    /// <summary>
    /// A short description of this parameter
    /// </summary>
    public String Description;

    /// <summary>
    /// Defaults leave MinValue and MaxValue as NaN and AllowedValues as an empty array, so an unset
    /// range reads as not applicable. DefaultValue stays 0.0 unless set.
    /// </summary>
    public ParameterInfo()
    {
      Name = "";
      Unit = "";
      NameValuePairs = "";
      // Empty rather than null, so consumers can iterate without a null check.
      AllowedValues = new double[0];
      MinValue = Double.NaN;
      MaxValue = Double.NaN;
      Description = "";
    }
  }

}

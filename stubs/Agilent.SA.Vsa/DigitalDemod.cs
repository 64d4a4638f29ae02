// Stand-in for the analyzer application's digital demodulation measurement extension: format, filters, compensation, sync patterns.
using System;
using System.Collections.Generic;
using System.IO;

namespace Agilent.SA.Vsa.DigitalDemod
{
    public enum Format { Bpsk, Qpsk, Psk8, Qam16, Qam64, Apsk16, Apsk32, StarQam32, Msk }
    public enum CpmIndex { Index1, Index2, Index3 }
    public enum EqualizerMode { Run, Hold }
    public enum MeasurementFilter { None, Rectangular, RootRaisedCosine, Gaussian }
    public enum ReferenceFilter { Rectangular, RaisedCosine, Gaussian }
    public enum Standard { Custom, Gsm, Bluetooth }

    public partial class MeasurementExtension
    {
        private Dictionary<string, string> _SyncPatterns = new Dictionary<string, string>();
        private string _ActiveSyncPattern = "";

        public Format Format { get; set; } = Format.Qpsk;
        public double SymbolRate { get; set; } = 1e6;
        public int PointsPerSymbol { get; set; } = 5;
        public int ResultLength { get; set; } = 100;
        public double SearchLength { get; set; } = 1e-3;
        public MeasurementFilter MeasurementFilter { get; set; } = MeasurementFilter.RootRaisedCosine;
        public ReferenceFilter ReferenceFilter { get; set; } = ReferenceFilter.RaisedCosine;
        public DataRegister ReferenceFilterRegister { get; set; }
        public DataRegister MeasurementFilterRegister { get; set; }
        public double FilterAlphaBT { get; set; } = 0.35;
        public bool IsFilteredByReceiver { get; set; }
        public bool IsUserReferenceFilterLikeHalfSine { get; set; }
        public double ApskRing2Ratio { get; set; } = 2.57;
        public double ApskRing3Ratio { get; set; } = 4.33;
        public double StarQamRing2Ratio { get; set; } = 2;
        public double StarQamRing3Ratio { get; set; } = 3;
        public double StarQamRing4Ratio { get; set; } = 4;
        public CpmIndex CpmIndex { get; set; }
        public bool IsCpmIndexAuto { get; set; } = true;
        public bool IsLowSignalNoiseRatio { get; set; }
        public bool IsIQImpairmentEstimationPointsPerSymbol { get; set; }
        public bool IsEqualized { get; set; }
        public EqualizerMode EqualizerMode { get; set; }
        public double EqualizerConvergence { get; set; } = 1e-8;
        public int EqualizerFilterLength { get; set; } = 21;
        public double ClockAdjustment { get; set; }
        public double UserRotate { get; set; }
        public bool IsNormalized { get; set; } = true;
        public bool IsFrequencyMirrored { get; set; }
        public bool IsOffsetQpskIQAligned { get; set; }
        public bool IsPulseSearchEnabled { get; set; }
        public bool IsConstellationSyncSearchEnabled { get; set; }
        public int SyncOffset { get; set; }
        public string StateDefinitionLines { get; private set; } = "";

        /// <summary>The name of the active sync pattern; a name set here is kept among the patterns.</summary>
        public string ActiveSyncPattern
        {
            get { return _ActiveSyncPattern; }
            set { _SyncPatterns[value] = value; _ActiveSyncPattern = value; }
        }

        public string GetSyncPattern(string name)
        {
            string pattern;
            if (!_SyncPatterns.TryGetValue(name, out pattern))
                throw new ArgumentException("No sync pattern named " + name);
            return pattern;
        }

        public bool RemoveSyncPattern(string name)
        {
            if (name == _ActiveSyncPattern)
                _ActiveSyncPattern = "";
            return _SyncPatterns.Remove(name);
        }

        /// <summary>The equalizer here keeps no adapted state, so there is nothing to clear.</summary>
        public void EqualizerReset()
        {
        }

        public void Preset(Standard standard)
        {
            // The standard argument is never read, so presets for different standards all give the
            // same result here. The analyzer application's preset to a standard sets format,
            // symbol rate and filters for that standard.
            ExtensionPreset.Restore(this);
        }

        public void PresetStateDefinitions()
        {
            StateDefinitionLines = "";
        }

        /// <summary>Reads the state definitions file, one definition a line; a missing file throws.</summary>
        public void RecallStateDefinitionsFile(string fileName)
        {
            StateDefinitionLines = string.Join(",", File.ReadAllLines(fileName));
        }
    }
}

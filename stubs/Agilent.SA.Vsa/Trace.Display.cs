// Stand-in for the analyzer application's trace display settings: visibility, data names, demod table and spectrogram settings, window arrangement and trace files.
using System;
using System.IO;
using System.Linq;

namespace Agilent.SA.Vsa
{
    public enum TraceTableFormat { Binary, Hexadecimal }
    public enum TraceTableBitOrder { MsbFirst, LsbFirst }
    public enum TraceSymbolShape { Dot, Bar }
    public enum SpecColorMapType { Color, Grayscale, User }

    [Flags]
    public enum ArrangeWindowHints { Order_Default = 1, Proportions_ContentRetained = 2 }

    public partial class TraceCollection
    {
        internal int Rows { get; private set; } = 2;
        internal int Columns { get; private set; } = 2;

        /// <summary>The data a trace can show: none, the measurement's spectrum, or a data register.</summary>
        public string[] DataNames
        {
            get { return new[] { "No Data", "Spectrum" }.Concat(_Application.DataRegisters.Select(r => r.Name)).ToArray(); }
        }

        public void RemoveLast()
        {
            Items.RemoveAt(Items.Count - 1);
        }

        public void ArrangeWindows(ArrangeWindowHints hints, int rows, int columns)
        {
            Rows = rows;
            Columns = columns;
        }
    }

    public partial class Trace
    {
        public bool IsVisible { get; set; } = true;
        public string DataName { get; set; } = "Spectrum";
        public TraceTableFormat DemodTableFormat { get; set; }
        public TraceTableBitOrder DemodTableBitOrder { get; set; }
        public TraceSymbolShape DemodSymbolShape { get; set; }
        public double XEyeLength { get; set; } = 2;
        public bool IsTriggerRefLineVisible { get; set; }
        public Spectrogram Spectrogram { get; } = new Spectrogram();

        /// <summary>Writes the trace's X and Y pairs, one a line, comma-separated for "CSV" and tab-separated else.</summary>
        public void SaveFile(string filename, string fileType, bool header)
        {
            double[] x = DoubleData(TraceDataSelect.XAxis, false), y = DoubleData(TraceDataSelect.YAxis, false);
            char separator = DataRegister.Separator(fileType);
            var lines = x.Select((value, i) => SettingsFile.Text(value) + separator + SettingsFile.Text(y[i]));
            File.WriteAllLines(filename, header ? new[] { "# " + DataName + ", " + YUnit }.Concat(lines) : lines);
        }

        public void CopyToDataRegister(int index)
        {
            Measurement.Application.DataRegisters[index].Load(DoubleData(TraceDataSelect.XAxis, false), DoubleData(TraceDataSelect.YAxis, false));
        }
    }

    public partial class Spectrogram
    {
        internal Spectrogram() { }
        public TracePersistence Style { get; set; }
        public SpecColorMapType ColorMap { get; set; }
        public double Threshold { get; set; }
        public double Enhance { get; set; }
    }

    /// <summary>A vector measurement's traces carry no summary table, so no summary name or index has a value.</summary>
    public partial class MeasurementData
    {
        public string[] SummaryNames { get { return new string[0]; } }
        public float Summary(string name) { throw NoSummary(name); }
        public float Summary(int index) { throw NoSummary(index); }
        public string SummaryUnit(string name) { throw NoSummary(name); }
        public string SummaryUnit(int index) { throw NoSummary(index); }

        private static Exception NoSummary(object item)
        {
            return new ArgumentException("The trace has no summary result " + item);
        }
    }
}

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

    /// <summary>A trace's summary table, computed from its data: the peak, the X where it is, and the mean.</summary>
    public partial class MeasurementData
    {
        private readonly string[] _Names;
        private readonly float[] _Values;
        private readonly string[] _Units;

        internal MeasurementData(Trace trace) : this(0)
        {
            double[] x = trace.DoubleData(TraceDataSelect.XAxis, false), y = trace.DoubleData(TraceDataSelect.YAxis, false);
            int peak = Array.IndexOf(y, y.Max());
            _Names = new[] { "Peak", "Peak X", "Mean" };
            _Values = new[] { (float)y[peak], (float)x[peak], (float)y.Average() };
            _Units = new[] { trace.YUnit.ToString(), "Hz", trace.YUnit.ToString() };
        }

        public string[] SummaryNames { get { return _Names; } }
        public float Summary(string name) { return _Values[Item(name)]; }
        public float Summary(int index) { return _Values[Item(index)]; }
        public string SummaryUnit(string name) { return _Units[Item(name)]; }
        public string SummaryUnit(int index) { return _Units[Item(index)]; }

        /// <summary>The table's row for a name or a zero-based index; throws for one the table doesn't hold.</summary>
        private int Item(object item)
        {
            int index = item is string ? Array.IndexOf(_Names, item) : (int)item;
            if (index < 0 || index >= _Names.Length)
                throw new ArgumentException("The trace has no summary result " + item);
            return index;
        }
    }
}

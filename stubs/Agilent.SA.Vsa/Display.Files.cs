// Stand-in for the analyzer application's display colors, printer, data registers and its setup, layout and display files (plain "name=value" text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Agilent.SA.Vsa
{
    public enum DisplayColor { Background, Grid, Trace, Marker, Text }
    public enum BitmapType { Bmp, Png, Jpeg }

    public partial class Application
    {
        private readonly DataRegisterCollection _DataRegisters = new DataRegisterCollection();
        public DataRegisterCollection DataRegisters { get { return Alive()._DataRegisters; } }

        /// <summary>The setup: the selected measurement's kind and frequency settings.</summary>
        public void SaveSetup(string filename)
        {
            Measurement measurement = Measurements.SelectedItem;
            SettingsFile.Write(filename, new Dictionary<string, object>
            {
                { "Measurement", measurement.MeasurementExtensionType.FullName },
                { "Center", measurement.Frequency.Center },
                { "Span", measurement.Frequency.Span },
                { "Points", measurement.Frequency.Points },
            });
        }

        public void RecallSetup(string filename)
        {
            // Only the measurement kind and the center, span and point count come back in this
            // stub, while the application's setup recall restores the whole measurement setup.
            Dictionary<string, string> setup = SettingsFile.Read(filename);
            Measurement measurement = Measurements.SelectedItem;
            measurement.SetMeasurementExtension(Type.GetType(setup["Measurement"], true));
            measurement.Frequency.Center = SettingsFile.Number(setup["Center"]);
            measurement.Frequency.Span = SettingsFile.Number(setup["Span"]);
            measurement.Frequency.Points = (int)SettingsFile.Number(setup["Points"]);
        }

        /// <summary>A demo is a saved setup.</summary>
        public void RecallDemo(string filename)
        {
            RecallSetup(filename);
        }
    }

    public partial class DataRegisterCollection : RemotableCollection<DataRegister>
    {
        internal DataRegisterCollection()
        {
            for (int i = 0; i < 6; i++)
                Items.Add(new DataRegister { Name = "Reg" + (i + 1) });
        }

        public int IndexOf(DataRegister register) { return Items.IndexOf(register); }

        /// <summary>The register of that name, or null.</summary>
        public DataRegister this[string name] { get { return Items.FirstOrDefault(r => r.Name == name); } }
    }

    public partial class DataRegister
    {
        internal DataRegister() { }
        public string Name { get; internal set; }
        internal double[] X { get; private set; }
        internal double[] Y { get; private set; }
        /// <summary>Once a trace or a file is loaded into the register.</summary>
        internal bool HasData { get { return X != null; } }

        /// <summary>Reads X and Y pairs as a trace file holds them; other lines are skipped.</summary>
        public void RecallFile(string filename, string fileType)
        {
            var points = new List<double[]>();
            foreach (string line in File.ReadAllLines(filename))
            {
                string[] parts = line.Split(Separator(fileType));
                double x, y;
                if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                    && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                    points.Add(new[] { x, y });
            }
            if (points.Count == 0)
                throw new InvalidDataException("No trace data in " + filename);
            Load(points.Select(p => p[0]).ToArray(), points.Select(p => p[1]).ToArray());
        }

        internal void Load(double[] x, double[] y)
        {
            X = x;
            Y = y;
        }

        internal static char Separator(string fileType)
        {
            return string.Equals(fileType, "CSV", StringComparison.OrdinalIgnoreCase) ? ',' : '\t';
        }
    }

    public partial class Display
    {
        private Dictionary<string, string> _Colors = new Dictionary<string, string>();

        public Printer Printer { get; } = new Printer();

        /// <summary>An item's color as "#AARRGGBB"; white until set.</summary>
        public string Color(DisplayColor item, int traceIndex)
        {
            string color;
            return _Colors.TryGetValue(item + "." + traceIndex, out color) ? color : "#FFFFFFFF";
        }

        public void Color(DisplayColor item, int traceIndex, string argb)
        {
            _Colors[item + "." + traceIndex] = argb;
        }

        /// <summary>The display preferences: the colors set.</summary>
        public void SaveFile(string filename)
        {
            SettingsFile.Write(filename, _Colors.ToDictionary(c => c.Key, c => (object)c.Value));
        }

        public void RecallFile(string filename)
        {
            _Colors = SettingsFile.Read(filename);
        }

        /// <summary>The traces' spectrogram color maps.</summary>
        public void SaveMapUserColors(string filename)
        {
            SettingsFile.Write(filename, Traces.Select((t, i) => i).ToDictionary(i => "ColorMap." + i, i => (object)Traces[i].Spectrogram.ColorMap));
        }

        public void RecallMapUserColors(string filename)
        {
            foreach (KeyValuePair<string, string> map in SettingsFile.Read(filename))
                Traces[int.Parse(map.Key.Split('.')[1])].Spectrogram.ColorMap = (SpecColorMapType)Enum.Parse(typeof(SpecColorMapType), map.Value);
        }

        /// <summary>The layout: the window arrangement and the traces, with their visibility.</summary>
        public void SaveLayout(string filename)
        {
            var layout = new Dictionary<string, object> { { "Rows", Traces.Rows }, { "Columns", Traces.Columns }, { "Traces", Traces.Count } };
            for (int i = 0; i < Traces.Count; i++)
                layout["Visible." + i] = Traces[i].IsVisible;
            SettingsFile.Write(filename, layout);
        }

        public void RecallLayout(string filename)
        {
            Dictionary<string, string> layout = SettingsFile.Read(filename);
            Traces.ArrangeWindows(ArrangeWindowHints.Order_Default, int.Parse(layout["Rows"]), int.Parse(layout["Columns"]));
            int count = int.Parse(layout["Traces"]);
            while (Traces.Count < count)
                Traces.Create();
            while (Traces.Count > count)
                Traces.RemoveLast();
            for (int i = 0; i < count; i++)
                Traces[i].IsVisible = bool.Parse(layout["Visible." + i]);
        }
    }

    public partial class Printer
    {
        internal Printer() { }

        /// <summary>No window is drawn here, so the file holds what the picture would show: its type and time.</summary>
        public void SaveBitmap(string filename, BitmapType type)
        {
            SettingsFile.Write(filename, new Dictionary<string, object> { { "Type", type }, { "Time", DateTime.Now.ToString("o") } });
        }
    }

    /// <summary>The plain-text files the stores write and the recalls read: one "name=value" line a setting.</summary>
    internal static class SettingsFile
    {
        public static void Write(string path, Dictionary<string, object> settings)
        {
            File.WriteAllLines(path, settings.Select(s => s.Key + "=" + Convert.ToString(s.Value, CultureInfo.InvariantCulture)));
        }

        /// <summary>A file that isn't there throws.</summary>
        public static Dictionary<string, string> Read(string path)
        {
            return File.ReadAllLines(path).Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
        }

        public static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        public static string Text(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}

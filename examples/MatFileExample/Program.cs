/*
 * Writes three keys of double, float and int values to one version 5 MAT file, then reopens the
 * same path with FormatType.Any and prints every key with its type, point count and values in
 * invariant culture.
 */
using System;
using System.IO;
using Agilent.SA.MatLib;

namespace MatFileExample
{
    /// <summary>
    /// Writes a version 5 .mat file, reads it back and prints each key with its values.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string path = (args.Length > 0) ? args[0] : Path.Combine(Path.GetTempPath(), "MatFileExample.mat");
            // The using block closes the written file before the reading pass opens the same path.
            using (MatFile file = new MatFile(path, AccessType.Write, FormatType.Mat5))
            {
                file.WriteKeyData("spectrum", new double[] { -10.5, -20.25, -30.0 });
                file.WriteKeyData("iq", new float[] { 1f, -1f, 0.5f, 2f }, true);
                file.WriteKeyData("counts", new int[] { 7, 8, 9 });
            }
            Console.WriteLine("wrote " + path);
            using (MatFile file = new MatFile(path, AccessType.Read, FormatType.Any))
            {
                string key = null;
                Type dataType = null;
                int points = 0;
                bool isComplex = false;
                // ReadKey returns false after the last key, which ends the loop.
                while (file.ReadKey(ref key, ref dataType, ref points, ref isComplex))
                {
                    // ReadData counts values, so a complex key needs two per point, real and
                    // imaginary interleaved.
                    Array values = file.ReadData(points * (isComplex ? 2 : 1));
                    Console.Write(key + " (" + dataType.Name + ", " + points + " points" + (isComplex ? ", complex" : "") + "):");
                    foreach (object value in values)
                        Console.Write(" " + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    Console.WriteLine();
                }
            }
        }
    }
}

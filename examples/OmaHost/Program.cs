/*
 * Loads each named plug-in assembly and scans its types for the [OmaAlgorithm] attribute. Each
 * marked type is created, its identity printed, and Preprocess run on the parsed channels,
 * printing the output channels and sample rate or the exception message.
 */
using System;
using System.Linq;
using System.Reflection;
using Agilent.Oma.Algorithm;

namespace OmaHost
{
    /// <summary>
    /// Does the analyzer host's part for algorithm plug-ins: finds the [OmaAlgorithm] classes,
    /// creates each and runs Preprocess on the signal given on the command line.
    /// Usage: OmaHost sampleRate channel1 channel2 ... (each channel comma-separated samples).
    /// </summary>
    static class Program
    {
        static readonly string[] PlugIns = { "MatlabExternal", "MatlabExternal.2Ch" };

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: OmaHost sampleRate channel1 [channel2 ...]   (channel: comma-separated samples)");
                return 1;
            }
            // Each argument after the rate becomes one channel; a sample that double.Parse rejects
            // throws here, before any plug-in is loaded.
            double[][] channels = args.Skip(1).Select(a => a.Split(',').Select(double.Parse).ToArray()).ToArray();
            foreach (string plugIn in PlugIns)
            {
                foreach (Type type in Assembly.Load(plugIn).GetTypes())
                {
                    OmaAlgorithmAttribute attribute = type.GetCustomAttribute<OmaAlgorithmAttribute>();
                    if (attribute == null)
                        continue;
                    ExtAlgorithmInterface algorithm = (ExtAlgorithmInterface)Activator.CreateInstance(type);
                    Console.WriteLine("{0}: name {1}, interface id {2}, channels {3}", type.FullName, algorithm.Name, algorithm.InterfaceId, attribute.NumberOfChannels);
                    // Parsed again for every algorithm because Preprocess takes the rate by ref
                    // and may change it, so each plug-in starts from the given rate.
                    double sampleRate = double.Parse(args[0]);
                    double[][] dataOut;
                    try
                    {
                        // Take passes the first NumberOfChannels channels, or all of them when
                        // fewer were given.
                        algorithm.Preprocess(channels.Take(attribute.NumberOfChannels).ToArray(), out dataOut, ref sampleRate, 0, new double[0], 1);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("  error: {0}", e.Message);
                        // Only Preprocess is guarded; on its failure the loop moves on to the next
                        // type.
                        continue;
                    }
                    for (int i = 0; i < dataOut.Length; i++)
                        Console.WriteLine("  out[{0}] = {1}", i, string.Join(",", dataOut[i]));
                    Console.WriteLine("  sample rate = {0}", sampleRate);
                }
            }
            return 0;
        }
    }
}

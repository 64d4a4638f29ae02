/*
 * Checks each MATLAB plug-in assembly the way the host meets it. The assembly is loaded by name,
 * and its one class marked with OmaAlgorithmAttribute is created and driven through
 * ExtAlgorithmInterface.Preprocess at a 1 MHz sample rate. The first theory checks the name,
 * interface id and channel count, and that the signals and rate pass through the routine
 * unchanged. The second checks that channels of unequal length are refused with ArgumentException.
 * The third swaps the routine for spy subclasses of the two wrapper classes; these record the
 * parameter array in a shared static field and return a new rate, showing what goes in and which
 * output the rate is read from.
 */
using System;
using System.Linq;
using System.Reflection;
using Agilent.Oma.Algorithm;
using MathWorks.MATLAB.NET.Arrays;
using MatlabExternal;
using Xunit;

namespace Agilent.Oma.Algorithm.Tests
{
    public class PlugInTests
    {
        // Joins a plug-in as the host does: the [OmaAlgorithm] class of its assembly, created and called through the contract.
        static ExtAlgorithmInterface Load(string assembly, out int channels)
        {
            // Single throws unless exactly one type in the assembly carries the attribute
            // directly, since IsDefined with false ignores inherited ones. NumberOfChannels then
            // sets how many channels the tests feed, and CreateInstance needs a public
            // parameterless constructor.
            Type type = Assembly.Load(assembly).GetTypes().Single(t => t.IsDefined(typeof(OmaAlgorithmAttribute), false));
            channels = type.GetCustomAttribute<OmaAlgorithmAttribute>().NumberOfChannels;
            return (ExtAlgorithmInterface)Activator.CreateInstance(type);
        }

        static double[][] Signal(int channels)
        {
            // Every channel differs in every sample, e.g. channel 0 is {1, -0.5, 0} and channel 1
            // is {2, -1.5, 10}, so channels handed back out of order would not equal the input.
            return Enumerable.Range(0, channels).Select(c => new double[] { c + 1, -c - 0.5, c * 10 }).ToArray();
        }

        // Runs Preprocess at 1 MHz and returns the sample rate it leaves.
        static double Run(ExtAlgorithmInterface algorithm, double[][] dataIn, out double[][] dataOut, double[] procParam)
        {
            double sampleRate = 1e6;
            // sampleRate goes in by ref, so whatever the plug-in writes back is what Run returns;
            // the 0 and 1 are passed as they stand in every test.
            algorithm.Preprocess(dataIn, out dataOut, ref sampleRate, 0, procParam, 1);
            return sampleRate;
        }

        [Theory]
        [InlineData("MatlabExternal", "MatLabAlgorithm", 4)]
        [InlineData("MatlabExternal.2Ch", "MatLabAlgorithm_2Ch", 2)]
        public void PreprocessHandsTheChannelsAndSampleRateThroughTheRoutine(string assembly, string name, int expectedChannels)
        {
            int channels;
            ExtAlgorithmInterface algorithm = Load(assembly, out channels);
            Assert.Equal(name, algorithm.Name);
            Assert.Equal(3, algorithm.InterfaceId);
            Assert.Equal(expectedChannels, channels);

            double[][] dataIn = Signal(channels);
            double[][] dataOut;
            // The routine returns its inputs unchanged with the rate last, so the rate must stay
            // at 1e6 and every output channel must equal its input element by element, which xUnit
            // checks structurally on the jagged arrays.
            Assert.Equal(1e6, Run(algorithm, dataIn, out dataOut, new double[] { 7 }));
            Assert.Equal(dataIn, dataOut);
        }

        [Theory]
        [InlineData("MatlabExternal")]
        [InlineData("MatlabExternal.2Ch")]
        public void ChannelsOfDifferentLengthsThrow(string assembly)
        {
            int channels;
            ExtAlgorithmInterface algorithm = Load(assembly, out channels);
            double[][] dataIn = Signal(channels);
            // The last channel shrinks to one sample while the others keep three, so the lengths
            // no longer all match.
            dataIn[channels - 1] = new double[1];
            double[][] dataOut;
            // The message must match exactly, including the final full stop; procParam is null in
            // this run.
            ArgumentException e = Assert.Throws<ArgumentException>(() => Run(algorithm, dataIn, out dataOut, null));
            Assert.Equal("different array sizes.", e.Message);
        }

        /// <summary>
        /// The spies write this during Preprocess and the test reads it back after Run; xUnit runs
        /// the tests of one class one after another, so the value seen comes from that test's own
        /// run.
        /// </summary>
        static MWArray handedOnParam;

        // Stand in for the routine to see what the adapters hand on and read back: a new rate as the last output.
        class Spy : MatLabWrapper
        {
            public override MWArray[] Preprocess(int numArgsOut, MWArray x, MWArray y, MWArray fc, MWArray fs, MWArray param, MWArray guessState)
            {
                handedOnParam = param;
                // The rate of 2e6 differs from the 1e6 passed in, so the test can tell the adapter
                // took its rate from the last output; Spy2Ch below does the same with one signal
                // output ahead of it.
                return new MWArray[] { x, y, (MWNumericArray)2e6 };
            }
        }

        class Spy2Ch : MatLabWrapper_2Ch
        {
            public override MWArray[] Preprocess(int numArgsOut, MWArray x, MWArray fc, MWArray fs, MWArray param, MWArray guessState)
            {
                handedOnParam = param;
                return new MWArray[] { x, (MWNumericArray)2e6 };
            }
        }

        [Theory]
        [InlineData(typeof(Spy), 4)]
        [InlineData(typeof(Spy2Ch), 2)]
        public void AnEmptyParameterArrayIsHandedOnAndTheRateIsTakenFromTheLastOutput(Type spy, int channels)
        {
            double[][] dataOut;
            // An empty procParam array must still reach the routine as a numeric array with an
            // empty real part, not as null, or the cast and ToVector would fail.
            Assert.Equal(2e6, Run((ExtAlgorithmInterface)Activator.CreateInstance(spy), Signal(channels), out dataOut, new double[0]));
            Assert.Empty(((MWNumericArray)handedOnParam).ToVector(MWArrayComponent.Real));
        }
    }
}

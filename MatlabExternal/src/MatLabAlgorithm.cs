using System;

namespace MatlabExternal
{
    using MathWorks.MATLAB.NET.Arrays;

    #region class AlgorithmInterface
    /// <summary>
    /// Adapts the host's double-array preprocessing call to a MATLAB routine taking and returning
    /// MWArray values.
    /// </summary>
    public abstract class MatlabWrapperBase : Agilent.Oma.Algorithm.ExtAlgorithmInterface
    {
        /// <summary>
        /// Calls the MATLAB preprocessing function.
        /// </summary>
        /// <returns>
        /// An MWArray containing the return values from the MATLAB function
        /// </returns>
        public abstract MWArray[] Preprocess(
            int numArgsOut,
            MWArray z13,
            MWArray z24,
            MWArray fc_guess,
            MWArray fs,
            MWArray param,
            MWArray guessState);

        public override void Preprocess(
            double[][] dataIn,			//input signal
            out double[][] dataOut,     //output signal
            ref double sampleRate,			//input and output value = input sample rate
            double symbolRate,			//symbol rate = 0 if signal shouldn't be symbol based
            double[] procParam,			//algorithm parameters
            int firstCall)					//indicates first function call, useful for initialization
        {
            // Check the length of dataIn
            int numElem = dataIn.Length;
            dataOut = null;

            // All rows must share the length of row 0, because each real/imaginary pair forms one
            // complex array. For example, lengths {1024, 1024, 1024, 1000} throw.
            int iLen = dataIn[0].Length;
            for (int i = 1; i < numElem; ++i)
            {
                if (iLen != dataIn[i].Length)
                {
                    throw new ArgumentException("different array sizes.");
                }
            }

            // convert dataIn to an MWNumericArray
            // dataIn holds two complex signals as four real arrays: slots 0 and 1 are the real and
            // imaginary parts of the first, slots 2 and 3 of the second. Each becomes an iLen-by-1
            // complex column.
            MWNumericArray firstSignalMWA = new MWNumericArray(iLen, 1, dataIn[0], dataIn[1]);
            MWNumericArray secondSignalMWA = new MWNumericArray(iLen, 1, dataIn[2], dataIn[3]);

            // convert symbolRate to an MWNumericArray
            MWNumericArray symbolRateMWA = (MWNumericArray)symbolRate;

            MWNumericArray sampleRateMWA = (MWNumericArray)sampleRate;
            
            // With null or empty procParam, an empty array is passed, so the routine always
            // receives a parameter argument.
            MWNumericArray procParamMWA = new MWNumericArray();
            if(procParam != null && procParam.Length > 0)
                procParamMWA = (MWNumericArray)procParam;

            // create an MWNumericArray out of the firstCall integer
            MWNumericArray firstCallMWA = (MWNumericArray)firstCall;

            // Calculate the preprocessing function
            MWArray[] result =
                Preprocess(3, firstSignalMWA, secondSignalMWA, symbolRateMWA, sampleRateMWA, procParamMWA, firstCallMWA);

            // convert returned value to double in a form expected by client
            dataOut = new double[numElem][];
            // Three outputs were requested, but only when the routine returns exactly three arrays
            // is sampleRate overwritten; otherwise the caller's rate stays unchanged through the
            // ref parameter.
            if(result.Length == 3)
            {
                sampleRate = ((MWNumericArray)result[2]).ToScalarDouble();
            }
            dataOut[0] = (double[])((MWNumericArray)result[0]).ToVector(MWArrayComponent.Real);
            dataOut[1] = (double[])((MWNumericArray)result[0]).ToVector(MWArrayComponent.Imaginary);
            // result[1] is the second complex signal; its real and imaginary parts fill slots 2
            // and 3, mirroring how dataIn[2] and dataIn[3] were packed.
            dataOut[2] = (double[])((MWNumericArray)result[1]).ToVector(MWArrayComponent.Real);
            dataOut[3] = (double[])((MWNumericArray)result[1]).ToVector(MWArrayComponent.Imaginary);
        }
    }
    #endregion

    [Agilent.Oma.Algorithm.OmaAlgorithm(4)]
    public class MatLabWrapper : MatlabWrapperBase
    {
        ///
        /// The actual MATLAB class that we need to call.
        ///
        private MatLabAlgorithm.Algorithm_class implementation;
        string m_Name;

        #region Constructor
        public MatLabWrapper()
        {
            // The algorithm name is read once here and cached for the Name property.
            implementation = new MatLabAlgorithm.Algorithm_class();
            // get the name of the algorithm
            MWArray name = implementation.Name();
            m_Name = name.ToString();
        }
        #endregion


        public override string Name
        {
            get { return m_Name; }
        }

        public override MWArray[] Preprocess(
            int numArgsOut,
            MWArray x,
            MWArray y,
            MWArray fc,
            MWArray fs,
            MWArray param,
            MWArray guessState
            )
        {
            return implementation.MatlabAlgo(numArgsOut, x, y, fc, fs, param, guessState);
        }

    }
}

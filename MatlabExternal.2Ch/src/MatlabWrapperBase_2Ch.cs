using System;
using MathWorks.MATLAB.NET.Arrays;
using Agilent.Oma.Algorithm;

namespace MatlabExternal
{
    public abstract class MatlabWrapperBase_2Ch : ExtAlgorithmInterface
    {
        public abstract MWArray[] Preprocess(int numArgsOut, MWArray z13, MWArray fc_guess, MWArray fs, MWArray param, MWArray guessState);

        #region Adapt between OMA and MWArray
        public override void Preprocess(double[][] dataIn, out double[][] dataOut, ref double sampleRate, double symbolRate, double[] procParam, int firstCall)
        {
            int numChannels = dataIn.Length;
            dataOut = null;
            //make sure all arrays are equal length
            int nPoints = dataIn[0].Length;
            // All channels must match the length of channel 0, or the complex pairing would
            // misalign.
            for (int i = 1; i < numChannels; i++)
            {
                if (nPoints != dataIn[i].Length)
                {
                    throw new ArgumentException("different array sizes.");
                }
            }
            //create the MWNumericArray for data
            // Packs channel 0 as the real part and channel 1 as the imaginary part of one
            // nPoints-by-1 complex column, so at least two channels are needed.
            MWNumericArray signal = new MWNumericArray(nPoints, 1, dataIn[0], dataIn[1]);

            MWArray s = (MWNumericArray)symbolRate;
            MWArray fs_ = (MWNumericArray)sampleRate;
            MWArray p = new MWNumericArray();
            //if procparam length is 0, it is as if p for matlab was '[]'. "p = param" would return 0 dimentional p causing error.
            if (procParam != null && procParam.Length > 0)
            {
                p = (MWNumericArray)procParam;
            }
            // Passed on as the guess state for the routine.
            MWArray g = (MWNumericArray)firstCall;
            //invoke the preprocess of derived class
            MWArray[] result= this.Preprocess(2, signal, s, fs_, p, g);
            //convert the result from MWarray to doubles
            dataOut = new double[numChannels][];
            // A second output, when returned, is taken as the new sample rate; otherwise
            // sampleRate keeps the caller's value.
            if (result.Length == 2)
            {
                sampleRate = ((MWNumericArray)result[1]).ToScalarDouble();
            }

            // Splits the complex result back into the two channels; dataOut has numChannels slots
            // but only the first two are filled.
            dataOut[0] = (double[])((MWNumericArray)result[0]).ToVector(MWArrayComponent.Real);
            dataOut[1] = (double[])((MWNumericArray)result[0]).ToVector(MWArrayComponent.Imaginary);
        }
        #endregion    
    }
}

// Plain stand-in for the two routines compiled from the user's MATLAB code: they hand the signals back unchanged, the sample rate last.
using System;
using MathWorks.MATLAB.NET.Arrays;

namespace MatLabAlgorithm
{
    public class Algorithm_class
    {
        public MWArray Name()
        {
            return new MWCharArray("MatLabAlgorithm");
        }

        public MWArray[] MatlabAlgo(int numArgsOut, MWArray x, MWArray y, MWArray fc, MWArray fs, MWArray param, MWArray guessState)
        {
            return Outputs(numArgsOut, x, y, fs);
        }

        // Returns the first numArgsOut outputs, as a routine called for fewer outputs does.
        internal static MWArray[] Outputs(int numArgsOut, params MWArray[] outputs)
        {
            Array.Resize(ref outputs, numArgsOut);
            return outputs;
        }
    }
}

namespace MatLabAlgorithm_2Ch
{
    public class Algorithm_class
    {
        public MWArray Name()
        {
            return new MWCharArray("MatLabAlgorithm_2Ch");
        }

        public MWArray[] MatlabAlgo_2Ch(int numArgsOut, MWArray x, MWArray fc, MWArray fs, MWArray param, MWArray guessState)
        {
            return MatLabAlgorithm.Algorithm_class.Outputs(numArgsOut, x, fs);
        }
    }
}

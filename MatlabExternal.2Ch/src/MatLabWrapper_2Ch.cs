/*
 * Forwards each Preprocess call, arguments unchanged, to one Algorithm_class instance built in the
 * constructor, and reports that instance's name.
 */
using Agilent.Oma.Algorithm;
using MathWorks.MATLAB.NET.Arrays;
namespace MatlabExternal
{
    [OmaAlgorithm(2)]
    public class MatLabWrapper_2Ch : MatlabWrapperBase_2Ch
    {
        MatLabAlgorithm_2Ch.Algorithm_class implementation;
        string m_Name;

        public MatLabWrapper_2Ch()
        {
            implementation = new MatLabAlgorithm_2Ch.Algorithm_class();
            // Read once and cached, so the Name property never calls the implementation again.
            m_Name = implementation.Name().ToString();
        }

        public override string Name
        {
            get { return m_Name; }
        }

        public override MWArray[] Preprocess(int numArgsOut, MWArray x, MWArray fc, MWArray fs, MWArray param, MWArray guessState)
        {
            // The base adapter asks for two outputs here.
            return this.implementation.MatlabAlgo_2Ch(numArgsOut, x, fc, fs, param, guessState);
        }
    }
}

// Stand-in for the MATLAB runtime arrays (MathWorks.MATLAB.NET.Arrays): holds real and imaginary doubles, or text.
using System;

namespace MathWorks.MATLAB.NET.Arrays
{
    public enum MWArrayComponent
    {
        Real,
        Imaginary
    }

    /// <summary>
    /// The runtime's MWArray carries members such as Dispose; this stub's base class gives none of
    /// them.
    /// </summary>
    public abstract class MWArray
    {
    }

    public class MWCharArray : MWArray
    {
        readonly string text;

        public MWCharArray(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class MWNumericArray : MWArray
    {
        readonly double[] real;
        readonly double[] imaginary;

        public MWNumericArray() : this(new double[0])
        {
        }

        public MWNumericArray(int rows, int columns, double[] real, double[] imaginary)
        {
            this.real = new double[rows * columns];
            this.imaginary = new double[rows * columns];
            Array.Copy(real, this.real, rows * columns);
            Array.Copy(imaginary, this.imaginary, rows * columns);
        }

        MWNumericArray(double[] real)
        {
            this.real = (double[])real.Clone();
            imaginary = new double[real.Length];
        }

        public static implicit operator MWNumericArray(double value)
        {
            return new MWNumericArray(new double[] { value });
        }

        public static implicit operator MWNumericArray(double[] values)
        {
            return new MWNumericArray(values);
        }

        public double ToScalarDouble()
        {
            return real[0];
        }

        public Array ToVector(MWArrayComponent component)
        {
            return (double[])(component == MWArrayComponent.Real ? real : imaginary).Clone();
        }
    }
}

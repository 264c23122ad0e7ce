// Stand-in for the common complex type: a complex number of two single-precision parts, laid out
// as real then imaginary so that arrays of it pass to the driver as they are.
namespace NationalInstruments
{
    public struct ComplexSingle
    {
        public ComplexSingle(float real, float imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        public float Real { get; }

        public float Imaginary { get; }
    }
}

/*
 * Fixed gamma exponents for scan parameters: 2.4 and a common value of 2.8.
 */
namespace Common.Params
{
    public class ConstValueOfScanParams
    {
            public static readonly float GammaValue = 2.4f;
            public static readonly float CommonGammaValue = 2.8f;

    }
}

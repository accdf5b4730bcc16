/*
 * Delay lengths in milliseconds for Sleep calls: 10 and 500.
 */
namespace Common.Params
{
    /// <summary>
    /// Sleep延时
    /// </summary>
    public static class ConstValueSleepTime
    {
        public const int TenMillonSencond = 10;
        public const int FiveHMillonSencond = 500;
    }
}

/*
 * Fixed limits for burning: 32 buses with up to 16 devices each, which allows 512 devices in
 * total.
 */
namespace Common.Params
{
    public class ConstValueBurn
    {
        public const int BUS_MAX_COUNT = 32;//最大总线个数
        public const int EVERYBUS_MAX_COUNT = 16;//每个总线最大设备数
        public const int PACKAGE_DATA_MAX = 68;//数据包上限，68*64=4352
    }
}

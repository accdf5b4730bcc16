namespace Common.Params
{
    /// <summary>
    /// 接收卡地址
    /// </summary>
    public static class ConstValueReceiverCardAddress
    {
        /// <summary>
        /// 铁地址 0x01000011
        /// </summary>
        public const uint FixedAddr = 0x01000011;
        /// <summary>
        /// 寄存器地址
        /// </summary>
        public const uint RegisterAddr = 0X1B000000;
        /// <summary>
        /// 发送卡通道2的FPGA配置寄存器地址
        /// </summary>
        public const uint ConfigRegisterGreen2Addr = 0x020000EC;
        /// <summary>
        /// 替换列和点检地址
        /// </summary>
        public const uint RemoveBadPointsAddr = 0x1B0004A0;



    }
}

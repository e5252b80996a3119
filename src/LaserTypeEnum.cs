namespace MelriZo
{
    /// <summary>
    /// 激光器类型
    /// </summary>
    public enum LaserTypeEnum
    {
        /// <summary>
        /// Members carry no explicit values, so inserting one renumbers all later members.
        /// </summary>
        CO2,

        YAG,

        /// <summary>
        /// 光纤激光器
        /// </summary>
        FIBER,

        SPI,
    }
}

namespace MelriZo
{
    /// <summary>
    /// 光纤激光器类型
    /// </summary>
    public enum FiberTypeEnum
    {
        /// <summary>
        /// YLP(SP)
        /// </summary>
        YLP,

        /// <summary>
        /// YLPM
        /// </summary>
        YLPM,

        /// <summary>
        /// 锐科
        /// </summary>
        RAYCUS,

        /// <summary>
        /// M20HF
        /// </summary>
        QUANTEL_M20HF,

        /// <summary>
        /// M20
        /// </summary>
        QUANTEL_M20,

        /// <summary>
        /// 曼光
        /// </summary>
        MANLIGHT_P,

        /// <summary>
        /// 深光谷
        /// </summary>
        VGEN_YPFL,

        /// <summary>
        /// JPT
        /// </summary>
        JPT,

        /// <summary>
        /// E.O.
        /// </summary>
        EO,
    }
}

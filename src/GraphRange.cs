namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// 構造体
    /// </summary>
    public struct GraphRange
    {
        /// <summary>
        /// 最小
        /// </summary>
        public double Min
        {
            // The default value leaves Min and Max both 0, so an unset range is empty.
            set;
            get;
        }
        /// <summary>
        /// 最大
        /// </summary>
        public double Max
        {
            set;
            get;
        }
    }
}

using System.Collections.Generic;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// 汚濁負荷連続帯グラフダイアログのデータ構造(河川単位)
    /// </summary>
    public class PollutionLoadDataEachRiver : PollutionLoadData
    {
        /// <summary>
        /// 上流端からの流下距離A[m]
        /// </summary>
        public double DistanceFromEndMin { get; set; }

        /// <summary>
        /// 上流端からの流下距離B[m]
        /// </summary>
        public double DistanceFromEndMax { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PollutionLoadDataEachRiver() : base()
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="csDataHeaderInfo">列名やファイル名から取得したヘッダー情報</param>
        public PollutionLoadDataEachRiver(List<HeaderInfo> csDataHeaderInfo) : base(csDataHeaderInfo)
        {

        }
    }
}

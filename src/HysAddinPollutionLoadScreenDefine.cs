/*
 * Holds the identifiers and constants shared by the pollution-load add-in. These are the kinds and
 * IDs naming the business kind, the screen factory, the job factory and the screen, plus the menu
 * callback numbers that the viewer job's MenuCallBack compares against. It also holds numeric
 * settings for graphs, colour ranges, legend labels and interpolation. Every member is static or
 * const, so they are read without creating an instance.
 */
using CommonMP.HYSSOP.CoreImpl.HSData;
using CommonMP.HYSSOP.Interface.HSData;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	/// <summary>
	/// アドインの定義
	/// </summary>
	public class HysAddinPollutionLoadScreenDefine
    {
        public HysAddinPollutionLoadScreenDefine()
        {
        }

        /// <summary>
        /// 業種ID
        /// </summary>
        public static readonly HySKind BUSINESS_KIND
            = new HySObjectKind("HSAddin.PollutionLoad.HsAddinBusiProc");
        /// <summary>
        /// 画面生成オブジェクトのID
        /// </summary>
        public static readonly HySIdentifier FACTORY_ID_SCREEN
            = new HySID("PollutionLoad.HsAddin.Factory.Screen");
        /// <summary>
        /// ジョブ生成オブジェクトのID
        /// </summary>
        public static readonly HySIdentifier FACTORY_ID_VIEWRJOB
            = new HySID("PollutionLoad.HsAddin.Factory.ViewerJob");

        /// <summary>
        /// 画面
        /// </summary>
        public static readonly HySKind SAMPLE_SCREEN
            = new HySObjectKind("PollutionLoad.HsAddin.Screen");

        //処理実行時のコールバック
        public static readonly long SAMPLE_DO_SOMETHING = 1;
        //画面表示処理時のコールバック
        public static readonly long SAMPLE_DISP_SCREEN = 11;

        public const int GRAPH_NUM = 3;
        public const int COLOR_RANGE_NUM = 128;
        public const int LEGEND_LABEL_NUM = 4;                                      // 図例ラベルの数
        /// <summary>
        /// 0.1 km is 100 m, whereas the river distances in PollutionLoadDataEachRiver are in
        /// metres. A 1 km stretch at this pitch spans 10 steps.
        /// </summary>
        public const double INTERPOLATE_PITCH = 0.1;                                // 補間ピッチ[km]
        public const string INTERPOLATED_ZONE_NO = "9999";                          // 補間ゾーン番号
    }
}

using System;
using CommonMP.HYSSOP.CoreImpl.HSController;
using CommonMP.HYSSOP.Interface.HSController;
using CommonMP.HYSSOP.Interface.HSData;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// HySAddinPollutionLoadViewerJobFactoryクラス
    /// </summary>
    public class HsAddinPollutionLoadViewerJobFactory : HySDotNetAddInBaseJobFactory
    {
        #region ■コンストラクタ
        /// <summary>
        /// HySモノファクトリを初期化します。
        /// </summary>
        /// <overloads>overloaded</overloads>
        /// <remarks>
        /// HySモノファクトリの派生クラスのインスタンスを生成します。
        /// </remarks>
        public HsAddinPollutionLoadViewerJobFactory()
        {
            // This factory uses the viewer job ID, not the screen factory ID, even though both
            // factories report the same BUSINESS_KIND.
            this.SetFactoryID(HysAddinPollutionLoadScreenDefine.FACTORY_ID_VIEWRJOB);
        }
        #endregion

        #region ■プロパティ

        #endregion

        #region ■メソッド
        /// <summary>
        /// このファクトリがサポートするシミュレータの種類を返します。
        /// </summary>
        /// <returns>HySKindオブジェクト</returns>
        /// <remarks>
        /// シミュレータ登録アセンブリローダがこのメソッドを使用します。
        /// </remarks>
        /// <seealso cref="CommonMP.HYSSOP.Interface.HSData.HySKind"/>
        /// <since>2.0.0</since>
        public override HySKind GetSimKind()
        {
            return HysAddinPollutionLoadScreenDefine.BUSINESS_KIND;
        }

        /// <summary>
        /// 引数に指定したシミュレータの Kind がこのファクトリのものかどうかを判定します。
        /// </summary>
        /// <param name="csSimKindID">比較するシミュレータの Kind </param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数に指定された HySKindがこのファクトリの生成するシミュレータの Kind であれば true、
        /// そうでなければ false を返します。
        /// </remarks>
        /// <seealso cref="CommonMP.HYSSOP.Interface.HSData.HySKind"/>
        /// <since>2.6.3</since>
        public override bool EqualSimKind(HySKind csSimKindID)
        {
            // This is the same check as in the screen factory, so both factories answer for the
            // same simulator kind.
            return HysAddinPollutionLoadScreenDefine.BUSINESS_KIND.Equals(csSimKindID);
        }

        /// <summary>
        /// ビューワ仕事を生成します。
        /// </summary>
        /// <returns>HySViewerJobインターフェイスを実装したオブジェクトのインスタンス</returns>
        /// <seealso cref="CommonMP.HYSSOP.Interface.HSViewer.HySViewerJob"/>
        /// <since>3.3</since>
        public override HySViewerJob CreateViewerJob()
        {

            // Each call returns a new job, so no job instance is shared between callers.
            return new HsAddinPollutionLoadViewerJob();
        }
        #endregion
    }
}

using System;
using System.Windows;
using CommonMP.HYSSOP.CoreImpl.HSController;
using CommonMP.HYSSOP.Interface.HSController;
using CommonMP.HYSSOP.Interface.HSData;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// アドインの画面生成を行います。
    /// </summary>
    public class HsAddinPollutionLoadScreenFactory : HySDotNetAddInBaseScreenFactory
    {

        #region ■コンストラクタ
        /// <summary>
        /// HySモノファクトリを初期化します。
        /// </summary>
        /// <overloads>overloaded</overloads>
        /// <remarks>
        /// HySモノファクトリの派生クラスのインスタンスを生成します。
        /// </remarks>
        public HsAddinPollutionLoadScreenFactory()
        {
            // The screen factory registers under FACTORY_ID_SCREEN. The viewer job factory uses a
            // different ID constant but reports the same BUSINESS_KIND.
            this.SetFactoryID(HysAddinPollutionLoadScreenDefine.FACTORY_ID_SCREEN);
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
            // Equals is called on the constant, so this line does not dereference a null argument.
            return HysAddinPollutionLoadScreenDefine.BUSINESS_KIND.Equals(csSimKindID);
        }

        /// <summary>
        /// ビューワ用のプロダクトを返します
        /// </summary>
        /// <param name="csSimulatorKind">シミュレータの種類</param>
        /// <param name="csID">シミュレータのID</param>
        /// <param name="csScreenKind">スクリーンの種類</param>
        /// <returns>HySScreenを派生したインスタンス</returns>
        /// <seealso cref="CommonMP.HYSSOP.Interface.HSViewer.HySScreen"/>
        /// <since>2.0.0</since>
        public override HySScreen CreateScreen(
            HySKind csSimulatorKind,
            HySIdentifier csID,
            HySKind csScreenKind)
        {
            HySDotNetAddInBaseScreen csScreen = null;

            // Both the simulator kind and the screen kind must match. Any other pair returns null,
            // so callers must handle a null screen. csSimulatorKind must not be null, since Equals
            // is called on it.
            if (csSimulatorKind.Equals(HysAddinPollutionLoadScreenDefine.BUSINESS_KIND) &&
                    HysAddinPollutionLoadScreenDefine.SAMPLE_SCREEN.Equals(csScreenKind))
            {
                // A new screen is created on every matching call. Nothing is cached.
                csScreen = new HsAddinPollutionLoadScreen();
            }

            return csScreen;
        }
        #endregion
    }
}

// CommonMP (HYSSOP) の代役: アドインのジョブ生成と画面生成のファクトリに共通する部分。
using CommonMP.HYSSOP.Interface.HSController;
using CommonMP.HYSSOP.Interface.HSData;

namespace CommonMP.HYSSOP.Interface.HSController
{
    /// <summary>
    /// ファクトリ
    /// </summary>
    public interface HySFactory
    {
        /// <summary>
        /// このファクトリがサポートするシミュレータの種類
        /// </summary>
        HySKind GetSimKind();

        /// <summary>
        /// 指定した種類がこのファクトリのものか
        /// </summary>
        bool EqualSimKind(HySKind csSimKindID);
    }
}

namespace CommonMP.HYSSOP.CoreImpl.HSController
{
    /// <summary>
    /// ファクトリの基底
    /// </summary>
    public abstract class HySBaseFactory : HySFactory
    {
        /// <summary>
        /// ファクトリのID
        /// </summary>
        protected HySIdentifier m_csFactoryID;

        /// <summary>
        /// ファクトリのIDを設定する
        /// </summary>
        public void SetFactoryID(HySIdentifier csFactoryID)
        {
            m_csFactoryID = csFactoryID;
        }

        public abstract HySKind GetSimKind();

        public abstract bool EqualSimKind(HySKind csSimKindID);
    }
}

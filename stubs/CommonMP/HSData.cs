// CommonMP (HYSSOP) の代役: 本物のホストはここでは手に入らないため、アドインが呼ぶ種別と識別子だけを持つ。
using CommonMP.HYSSOP.Interface.HSData;

namespace CommonMP.HYSSOP.Interface.HSData
{
    /// <summary>
    /// 種別
    /// </summary>
    public interface HySKind
    {
    }

    /// <summary>
    /// 識別子
    /// </summary>
    public interface HySIdentifier
    {
    }
}

namespace CommonMP.HYSSOP.CoreImpl.HSData
{
    /// <summary>
    /// 文字列で比較する種別・識別子の共通部分
    /// </summary>
    public abstract class HySStringKey
    {
        private readonly string m_sKey;

        protected HySStringKey(string sKey)
        {
            m_sKey = sKey;
        }

        /// <summary>
        /// 同じ型で文字列が等しければ等しい
        /// </summary>
        public override bool Equals(object csObj)
        {
            HySStringKey csOther = csObj as HySStringKey;
            return csOther != null && csOther.GetType() == GetType() && csOther.m_sKey == m_sKey;
        }

        public override int GetHashCode()
        {
            return m_sKey == null ? 0 : m_sKey.GetHashCode();
        }

        public override string ToString()
        {
            return m_sKey;
        }
    }

    /// <summary>
    /// 種別
    /// </summary>
    public class HySObjectKind : HySStringKey, HySKind
    {
        public HySObjectKind(string sKind) : base(sKind)
        {
        }
    }

    /// <summary>
    /// 識別子
    /// </summary>
    public class HySID : HySStringKey, HySIdentifier
    {
        public HySID(string sID) : base(sID)
        {
        }
    }
}

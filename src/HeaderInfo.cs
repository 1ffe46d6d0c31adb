/*
 * Holds one column header of the pollution load data. SetHeaderInfo splits the header text into an
 * item name and a unit, then assigns a generated column name.
 */
namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    public class HeaderInfo
    {
        private string m_sItemName;
        public string ItemName
        {
            get { return m_sItemName; }
            set
            {
                m_sItemName = value;
                // Only leading and trailing characters are removed, quotes first and then
                // newlines.
                m_sItemName = m_sItemName.Trim('"'); // ダブルクォートを除く
                m_sItemName = m_sItemName.Trim('\n'); // 改行文字を除く
            }
        }
        public string Unit { get; set; }
        public string ColumnPhysicalName { get; set; }


        /// <summary>
        /// ヘダーの初期化を行う
        /// </summary>
        public void SetHeaderInfo(string sHeader, int iIndex)
        {
            // The split uses the first '(' and the first ')'. For "COD(mg/L)", ItemName becomes
            // "COD" and Unit becomes "mg/L".
            int iUnitLeftBracket = sHeader.IndexOf('(');
            int iUnitRightBracket = sHeader.IndexOf(')');
            if (iUnitLeftBracket != -1 && iUnitRightBracket != -1)
            {
                ItemName = sHeader.Substring(0, iUnitLeftBracket);
                Unit = sHeader.Substring(iUnitLeftBracket + 1, iUnitRightBracket - iUnitLeftBracket - 1);
            }
            else
            {
                // Without both brackets the whole text becomes ItemName and Unit keeps its earlier
                // value.
                ItemName = sHeader;
            }

            // For iIndex 3 the physical name is "data3".
            ColumnPhysicalName = string.Format("data{0}", iIndex);
        }
    }
}

/*
 * Holds one graph item's display settings and its distance-to-value list, which the line graph
 * reads through GetItemData. The values are nullable, so a missing measurement stays distinct from
 * zero. The ranged overload copies the part of the list inside a distance range and pads beyond
 * the data with null entries spaced by the interpolation pitch.
 */
using System.Collections.Generic;
using System.Drawing;
using NPlot;
using System.Drawing.Drawing2D;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// グラフ表示用の項目をまとめたクラス
    /// </summary>
    public class SelectedItemData
    {
        /// <summary>
        /// 選択されたデータ
        /// </summary>
        private SortedList<double, double?> m_csData = null;

        /// <summary>
        /// 項目名
        /// </summary>
        public string ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// 単位
        /// </summary>
        public string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// 最小値
        /// </summary>
        public double RangeMin
        {
            get;
            set;
        }

        /// <summary>
        /// 最大値
        /// </summary>
        public double RangeMax
        {
            get;
            set;
        }

        /// <summary>
        /// 線色
        /// </summary>
        public Color LineColor
        {
            get;
            set;
        }

        /// <summary>
        /// 線種
        /// </summary>
        public DashStyle LineStyle
        {
            get;
            set;
        }

        /// <summary>
        /// シンボル
        /// </summary>
        public Marker.MarkerType Symbol
        {
            get;
            set;
        }

        /// <summary>
        /// 線を描画するか
        /// </summary>
        public bool IsDrawLine
        {
            get;
            set;
        }

        /// <summary>
        /// シンボルを描画するか
        /// </summary>
        public bool IsDrawSymbol
        {
            get;
            set;
        }


        /// <summary>
        /// 選択データ設定
        /// </summary>
        /// <param name="csData"></param>
        public void SetItemData(SortedList<double, double?> csData)
        {
            // Stores the caller's list itself, so later changes to that list show here.
            m_csData = csData;
        }

        /// <summary>
        /// 選択データ取得
        /// </summary>
        public SortedList<double, double?> GetItemData()
        {
            // Null until SetItemData is called, and again after Clear; LineGraphBase skips the
            // item in that case.
            return m_csData;
        }

        /// <summary>
        /// 選択データ取得
        /// </summary>
        /// <param name="dMin"></param>
        /// <param name="dMax"></param>
        public SortedList<double, double?> GetItemData(double dMin, double dMax)
        {
            SortedList<double, double?> csData;
            csData = new SortedList<double, double?>();

            // Needs SetItemData with a non-empty list first, since m_csData.Keys[0] is read below.
            // Keys are ascending, so the loop stops at the first key above dMax; both bounds are
            // inclusive.
            for (int i = 0, iCount = m_csData.Count; i < iCount; i++)
            {
                if (m_csData.Keys[i] < dMin)
                {
                    continue;
                }
                else if (m_csData.Keys[i] > dMax)
                {
                    break;
                }
                else
                {
                    csData.Add(m_csData.Keys[i], m_csData.Values[i]);
                }
            }

            // Pads downward from the smallest key. For example, with a first key of 2.0 and dMin
            // 0, the keys 2.0 − pitch, 2.0 − 2×pitch and so on are added while they stay at or
            // above 0.
            double dValue = m_csData.Keys[0];
            while (dValue > dMin)
            {
                dValue -= HysAddinPollutionLoadScreenDefine.INTERPOLATE_PITCH;
                if (dValue < dMin)
                {
                    break;
                }
                csData.Add(dValue, null);
            }

            //データが1件も無い場合は埋めずに空のまま返す
            dValue = csData.Count > 0 ? csData.Keys[csData.Count - 1] : dMax;
            // Pads upward from the largest key collected so far until the next step would pass
            // dMax. When nothing was collected, dValue starts at dMax and the loop does not run.
            while (dValue < dMax)
            {
                dValue += HysAddinPollutionLoadScreenDefine.INTERPOLATE_PITCH;
                if (dValue > dMax)
                {
                    break;
                }
                csData.Add(dValue, null);
            }

            return csData;
        }

        /// <summary>
        /// 全項目クリア
        /// </summary>
        public void Clear()
        {
            // Resets the item to the default style: a black solid line, line drawing on, no
            // symbols, and no data.
            m_csData = null;
            RangeMin = 0;
            RangeMax = 0;
            ItemName = string.Empty;
            Unit = string.Empty;
            LineStyle = DashStyle.Solid;
            LineColor = Color.Black;
            Symbol = Marker.MarkerType.None;
            IsDrawLine = true;
            IsDrawSymbol = false;
        }
    }
}

// NPlot の置き換え: NPlot はここでは手に入らないため、アドインが使う凡例だけを持つ。
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NPlot
{
    /// <summary>
    /// 凡例 (Label が null でない描画物を並べた枠)
    /// </summary>
    public class Legend
    {
        /// <summary>
        /// 辺に対して内側か外側か
        /// </summary>
        public enum Placement
        {
            Inside,
            Outside
        }

        private const int GAP = 4;              // 余白
        private const int SAMPLE_WIDTH = 20;    // 見本の幅

        private PlotSurface2D.XAxisPosition m_eXAxisPosition = PlotSurface2D.XAxisPosition.Top;
        private PlotSurface2D.YAxisPosition m_eYAxisPosition = PlotSurface2D.YAxisPosition.Right;

        /// <summary>
        /// 左右の辺 (Y軸) に対する位置
        /// </summary>
        public Placement VerticalEdgePlacement { get; set; }

        /// <summary>
        /// 上下の辺 (X軸) に対する位置
        /// </summary>
        public Placement HorizontalEdgePlacement { get; set; }

        /// <summary>
        /// 縦方向のずらし量
        /// </summary>
        public int YOffset { get; set; }

        /// <summary>
        /// 付ける角 (上下と左右)
        /// </summary>
        public void AttachTo(PlotSurface2D.XAxisPosition eXAxisPosition, PlotSurface2D.YAxisPosition eYAxisPosition)
        {
            m_eXAxisPosition = eXAxisPosition;
            m_eYAxisPosition = eYAxisPosition;
        }

        /// <summary>
        /// 凡例に出す描画物
        /// </summary>
        private static List<BasePlot> GetItems(IList<BasePlot> csPlots)
        {
            return new List<BasePlot>(csPlots).FindAll(csPlot => csPlot.Label != null);
        }

        /// <summary>
        /// 凡例の大きさ (出すものが無ければ空)
        /// </summary>
        internal Size GetSize(Graphics csGraphics, Font csFont, IList<BasePlot> csPlots)
        {
            List<BasePlot> csItems = GetItems(csPlots);
            if (csItems.Count == 0)
            {
                return Size.Empty;
            }
            float fWidth = 0;
            foreach (BasePlot csPlot in csItems)
            {
                fWidth = System.Math.Max(fWidth, csGraphics.MeasureString(csPlot.Label, csFont).Width);
            }
            return new Size(GAP * 3 + SAMPLE_WIDTH + (int)fWidth + 1, GAP + csItems.Count * (csFont.Height + GAP));
        }

        /// <summary>
        /// 外側に置くときは、その辺の余白を凡例の分だけ広げる
        /// </summary>
        internal Padding AddMargin(Padding csMargin, Size csSize)
        {
            if (csSize.IsEmpty)
            {
                return csMargin;
            }
            if (HorizontalEdgePlacement == Placement.Outside)
            {
                int iHeight = csSize.Height + System.Math.Abs(YOffset);
                if (m_eXAxisPosition == PlotSurface2D.XAxisPosition.Top)
                {
                    csMargin.Top += iHeight;
                }
                else
                {
                    csMargin.Bottom += iHeight;
                }
            }
            if (VerticalEdgePlacement == Placement.Outside)
            {
                if (m_eYAxisPosition == PlotSurface2D.YAxisPosition.Left)
                {
                    csMargin.Left += csSize.Width + GAP;
                }
                else
                {
                    csMargin.Right += csSize.Width + GAP;
                }
            }
            return csMargin;
        }

        /// <summary>
        /// 描画領域の角に凡例を描く (iXAxisHeight: 下の軸の目盛文字列の高さ)
        /// </summary>
        internal void Draw(Graphics csGraphics, Font csFont, IList<BasePlot> csPlots, Rectangle csArea, Size csSize, int iXAxisHeight)
        {
            if (csSize.IsEmpty)
            {
                return;
            }
            bool bInside = VerticalEdgePlacement == Placement.Inside;
            int iX = m_eYAxisPosition == PlotSurface2D.YAxisPosition.Left
                ? (bInside ? csArea.Left + GAP : csArea.Left - GAP - csSize.Width)
                : (bInside ? csArea.Right - GAP - csSize.Width : csArea.Right + GAP);
            bInside = HorizontalEdgePlacement == Placement.Inside;
            int iY = m_eXAxisPosition == PlotSurface2D.XAxisPosition.Top
                ? (bInside ? csArea.Top + GAP : csArea.Top - csSize.Height)
                : (bInside ? csArea.Bottom - GAP - csSize.Height : csArea.Bottom + iXAxisHeight);
            iY += YOffset;

            // This stub always fills the legend white and frames it black, unlike NPlot's Legend,
            // which takes these colours from its background and border settings.
            csGraphics.FillRectangle(Brushes.White, iX, iY, csSize.Width, csSize.Height);
            csGraphics.DrawRectangle(Pens.Black, iX, iY, csSize.Width, csSize.Height);
            int iRowY = iY + GAP;
            foreach (BasePlot csPlot in GetItems(csPlots))
            {
                csPlot.DrawSample(csGraphics, new Rectangle(iX + GAP, iRowY, SAMPLE_WIDTH, csFont.Height));
                csGraphics.DrawString(csPlot.Label, csFont, Brushes.Black, iX + GAP * 2 + SAMPLE_WIDTH, iRowY);
                iRowY += csFont.Height + GAP;
            }
        }
    }
}

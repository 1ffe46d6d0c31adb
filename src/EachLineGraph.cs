/*
 * Stacks one plot surface per graph inside the control and lets each be redrawn or cleared by a
 * 1-based graph number. The plotting itself is done by the inherited DrawEachGraph.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	public partial class EachLineGraph : LineGraphBase
	{
		private NPlot.Windows.PlotSurface2D[] m_csPlotSurface;	// 下部グラフ用

		public EachLineGraph()
		{
			InitializeComponent();

			m_csPlotSurface = new NPlot.Windows.PlotSurface2D[HysAddinPollutionLoadScreenDefine.GRAPH_NUM];
			for (int ii = 0; ii < HysAddinPollutionLoadScreenDefine.GRAPH_NUM; ii++)
			{
				m_csPlotSurface[ii] = new NPlot.Windows.PlotSurface2D();
				this.Controls.Add(m_csPlotSurface[ii]);
			}
		}

		/// <summary>
		/// グラフサイズをフォームのサイズに合わせて調整
		/// </summary>
		public void AdjustGraphSize()
		{
			//グラフサイズ
			int iHeight = this.Parent.Size.Height / HysAddinPollutionLoadScreenDefine.GRAPH_NUM;
			int iWidth = this.Parent.Size.Width;

			// The control needs a parent before this is called. Each surface takes the parent's
			// full width and an equal share of its height, so three graphs in a 600-pixel parent
			// sit at y 0, 200 and 400.
			for (int ii = 0; ii < m_csPlotSurface.Length; ii++)
			{
				m_csPlotSurface[ii].Height = iHeight;
				m_csPlotSurface[ii].Width = iWidth;
				m_csPlotSurface[ii].Location = new Point(0, iHeight * ii);
			}
		}

		public void DrawGraph(int iGraphNo, SelectedItemData csSelectedItemData, GraphRange csRangeDistance, SortedList<double, ZoneInfo> csZoneInfo)
		{
			// iGraphNo runs from 1, so surface iGraphNo - 1 is cleared and titled with the item
			// name before drawing.
			m_csPlotSurface[iGraphNo - 1].Clear();
			m_csPlotSurface[iGraphNo - 1].Title = csSelectedItemData.ItemName;
			DrawEachGraph(m_csPlotSurface[iGraphNo - 1], csSelectedItemData, csZoneInfo, csRangeDistance.Min, csRangeDistance.Max, csSelectedItemData.RangeMin, csSelectedItemData.RangeMax);
			m_csPlotSurface[iGraphNo - 1].Refresh();
		}
        
		public void Clear()
		{
			for (int ii = 0; ii < m_csPlotSurface.Length; ii++)
			{
				m_csPlotSurface[ii].Clear();
				m_csPlotSurface[ii].Refresh();
			}
		}
	}
}

/*
 * Windows Forms controls that draw the selected items of one river on an NPlot surface. LineGraph
 * owns the surface and runs each redraw in order: clear, title, optional zone comments, one
 * DrawEachGraph per item from LineGraphBase, legend, refresh. BasePointLineGraph keeps that
 * sequence but overrides the hooks. It plots only rows that have a base point number, at evenly
 * spaced x positions labelled with the base point names. It also sets its own axes and legend
 * placement and draws no comments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NPlot;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// グラフ表示
    /// </summary>
    public class LineGraph : LineGraphBase
    {
        #region -- 変数 --

        /// <summary>
        /// グラフ表示コントロール
        /// </summary>
        protected NPlot.Windows.PlotSurface2D m_csPlotSurface;

        /// <summary>
        /// データ部品
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region -- コンストラクタ --

        // <summary>
        // 処理系表示コントロール
        // </summary> 
        public LineGraph() {
            // Sets up the control's own layout before the plot surface is added as a child.
            InitializeComponent();
            // Created here so the surface exists before any DrawGraph or Clear call; Dock Fill
            // makes it follow the control's size.
            m_csPlotSurface = new NPlot.Windows.PlotSurface2D();
            m_csPlotSurface.Dock = DockStyle.Fill;
            this.Controls.Add(m_csPlotSurface);
        }
        #endregion

        #region -- public処理 --

        /// <summary>
        /// グラフ表示_
        /// </summary>
        /// <param name="csSelectedItemDataAll"></param>
        /// <param name="sRiverName"></param>
        /// <param name="csRangeLineGraph"></param>
        /// <param name="csRangeDistance"></param>
        /// <param name="csZoneInfo"></param>
        /// <param name="bIsDispGraphComment"></param>
        public void DrawGraph(SelectedItemData[] csSelectedItemDataAll, string sRiverName,GraphRange csRangeLineGraph, 
            GraphRange csRangeDistance, SortedList<double, ZoneInfo> csZoneInfo, bool bIsDispGraphComment)
        {
            // Removes the previous plots so repeated calls do not stack old items under the new
            // ones.
            m_csPlotSurface.Clear();
            m_csPlotSurface.Title = sRiverName;

            //コメント描画
            if (bIsDispGraphComment)
            {
                // Drawn only when asked; the base DrawComment returns at once when the zone info
                // is null.
                DrawComment(m_csPlotSurface, csZoneInfo);
            }

            //各グラフ描画
            int iItemNum = csSelectedItemDataAll.Length;
            // Each call rebuilds the shared plot buffers and sets the axes again. Every item gets
            // the same ranges, so the last call leaves the same axes as the first.
            for (int i = 0; i < iItemNum; i++)
            {
                DrawEachGraph(m_csPlotSurface, csSelectedItemDataAll[i], csZoneInfo,
                    csRangeDistance.Min, csRangeDistance.Max, csRangeLineGraph.Min, csRangeLineGraph.Max);
            }

            //凡例
            DrawLegend();

            //再描画
            m_csPlotSurface.Refresh();
        }

        /// <summary>
        /// 凡例を描画する。
        /// </summary>
        protected virtual void DrawLegend()
        {
            // Virtual so a derived graph can place the legend elsewhere. This one anchors it at
            // the bottom-left with a 15 unit vertical offset.
            Legend csLegend = new Legend();
            csLegend.AttachTo(PlotSurface2D.XAxisPosition.Bottom, PlotSurface2D.YAxisPosition.Left);
            csLegend.VerticalEdgePlacement = Legend.Placement.Inside;
            csLegend.HorizontalEdgePlacement = Legend.Placement.Outside;
            csLegend.YOffset = 15;
            m_csPlotSurface.Legend = csLegend;
        }

        /// <summary>
        /// 全項目をクリア
        /// </summary>
        public void Clear()
        {
            // Empties the surface and repaints it at once so the old graph disappears without
            // waiting for a redraw.
            m_csPlotSurface.Clear();
            m_csPlotSurface.Refresh();
        }
        #endregion

        #region -- 変数クリア処理 --

        // <summary>
        // 変数クリア処理
        // </summary>
        // <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Control.Dispose with true also disposes child controls, which includes the plot
            // surface added in the constructor.
            base.Dispose(disposing);
        }

        // <summary>
        // コンポーネントの初期化
        // </summary> 
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LineGraph";
            this.Size = new System.Drawing.Size(430, 273);
            this.ResumeLayout(false);
        }
        #endregion 
    }
    /// <summary>
    /// 水質基点を横軸にする折れ線グラフ
    /// </summary>
    public class BasePointLineGraph : LineGraph
    {
        /// <summary>
        /// データ部品
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region -- 変数クリア処理 --

        // <summary>
        // 変数クリア処理
        // </summary>
        // <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary>
        // コンポーネントの初期化
        // </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #region -- public処理 --

        // <summary>
        // 処理系表示コントロール
        // </summary> 
        public BasePointLineGraph() {
            // The LineGraphBase and LineGraph constructors have already run, so the plot surface
            // exists; this only creates this class's own container.
            InitializeComponent();
        }

        /// <summary>
        /// データ計算
        /// </summary>
        /// <param name="csData"></param>
        /// <param name="csZoneInfo"></param>
        /// <returns></returns>
        protected override bool CreatePlotData(SortedList<double, double?> csData, SortedList<double, ZoneInfo> csZoneInfo, string sItemName)
        {
            //描画データ消去
            m_csLineDataX.Clear();
            // The label buffer is cleared here as well, because the base CreatePlotData never
            // touches it and PlotAxis below reads it.
            m_csLineDataY.Clear();
            m_csSymbolDataX.Clear();
            m_csSymbolDataY.Clear();
            m_csLabelData.Clear();
         
            // csData and csZoneInfo are paired by position. Both come from the same table through
            // SelectEachColumnData and SelectZoneInfoData, keyed by from_end.
            int iCount = csData.Count;
            int iCountBasePointNo = 0;      //基点No数取得
            for (int i = 0; i < iCount; i++)
            {
                float yValue, xValue;
                // A missing value is plotted at 0.
                yValue = csData.Values[i] == null ? 0f : (float)csData.Values[i];
                // SelectZoneInfoData turns a DBNull base point number into an empty string, so
                // rows without one are skipped here.
                if (String.IsNullOrEmpty(csZoneInfo.Values[i].BasePointNo))
                {
                    continue;           //基点No無しはグラフ化しない
                }

                // The counter only advances on kept rows, so the points sit at 2.5, 12.5, 22.5 and
                // so on, whatever their real distances are.
                xValue = (float)(iCountBasePointNo * 10 + 2.5);
                m_csLineDataX.Add(xValue);
                m_csLineDataY.Add(yValue);
                m_csSymbolDataX.Add(xValue);                    //水質基点の場合は内挿は無いので線とシンボルが同じ
                m_csSymbolDataY.Add(yValue);
                // Keyed by the x position, so the SortedList keeps the labels in plotting order.
                m_csLabelData.Add(xValue, csZoneInfo.Values[i].BasePointName);
                iCountBasePointNo++;
            }
            return true;
        }

        /// <summary>
        /// 軸描画
        /// </summary>
        /// <param name="csPlotSurface"></param>
        /// <param name="dXAxisMin"></param>
        /// <param name="dXAxisMax"></param>
        /// <param name="dYAxisMin"></param>
        /// <param name="dYAxisMax"></param>
        /// <returns></returns>
        protected override bool PlotAxis(NPlot.Windows.PlotSurface2D csPlotSurface, double dXAxisMin, double dXAxisMax, double dYAxisMin, double dYAxisMax)
        {
            //X軸
            LabelAxis axis = new LabelAxis(csPlotSurface.XAxis1);
            int iCount = m_csLabelData.Count;
            
            // The caller's X range is replaced. For example, 3 labels give 0 to 25, which leaves
            // the same 2.5 margin after the last point at 22.5 as before the first.
            dXAxisMin = 0;
            dXAxisMax = ((iCount - 1) * 10) + 5;
            for (int i = 0; i < iCount; i++)  
            {
                // AddLabel takes the text and the x position where it is drawn.
                axis.AddLabel(m_csLabelData.Values[i], m_csLabelData.Keys[i]);
            }
            csPlotSurface.XAxis1 = axis;
            csPlotSurface.XAxis1.WorldMin = dXAxisMin;
            csPlotSurface.XAxis1.WorldMax = dXAxisMax;
            
            //Y軸
            csPlotSurface.YAxis1.WorldMin = dYAxisMin;
            // Adds headroom of 1% of the maximum; for example, a maximum of 50 becomes 50.5.
            double dAdd = dYAxisMax / 100;        //下の隙間を作る
            csPlotSurface.YAxis1.WorldMax = dYAxisMax + dAdd;
            // Base point names are drawn rotated by 90 degrees under the axis.
            csPlotSurface.XAxis1.TicksLabelAngle = 90;

            return true;
        }

        /// <summary>
        /// 凡例を描画する。
        /// </summary>
        protected override void DrawLegend()
        {
            // Places the legend at the top-right, outside the plot area, shifted up by 10.
            Legend csLegend = new Legend();
            csLegend.AttachTo(PlotSurface2D.XAxisPosition.Top, PlotSurface2D.YAxisPosition.Right);
            csLegend.VerticalEdgePlacement = Legend.Placement.Outside;
            csLegend.HorizontalEdgePlacement = Legend.Placement.Outside;
            csLegend.YOffset = -10;
            m_csPlotSurface.Legend = csLegend;
        }
        /// <summary>
        /// コメントは描画しない
        /// </summary>
        /// <param name="csPlotSurface"></param>
        /// <param name="csZoneInfo"></param>
        protected override void DrawComment(NPlot.Windows.PlotSurface2D csPlotSurface, SortedList<double, ZoneInfo> csZoneInfo)
        {
        }

        #endregion
        #endregion

    }//End of Class Definition
}//End of Namespace Definition

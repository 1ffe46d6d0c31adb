/*
 * Base user control that holds the per-item plot buffers and the drawing steps used by LineGraph.
 * DrawEachGraph runs the steps for one item in a fixed order. CreatePlotData fills the line and
 * symbol buffers from a distance-to-value list, PlotLine and PlotSymbol copy those buffers into
 * NPlot plots, and PlotAxis sets the axis ranges. CreatePlotData, PlotAxis and DrawComment are
 * virtual, so a derived graph can change point placement, axes and comments. The buffers are
 * instance fields reused by every item, so each item's buffers are rebuilt before they are
 * plotted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NPlot;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// グラフ表示の基底 
    /// </summary>
    public class LineGraphBase : UserControl
    {
        #region -- private定数 --

        /// <summary>
        /// シンボル点の大きさ
        /// </summary>
        private const int SYMBOL_SIZE = 6;
        #endregion

        #region -- 変数 --

        /// <summary>
        /// データ部品
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 描画データ(折れ線)
        /// </summary>
        protected List<float> m_csLineDataX = new List<float>();

        /// <summary>
        /// 描画データ(折れ線)
        /// </summary>
        protected List<float> m_csLineDataY = new List<float>();

        /// <summary>
        /// 描画データ(シンボル)
        /// </summary>
        protected List<float> m_csSymbolDataX = new List<float>();

        /// <summary>
        /// 描画データ(シンボル)
        /// </summary>
        protected List<float> m_csSymbolDataY = new List<float>();

        /// <summary>
        /// 描画データ(ラベル)
        /// </summary>
        protected SortedList<float, string> m_csLabelData = new SortedList<float, string>();                         // 現在のget,set文ではラベルデータはfloat型であるので、
                                                                                                // 将来の拡張を考慮してdoubleでなくfloatでの実装としておく。


        #endregion

        #region -- コンストラクタ --

        // <summary>
        // 処理系表示コントロール
        // </summary> 
        public LineGraphBase()
        {
            // Creates the component container that Dispose releases.
            InitializeComponent();
        }
        #endregion

        #region -- protected処理 --

        /// <summary>
        /// 各データに対してグラフを作成
        /// </summary>
        /// <param name="csPlotSurface">描画元</param>
        /// <param name="csSelectedItemData"></param>
        /// <param name="csZoneInfo"></param>
        /// <param name="dXAxisMin"></param>
        /// <param name="dXAxisMax"></param>
        /// <param name="dYAxisMin"></param>
        /// <param name="dYAxisMax"></param>
        protected virtual void DrawEachGraph(NPlot.Windows.PlotSurface2D csPlotSurface, SelectedItemData csSelectedItemData, SortedList<double, ZoneInfo> csZoneInfo, double dXAxisMin, double dXAxisMax, double dYAxisMin, double dYAxisMax)
        {

            // The data is null until SetItemData is called or after Clear; such an item is skipped
            // without drawing anything.
            SortedList<double, double?> csData = csSelectedItemData.GetItemData();
            if (csData == null)
            {
                return;
            }
            // Any exception is swallowed, so a failing item is left out or only partly drawn while
            // the remaining items are still drawn.
            try
            {
                string sItemName = csSelectedItemData.ItemName;
                
                //描画データ作成
                CreatePlotData(csData, csZoneInfo, sItemName);
                
                //折れ線グラフ
                if (csSelectedItemData.IsDrawLine)
                {
                    // The line is added before the symbols, and each step reads the buffers
                    // CreatePlotData has just filled.
                    PlotLine(csPlotSurface, csSelectedItemData);
                }

                //シンボル
                if (csSelectedItemData.IsDrawSymbol)
                {
                    PlotSymbol(csPlotSurface, csSelectedItemData);
                }

                // Runs once per item; the ranges are applied to the surface's axes each time.
                PlotAxis(csPlotSurface, dXAxisMin, dXAxisMax, dYAxisMin, dYAxisMax);
                                               
            }
            catch { }
        }

        /// <summary>
        /// 描画データ計算
        /// </summary>
        /// <param name="csData">選択された項目のデータ</param>
        /// <param name="csZoneInfo">区間情報</param>
        /// <param name="sItemName">項目名</param>
        protected virtual bool CreatePlotData(SortedList<double, double?> csData, SortedList<double, ZoneInfo> csZoneInfo, string sItemName)
        {
            //描画データ消去
            m_csLineDataX.Clear();
            // The label buffer is not cleared here; only a derived graph fills and reads it.
            m_csLineDataY.Clear();
            m_csSymbolDataX.Clear();
            m_csSymbolDataY.Clear();

            // Index i is used in both csData and csZoneInfo, so the two lists must have the same
            // keys in the same order.
            int iCount = csData.Count;
            for (int i = 0; i < iCount; i++)
            {
                // The x coordinate is the distance from the river end, which is the list key.
                float xValue = (float)csData.Keys[i];
                // A missing value is plotted at 0 on the line.
                float yValue = csData.Values[i] == null ? 0f : (float)csData.Values[i];

                //内挿が必要な項目
                if (Utility.IsInterpolateNecessary(sItemName))    
                {
                    //内挿値
                    if(csZoneInfo.Values[i].ZoneNo == HysAddinPollutionLoadScreenDefine.INTERPOLATED_ZONE_NO)
                    {
                        // 線グラフを含めて一番下流の端のみ描画する。
                        if (i == 0)
                        {
                            // Only index 0 of the generated rows is kept. That is the smallest
                            // distance, the zero point when InterpolateToZero ran. The line
                            // therefore starts there and runs straight to the first measured
                            // point, and no other generated row is drawn.
                            m_csLineDataX.Add(xValue);
                            m_csLineDataY.Add(yValue);
                        }
                    }
                    //線グラフとシンボルの両方を描画する実測データ
                    else
                    {
                        // Measured rows get both a line vertex and a symbol.
                        m_csLineDataX.Add(xValue);
                        m_csLineDataY.Add(yValue);
                        m_csSymbolDataX.Add(xValue);
                        m_csSymbolDataY.Add(yValue);
                    }
                }
                //内挿が不要な項目
                else
                {
                    //値が存在する場合のみシンボル描画
                    if (csData.Values[i]!= null)
                    {
                        // No symbol is drawn where a value is missing.
                        m_csSymbolDataX.Add(xValue);
                        m_csSymbolDataY.Add(yValue);
                    }
                    //線は値が無い場合もあるので無条件
                    m_csLineDataX.Add(xValue);
                    // The line takes every point, so a missing value appears as a dip to 0.
                    m_csLineDataY.Add(yValue);
                }
            }
            return true;
        }

        /// <summary>
        /// 折れ線描画
        /// </summary>
        /// <param name="csPlotSurface"></param>
        /// <param name="csSelectedItemData"></param>
        private bool PlotLine(NPlot.Windows.PlotSurface2D csPlotSurface, SelectedItemData csSelectedItemData)
        {
            // The legend text is the item name followed by its unit in parentheses, for example
            // "COD(kg)".
            LinePlot lineplot1 = new LinePlot();
            lineplot1.Label = String.Format("{0}({1})", csSelectedItemData.ItemName, csSelectedItemData.Unit);
            csPlotSurface.Add(lineplot1);
            // ToArray copies the buffers, so rebuilding them for the next item does not change
            // this plot.
            lineplot1.OrdinateData = m_csLineDataY.ToArray();
            lineplot1.AbscissaData = m_csLineDataX.ToArray();

            //線設定
            lineplot1.Pen = new Pen(csSelectedItemData.LineColor, 2);
            // The dash style is set on the pen created just above.
            lineplot1.Pen.DashStyle = csSelectedItemData.LineStyle;
            return true;
        }

        /// <summary>
        /// シンボル描画
        /// シンボルは、値が存在する点のみ描画する。線は値無し箇所は原点にあることになるが、
        /// シンボルはそもそも存在しないというのが描画ルール
        /// </summary>
        /// <param name="csPlotSurface"></param>
        /// <param name="csSelectedItemData"></param>
        private bool PlotSymbol(NPlot.Windows.PlotSurface2D csPlotSurface, SelectedItemData csSelectedItemData)
        {
            // シンボル設定
            Marker csMarker = new Marker(csSelectedItemData.Symbol, SYMBOL_SIZE, new Pen(csSelectedItemData.LineColor, 2));
            // The marker is SYMBOL_SIZE in size, drawn with a 2 pixel pen in the line colour, so
            // the symbols match their line.
            PointPlot pointplot = new PointPlot(csMarker);

            //線も表示する場合は、線のみで凡例表示
            //線を表示しない場合は凡例もシンボルで表示する
            if (csSelectedItemData.IsDrawLine)
            {
                // A null label keeps the symbols out of the legend, so an item drawn with both a
                // line and symbols is listed once.
                pointplot.Label = null;
            }
            else
            {
                pointplot.Label = String.Format("{0}({1})", csSelectedItemData.ItemName, csSelectedItemData.Unit);
            }
            // ToArray copies the symbol buffers for the same reason as in PlotLine.
            pointplot.OrdinateData = m_csSymbolDataY.ToArray();
            pointplot.AbscissaData = m_csSymbolDataX.ToArray();
            csPlotSurface.Add(pointplot);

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
        protected virtual bool PlotAxis(NPlot.Windows.PlotSurface2D csPlotSurface, double dXAxisMin, double dXAxisMax, double dYAxisMin, double dYAxisMax)
        {
            // The Y axis is replaced by a LinearAxis built from the current one, while the X axis
            // object is kept and only its range is set.
            LinearAxis axis = new LinearAxis(csPlotSurface.YAxis1);
            csPlotSurface.YAxis1 = axis;
            csPlotSurface.XAxis1.WorldMin = dXAxisMin;
            csPlotSurface.XAxis1.WorldMax = dXAxisMax;
            csPlotSurface.YAxis1.WorldMin = dYAxisMin;
            // Adds headroom of 1% of the maximum; for example, a maximum of 200 becomes 202.
            double dAdd = dYAxisMax / 100;        //下の隙間を作る
            csPlotSurface.YAxis1.WorldMax = dYAxisMax + dAdd;

            return true;
        }

        /// <summary>
        /// コメント描画
        /// </summary>
        /// <param name="csPlotSurface"></param>
        /// <param name="csZoneInfo"></param>
        protected virtual void DrawComment(NPlot.Windows.PlotSurface2D csPlotSurface, SortedList<double, ZoneInfo> csZoneInfo)
        {
            // Nothing is drawn when the zone info is null.
            if (csZoneInfo == null)
            {
                return;
            }

            //計算のメインのデータ（今回は無いのでダミーデータを作る）
            LabelPointPlot csLabelPointPlot = new LabelPointPlot();
            // There is one slot per zone entry, filled in the SortedList order of ascending
            // distance.
            float[] fAbscissa = new float[csZoneInfo.Count];    //X軸数値(コメント表示位置)    
            float[] fOrdinate = new float[csZoneInfo.Count];    //Y軸数値(コメント表示位置)    
            string[] sComment = new string[csZoneInfo.Count];   //コメント

            int iCount = 0;
            foreach (KeyValuePair<double, ZoneInfo> obj in csZoneInfo)
            {
                fAbscissa[iCount] = (float)obj.Key;
                // Every comment is placed at y = 0, above the distance of its zone entry.
                fOrdinate[iCount] = 0;
                // Rows with no comment hold an empty string, which draws no visible text.
                sComment[iCount] = obj.Value.Comment;
                iCount++;
            }
            csLabelPointPlot.OrdinateData = fOrdinate;
            csLabelPointPlot.AbscissaData = fAbscissa;
            csLabelPointPlot.TextData = sComment;
            csLabelPointPlot.LabelTextPosition = LabelPointPlot.LabelPositions.Above;
            // Having no marker means only the text shows.
            csLabelPointPlot.Marker = new Marker(Marker.MarkerType.None, 10);
            // A null label keeps the comments out of the legend.
            csLabelPointPlot.Label = null;
            csPlotSurface.Add(csLabelPointPlot);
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
                // Releases the container created in InitializeComponent.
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
        #endregion

    }//End of Class Definition
}//End of Namespace Definition

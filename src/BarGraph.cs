/*
 * Draws a river pollution view: a white base picture with a vertical distance axis, 5 km gridlines
 * and zone comments, plus three vertical bars that colour each distance step by a value through a
 * 128-entry blue, green, yellow and red palette, each bar with its own legend. The constructor
 * builds the controls, indexes them by name and draws the empty axis. AdjustScale then redraws the
 * distance scale for a range, and DrawGraph fills one numbered bar. All drawing goes into bitmaps
 * held by the picture boxes, through Graphics objects kept for the control's lifetime and released
 * in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	public partial class BarGraph : UserControl
	{
		/// <summary>
		/// Plot area in base-picture pixels. The distance scale maps the full range onto the 400
		/// pixels above the bottom line at y 520, while the axis line itself runs up to y 100.
		/// </summary>
		private const int GRAPH_BOTTOM_POS = 520;
		private const int GRAPH_TOP_POS = 100;
		private const int GRAPH_LEFT_POS = 50;
		private const int GRAPH_RIGHT_POS = 650;
		/// <summary>
		/// Equals the top of each bar picture box (y 120), which with a 400-pixel height puts the
		/// bar's bottom on the axis line at 520.
		/// </summary>
		private const int DATA_GRAPH_TOP_POS = GRAPH_TOP_POS + 20;
		private const int GRAPH_NUM = 3;

		private const float NO_INTERPOLATE_ITEM_HEIGHT = 5.0f;	// 内挿しないため常に描画する領域の高さ


		/// <summary>
		/// Draws into picBase's bitmap. The three entries of m_csEachGraphics draw into the bitmaps
		/// of picGraph1 to picGraph3, in that order.
		/// </summary>
		private Graphics m_csBaseGraphics;
		private Graphics[] m_csEachGraphics;
		private SolidBrush m_csBlackBrush;
		private Pen m_csBlackPen;
		private Pen m_csGrayPen;
		private Font m_csFont;
		/// <summary>
		/// Reused for every filled rectangle, with its colour reset before each fill.
		/// </summary>
		private SolidBrush m_csGraphPaintBrush;
		private Color[] m_csColorCollection;

		/// <summary>
		/// Controls by name. After construction it also holds the legends as ctrLegend1 to
		/// ctrLegend3, so every lookup here builds its key from a 1-based graph number.
		/// </summary>
		private Dictionary<string, Control> m_csAllControls;

		public BarGraph()
		{
			// The name dictionary is filled after the designer has created the controls and before
			// Initialize, whose bitmap and legend setup look controls up by name.
			InitializeComponent();

			m_csAllControls = new Dictionary<string, Control>();
			Utility.GetAllControls(this, m_csAllControls);

			Initialize();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// The drawing objects are released on both dispose paths; the loop expects
			// m_csEachGraphics to have been created by Initialize.
			if (m_csBlackPen != null) m_csBlackPen.Dispose();
			if (m_csGrayPen != null) m_csGrayPen.Dispose();
			if (m_csFont != null) m_csFont.Dispose();
			if (m_csBaseGraphics != null) m_csBaseGraphics.Dispose();
			if (m_csBlackBrush != null) m_csBlackBrush.Dispose();
			if (m_csGraphPaintBrush != null) m_csGraphPaintBrush.Dispose();
			for (int ii = 0; ii < GRAPH_NUM; ii++)
			{
				if (m_csEachGraphics[ii] != null) m_csEachGraphics[ii].Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// 初期化
		/// </summary>
		private void Initialize()
		{
			// コントロールの親子関係の再定義（親は布団！）
			picGraph1.Parent = picBase;
			// Making picBase the parent places the bars, labels and legends over its drawn image,
			// and their Location values become relative to picBase.
			picGraph2.Parent = picBase;
			picGraph3.Parent = picBase;
			labelYCaption.Parent = picBase;
			lblRiver.Parent = picBase;
			lblData1.Parent = picBase;
			lblData2.Parent = picBase;
			lblData3.Parent = picBase;

			// The bitmap takes picBase's size at this point, 782 by 555 from the designer, and all
			// axis and scale drawing writes into it at fixed pixel positions.
			picBase.Image = new Bitmap(picBase.Size.Width, picBase.Size.Height);
			m_csBaseGraphics = Graphics.FromImage(picBase.Image);
			InitializeEachGraphics();

			// Pens and font must exist before DrawAxis below.
			m_csBlackPen = new Pen(Color.Black, 1);
			m_csGrayPen = new Pen(Color.Gray, 1);
			m_csFont = new Font("MS UI Gothic", 9);

			DrawAxis();

			// The palette must be built before CreateColorLegend, which hands the same array to
			// each legend.
			CreateColorPalette();
			m_csGraphPaintBrush = new SolidBrush(Color.White);
			m_csBlackBrush = new SolidBrush(Color.Black);

			CreateColorLegend();
		}

		/// <summary>
		/// 段階色グラフ(下部3つ)の初期化
		/// </summary>
		private void InitializeEachGraphics()
		{
			// Entry ii belongs to picGraph(ii+1). Each bitmap has the box's 50 by 400 size, so a
			// bar's clip height is 400.
			m_csEachGraphics = new Graphics[GRAPH_NUM];
			for (int ii = 0; ii < GRAPH_NUM; ii++)
			{
				PictureBox csTarget = (PictureBox)m_csAllControls["picGraph" + (ii + 1)];
				csTarget.Image = new Bitmap(csTarget.Size.Width, csTarget.Size.Height);
				m_csEachGraphics[ii] = Graphics.FromImage(csTarget.Image);
			}
		}

		/// <summary>
		/// 軸の描画
		/// </summary>
		public void DrawAxis()
		{
			// Bottom horizontal axis at y 520, then the vertical axis at x 50 from y 100 down to
			// it.
			m_csBaseGraphics.DrawLine(m_csBlackPen, GRAPH_LEFT_POS, GRAPH_BOTTOM_POS, GRAPH_RIGHT_POS, GRAPH_BOTTOM_POS);
			m_csBaseGraphics.DrawLine(m_csBlackPen, GRAPH_LEFT_POS, GRAPH_TOP_POS, GRAPH_LEFT_POS, GRAPH_BOTTOM_POS);
		}

		/// <summary>
		/// パレットカラー作成
		/// </summary>
		private void CreateColorPalette()
		{
			// Fills 128 entries in three runs, so the array must hold at least 128: entries 0 to
			// 31 go from blue to green (green 0 to 248, blue 255 down to 7), 32 to 63 from green
			// to yellow (red 0 to 248), and 64 to 127 from yellow to red (green 255 down to 3 in
			// steps of 4).
			m_csColorCollection = new Color[HysAddinPollutionLoadScreenDefine.COLOR_RANGE_NUM];

			for (int ii = 0; ii < 32; ii++)
			{
				int iGreenNum = ii * 8;
				int iBlueNum = (256 - 1) - (ii * 8);
				m_csColorCollection[ii] = Color.FromArgb(255, 0, iGreenNum, iBlueNum);
			}

			for (int ii = 0; ii < 32; ii++)
			{
				int iRedNum = ii * 8;
				m_csColorCollection[ii + 32] = Color.FromArgb(255, iRedNum, 255, 0);
			}

			for (int ii = 0; ii < 64; ii++)
			{
				int iGreenNum = (256 - 1) - ((256 / 64) * ii);
				m_csColorCollection[ii + 64] = Color.FromArgb(255, 255, iGreenNum, 0);
			}
		}

		/// <summary>
		/// 凡例コントロール作成
		/// </summary>
		private void CreateColorLegend()
		{
			for (int ii = 0; ii < GRAPH_NUM; ii++)
			{
				// Each legend shares the palette array and sits 110 pixels left of its bar at y
				// 350, for example at x 90 for picGraph1 at x 200. It is registered as ctrLegend1
				// to ctrLegend3 for later lookups.
				ColorLegend csEachLegend = new ColorLegend(m_csColorCollection);
				csEachLegend.Name = "ctrLegend" + (ii + 1);
				PictureBox csTarget = (PictureBox)m_csAllControls["picGraph" + (ii + 1)];
				csEachLegend.Location = new Point(csTarget.Location.X - 110, 350);
				picBase.Controls.Add(csEachLegend);
				csEachLegend.DrawColor();
				m_csAllControls.Add(csEachLegend.Name, csEachLegend);
			}
		}

		/// <summary>
		/// スケール設定
		/// </summary>
		public void AdjustScale(string sRiverName, GraphRange csRangeDistance, SortedList<double, ZoneInfo> csZoneInfo)
		{
			// Clearing wipes the whole base bitmap, so the axis is drawn again before the scale
			// and comments. DrawComment follows DrawDistanceScale and switches the shared gray pen
			// back to solid.
			ClearGraphics();

			DrawAxis();
			DrawDistanceScale(csRangeDistance);
			DrawComment(csZoneInfo, csRangeDistance);

			lblRiver.Visible = true;
			lblRiver.Text = sRiverName;

			picBase.Refresh();
		}

		/// <summary>
		/// グラフ描画
		/// </summary>
		public void DrawGraph(SelectedItemData csSelectedItemData, int iGraphNo, int iSelectedIndex, GraphRange csRangeDistance)
		{
			// iGraphNo is 1-based (1 to 3) and picks the label, Graphics entry iGraphNo - 1, the
			// legend and the picture box. The data covers the same distance range as the scale, so
			// its points spread over the bar's 400 pixels just as distances spread over the axis.
			SortedList<double, double?> csData = csSelectedItemData.GetItemData(csRangeDistance.Min, csRangeDistance.Max);

			// 選択アイテムの名称をあてる
			Label csTarget = (Label)m_csAllControls["lblData" + iGraphNo];
			csTarget.BorderStyle = BorderStyle.FixedSingle;
			csTarget.Text = csSelectedItemData.ItemName;
			csTarget.Visible = true;

			DrawGraph(m_csEachGraphics[iGraphNo - 1], csData, csSelectedItemData.ItemName, csSelectedItemData.RangeMin, csSelectedItemData.RangeMax);

			// 凡例の設定
			ColorLegend csLegend = (ColorLegend)m_csAllControls["ctrLegend" + iGraphNo];
			// SetLabelText formats the boundaries last stored by SetLegendRangeValue, so that call
			// has to come first for the numbers to match this graph.
			csLegend.SetLabelText(csSelectedItemData.Unit);

			PictureBox csBox = (PictureBox)m_csAllControls["picGraph" + iGraphNo];
			csBox.Refresh();
		}

		/// <summary>
		/// 凡例の数値を設定
		/// </summary>
		public void SetLegendRangeValue(int iGraphNo, double dMin, double dMax)
		{
			ColorLegend csLegend = (ColorLegend)m_csAllControls["ctrLegend" + iGraphNo];
			csLegend.SetRangeValue(dMin, dMax);
		}

		/// <summary>
		/// グラフクリア
		/// </summary>
		public void ClearGraphics()
		{
			// 全体
			m_csBaseGraphics.Clear(Color.White);
			lblRiver.Visible = false;

			// 段階色
			lblData1.Text = string.Empty;
			lblData2.Text = string.Empty;
			lblData3.Text = string.Empty;

			lblData1.Visible = false;
			lblData2.Visible = false;
			lblData3.Visible = false;

			for (int ii = 0; ii < GRAPH_NUM; ii++)
			{
				// Every bar and legend is blanked as well. The river and item labels stay hidden
				// until AdjustScale and DrawGraph show them again.
				m_csEachGraphics[ii].Clear(Color.White);
				// 凡例
				ColorLegend csLegend = (ColorLegend)m_csAllControls["ctrLegend" + (ii + 1)];
				csLegend.ClearLabelText();
			}

			picBase.Refresh();
		}

		/// <summary>
		/// コメント描画
		/// </summary>
		private void DrawComment(SortedList<double, ZoneInfo> csZoneInfo, GraphRange csRangeDistance)
		{
			// Solid, because DrawDistanceScale leaves the shared pen dashed. The scale factor
			// below is the same rounded pixels-per-distance value used there, so comments line up
			// with the gridlines.
			m_csGrayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			// 1つ分の距離当たりのピクセル数
			double dOneOfAllDist = Math.Round(400.0 / (csRangeDistance.Max - csRangeDistance.Min), 2);

			int iCount = csZoneInfo.Count;
			for (int ii = 0; ii < iCount; ii++)
			{
				string sComment = csZoneInfo.Values[ii].Comment;
				if (!string.IsNullOrEmpty(sComment))
				{
					// Keys are ascending, so the first commented zone beyond Max ends the whole
					// method. Example: a range of 0 to 20 gives 20 pixels per km, and a comment at
					// 7.5 is drawn at y = 520 - 7.5 * 20 = 370.
					double dCurrentDist = csZoneInfo.Keys[ii];
					if (dCurrentDist > csRangeDistance.Max)
					{
						return; // 表示距離超えたらループから抜ける
					}

					int iYPos = (int)(GRAPH_BOTTOM_POS - (dCurrentDist - csRangeDistance.Min) * dOneOfAllDist);

					// 水平線の描画
					DrawEachComment(sComment, iYPos);
				}
			}
		}
		
		/// <summary>
		/// 距離軸のコメントと線を描画
		/// </summary>
		private void DrawEachComment(string sText, int iYPos)
		{
			// A comment at exactly the range minimum lands on the black bottom axis, so only its
			// text is drawn there. The text sits 5 pixels right of the plot and 5 pixels up, so it
			// centres near its line.
			if (iYPos != GRAPH_BOTTOM_POS)
			{
				m_csBaseGraphics.DrawLine(m_csGrayPen, GRAPH_LEFT_POS, iYPos, GRAPH_RIGHT_POS, iYPos);
			}

			m_csBaseGraphics.DrawString(sText, m_csFont, m_csBlackBrush, new PointF(GRAPH_RIGHT_POS + 5, iYPos - 5));
		}

		/// <summary>
		/// 距離軸の補助線と軸スケールを描画
		/// </summary>
		private void DrawDistanceScale(GraphRange csRangeDistance)
		{
			// 1キロ当たりのピクセル数
			double dOneOfAllDist = Math.Round(400.0 / (csRangeDistance.Max - csRangeDistance.Min), 2);

			m_csGrayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

			// 小数点以下は出さない
			int iMinDist = (int)Math.Ceiling(csRangeDistance.Min);
			// Only whole kilometres inside the range are visited, and only multiples of 5 are
			// labelled. Example: Min 2.3 and Max 17.8 give 400 / 15.5 = 25.81 pixels per km, ii
			// runs from 3 to 17, and 5 km is drawn at y = (int)(520 - 2.7 * 25.81) = 450.
			int iMaxDist = (int)Math.Floor(csRangeDistance.Max);
			for (int ii = iMinDist; ii <= iMaxDist; ii++)
			{
				if (ii % 5 != 0)
				{
					continue;
				}

				string sCaption = ii + "km";
				int iYPos = (int)(GRAPH_BOTTOM_POS - (ii - csRangeDistance.Min) * dOneOfAllDist);

				m_csBaseGraphics.DrawString(sCaption, m_csFont, m_csBlackBrush, new PointF(20, iYPos - 5));

				// No gridline at the range minimum, which is the bottom axis itself.
				if (ii != csRangeDistance.Min)
				{
					//5キロ刻みの補助線を描画
					m_csBaseGraphics.DrawLine(m_csGrayPen, GRAPH_LEFT_POS, iYPos, GRAPH_RIGHT_POS, iYPos);
				}
			}
			picBase.Refresh();
		}
		
		/// <summary>
		/// 指定下段グラフを描画
		/// </summary>
		private void DrawGraph(Graphics csGraphics, SortedList<double, double?> csData, string sItemName, double dRangeMin, double dRangeMax)
		{
			// The clip height is the bitmap's 400 pixels, split into one band per gap between
			// consecutive points. With fewer than two points the loop does not run and the bar
			// stays white.
			RectangleF csClipBounds = csGraphics.VisibleClipBounds;

			int iCount = csData.Count - 1;
			float fOneOfHeight = csClipBounds.Height / iCount;
			float fDrawBaseYPos = 0;

			csGraphics.Clear(Color.White);

			int iRangeStart = 0;
			float fRectHeight = 0.0f;
			// Interpolated items fill each band between point ii and point ii+1 with point ii's
			// colour. Other items draw a 5-pixel strip per point, starting from point 1 and
			// shifted up 2.5 pixels to centre it on the point, so point 0 at the very bottom is
			// not drawn. Example: with 5 points and height 400, bands of 100 start at y 300, 200,
			// 100 and 0, while strips start at 297.5, 197.5, 97.5 and 0 after clamping.
			if (Utility.IsInterpolateNecessary(sItemName))
			{
				fRectHeight = fOneOfHeight;
				iRangeStart = 0;
			}
			else
			{
				fRectHeight = NO_INTERPOLATE_ITEM_HEIGHT;
				iRangeStart = 1;	// 内挿しないアイテムは、次の距離区間のデータと混ぜない。一番下のみ、下に歯抜けができる。
				fDrawBaseYPos = NO_INTERPOLATE_ITEM_HEIGHT / 2f;
			}

			// Width of one palette step in item units; a value falls in step (value - RangeMin) /
			// width.
			double dPaletteRange = (dRangeMax - dRangeMin) / HysAddinPollutionLoadScreenDefine.COLOR_RANGE_NUM;
			for (int ii = 0; ii < iCount; ii++)
			{
				// A missing value leaves its band white from the Clear above.
				if (!csData.Values[iRangeStart + ii].HasValue)
				{
					continue;
				}

				// Bands are counted from the bottom, so ii = 0 is the lowest band.
				float fYPos = fOneOfHeight * (iCount - ii - 1);
				fYPos = fYPos - fDrawBaseYPos;
				fYPos = fYPos < 0 ? 0 : fYPos;

				int iColorNo = GetColorRange(csData.Values[iRangeStart + ii].Value - dRangeMin, dPaletteRange);
				m_csGraphPaintBrush.Color = m_csColorCollection[iColorNo];
				csGraphics.FillRectangle(m_csGraphPaintBrush, 0, fYPos, csClipBounds.Width, fRectHeight);
			}
		}

		/// <summary>
		/// 指定した数値をパレットカラーの別のところに割り当てる
		/// </summary>
		/// <param name="dPartition">パレットカラーのレンジ</param>
		private int GetColorRange(double dValue, double dPartition)
		{
			// Truncates toward zero, then clamps to 0..127, so values at or below RangeMin take
			// the first colour and values past the top take the last. Example: a step width of 0.5
			// and a value 10 above the minimum give step 20.
			int iReturnVal = (int)(dValue / dPartition);
			if (iReturnVal > 127)
			{
				iReturnVal = 127;
			}
			else if (iReturnVal < 0)
			{
				iReturnVal = 0;
			}

			return iReturnVal;
		}

		/// <summary>
		/// 画像への保存
		/// </summary>
		public void SaveImage(string sSaveFileName, System.Drawing.Imaging.ImageFormat csFormat)
		{
			int iWidth = picBase.Width;
			int iHeight = picBase.Height;

			using (Bitmap csBitmap = new Bitmap(iWidth, iHeight))
			{
				// DrawToBitmap renders picBase together with its child bars, labels and legends at
				// the control's current size. The bitmap is disposed after saving.
				picBase.DrawToBitmap(csBitmap, new Rectangle(0, 0, iWidth, iHeight));
				csBitmap.Save(sSaveFileName, csFormat);
			}
		}
	}
}

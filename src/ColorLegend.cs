/*
 * A colour legend: a 128-pixel strip painted with the shared palette from bottom to top, plus
 * labels on its right that show range boundaries with a unit. BarGraph creates one legend per bar,
 * stores the boundaries with SetRangeValue, then writes the labels with SetLabelText.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	public partial class ColorLegend : UserControl
	{
		private SolidBrush m_csBrush;
		private Label[] m_csLabel;
		private Color[] m_csColorCollection;
		private double[] m_dRange;

		public ColorLegend()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only this constructor creates the brush, the range array and the labels.
		/// InitializeComponent must run before AddLabel, because label positions use the control's
		/// designed height of 145.
		/// </summary>
		public ColorLegend(Color[] csColorCollection)
		{
			m_csColorCollection = csColorCollection;
			m_csBrush = new SolidBrush(Color.White);

			m_dRange = new double[5];

			InitializeComponent();

			m_csLabel = new Label[HysAddinPollutionLoadScreenDefine.LEGEND_LABEL_NUM];
			AddLabel();
		}

		/// <summary>
		/// 凡例カラー描画
		/// </summary>
		public void DrawColor()
		{
			Bitmap csBitmap = new Bitmap(picLegend.Size.Width, picLegend.Size.Height);
			if (picLegend.Image != null) picLegend.Image.Dispose();
			picLegend.Image = csBitmap;
			
			using (Graphics g = Graphics.FromImage(picLegend.Image))
			{
				// Each palette entry gets an equal share of the strip's height, one pixel when it
				// holds 128 entries, and entry 0 is painted at the bottom.
				float fHeight = picLegend.Height / (float)HysAddinPollutionLoadScreenDefine.COLOR_RANGE_NUM;
				// 128段階の色を描画
				for (int ii = 1; ii <= HysAddinPollutionLoadScreenDefine.COLOR_RANGE_NUM; ii++)
				{
					// 始点
					float fYPos = picLegend.Height - fHeight * ii;

					m_csBrush.Color = m_csColorCollection[ii - 1];
					g.FillRectangle(m_csBrush, 0, fYPos, picLegend.Width, fHeight);
				}
			}
		}

		/// <summary>
		/// 凡例用のラベル追加
		/// </summary>
		private void AddLabel()
		{
			for (int ii = 0; ii < HysAddinPollutionLoadScreenDefine.LEGEND_LABEL_NUM; ii++)
			{
				m_csLabel[ii] = new Label();
				// Labels stack upward from the bottom, 32 pixels apart. With height 145, label 0
				// sits at y 123, label 1 at 91 and label 2 at 59.
				m_csLabel[ii].Location = new Point(25, this.Height - 32 * (ii + 1) + 10);
				m_csLabel[ii].Size = new Size(53, 11);
				m_csLabel[ii].AutoSize = true;
				m_csLabel[ii].Font = new Font(m_csLabel[ii].Font.FontFamily, 7);
				this.Controls.Add(m_csLabel[ii]);
			}
		}

		/// <summary>
		/// 凡例文字列設定
		/// </summary>
		public void SetLabelText(string sUnit)
		{
			// 段階色単色かどうかで処理を分ける
			if (m_dRange[0] == m_dRange[4])
			{
				// Equal minimum and maximum mean a single colour, so only label 3 shows the value
				// and labels 0 to 2 are blanked.
				string sText = string.Format("{0, 6:0.#} {1}", m_dRange[0], sUnit);
				m_csLabel[3].Text = sText;

				for (int ii = 0; ii < 3; ii++)
				{
					m_csLabel[ii].Text = string.Empty;
				}
				
				return;
			}

			for (int ii = 0; ii < HysAddinPollutionLoadScreenDefine.LEGEND_LABEL_NUM; ii++)
			{
				// Each label shows the lower boundary of its quarter; a range of 0 to 8 gives 0,
				// 2, 4, 6 and 8, each followed by the unit.
				string sText = string.Format("{0, 6:0.#}～  {1}", m_dRange[ii], sUnit);
				m_csLabel[ii].Text = sText;
			}
		}
		
		/// <summary>
		/// 凡例文字列をクリア
		/// </summary>
		public void ClearLabelText()
		{
			foreach (Label csLabel in m_csLabel)
			{
				csLabel.Text = string.Empty;
			}
		}
		
		/// <summary>
		/// 凡例に出す会場を決定する
		/// </summary>
		public void SetRangeValue(double dMin, double dMax)
		{
			// Stores five evenly spaced boundaries: dMin 0 and dMax 8 give 0, 2, 4, 6 and 8.
			for (int ii = 0; ii < 5; ii++)
			{
				if (ii == 0)
				{
					m_dRange[ii] = dMin;
				}
				else if (ii == 4)
				{
					m_dRange[ii] = dMax;
				}
				else
				{
					// / 4 はグラフの段階数と同じだからハードコーディングでけって～～い
					m_dRange[ii] = dMin + (((dMax - dMin) / 4) * ii);
				}
			}
		}
	}
}

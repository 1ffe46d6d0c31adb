// NPlot の置き換え: NPlot はここでは手に入らないため、アドインが使う折れ線・点・文字列の描画物とマーカーだけを持つ。
using System;
using System.Drawing;

namespace NPlot
{
    /// <summary>
    /// 描画物の基底
    /// </summary>
    public abstract class BasePlot
    {
        /// <summary>
        /// 凡例の文字列 (null なら凡例に出さない)
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// X 値
        /// </summary>
        public float[] AbscissaData { get; set; }

        /// <summary>
        /// Y 値
        /// </summary>
        public float[] OrdinateData { get; set; }

        /// <summary>
        /// 各点の画面上の位置
        /// </summary>
        protected PointF[] GetPoints(Axis csXAxis, Axis csYAxis, Rectangle csArea)
        {
            if (AbscissaData == null || OrdinateData == null)
            {
                return new PointF[0];
            }
            PointF[] csPoints = new PointF[Math.Min(AbscissaData.Length, OrdinateData.Length)];
            for (int i = 0; i < csPoints.Length; i++)
            {
                csPoints[i] = new PointF(
                    csXAxis.WorldToPhysical(AbscissaData[i], csArea.Left, csArea.Right),
                    csYAxis.WorldToPhysical(OrdinateData[i], csArea.Bottom, csArea.Top));
            }
            return csPoints;
        }

        /// <summary>
        /// 描画領域に描く
        /// </summary>
        internal abstract void Draw(Graphics csGraphics, Axis csXAxis, Axis csYAxis, Rectangle csArea, Font csFont);

        /// <summary>
        /// 凡例の見本を描く
        /// </summary>
        internal abstract void DrawSample(Graphics csGraphics, Rectangle csBox);
    }

    /// <summary>
    /// 折れ線
    /// </summary>
    public class LinePlot : BasePlot
    {
        /// <summary>
        /// 線のペン
        /// </summary>
        public Pen Pen { get; set; }

        public LinePlot()
        {
            Pen = new Pen(Color.Black);
        }

        internal override void Draw(Graphics csGraphics, Axis csXAxis, Axis csYAxis, Rectangle csArea, Font csFont)
        {
            PointF[] csPoints = GetPoints(csXAxis, csYAxis, csArea);
            if (csPoints.Length >= 2)
            {
                csGraphics.DrawLines(Pen, csPoints);
            }
        }

        internal override void DrawSample(Graphics csGraphics, Rectangle csBox)
        {
            int iY = csBox.Top + csBox.Height / 2;
            csGraphics.DrawLine(Pen, csBox.Left, iY, csBox.Right, iY);
        }
    }

    /// <summary>
    /// 各点のマーカー
    /// </summary>
    public class PointPlot : BasePlot
    {
        /// <summary>
        /// マーカー
        /// </summary>
        public Marker Marker { get; set; }

        public PointPlot(Marker csMarker)
        {
            Marker = csMarker;
        }

        internal override void Draw(Graphics csGraphics, Axis csXAxis, Axis csYAxis, Rectangle csArea, Font csFont)
        {
            if (Marker == null)
            {
                return;
            }
            foreach (PointF csPoint in GetPoints(csXAxis, csYAxis, csArea))
            {
                Marker.Draw(csGraphics, csPoint);
            }
        }

        internal override void DrawSample(Graphics csGraphics, Rectangle csBox)
        {
            if (Marker != null)
            {
                Marker.Draw(csGraphics, new PointF(csBox.Left + csBox.Width / 2f, csBox.Top + csBox.Height / 2f));
            }
        }
    }

    /// <summary>
    /// 各点に文字列を添えるマーカー
    /// </summary>
    public class LabelPointPlot : PointPlot
    {
        /// <summary>
        /// 文字列の位置
        /// </summary>
        public enum LabelPositions
        {
            Above
        }

        /// <summary>
        /// 各点の文字列
        /// </summary>
        public string[] TextData { get; set; }

        /// <summary>
        /// 文字列の位置
        /// </summary>
        public LabelPositions LabelTextPosition { get; set; }

        public LabelPointPlot() : base(null)
        {
        }

        /// <summary>
        /// マーカーと、その上に文字列を描く
        /// </summary>
        internal override void Draw(Graphics csGraphics, Axis csXAxis, Axis csYAxis, Rectangle csArea, Font csFont)
        {
            // This stub never reads LabelTextPosition and always puts the text above the point,
            // unlike NPlot's LabelPointPlot, which places the text by that position.
            base.Draw(csGraphics, csXAxis, csYAxis, csArea, csFont);
            if (TextData == null)
            {
                return;
            }
            PointF[] csPoints = GetPoints(csXAxis, csYAxis, csArea);
            for (int i = 0; i < csPoints.Length && i < TextData.Length; i++)
            {
                if (string.IsNullOrEmpty(TextData[i]))
                {
                    continue;
                }
                SizeF csSize = csGraphics.MeasureString(TextData[i], csFont);
                csGraphics.DrawString(TextData[i], csFont, Brushes.Black,
                    csPoints[i].X - csSize.Width / 2, csPoints[i].Y - csSize.Height - (Marker == null ? 0 : Marker.Size / 2f));
            }
        }
    }

    /// <summary>
    /// マーカー
    /// </summary>
    public class Marker
    {
        /// <summary>
        /// 記号の種類 (LineGraphSettingForm のシンボルのコンボと同じ順)
        /// </summary>
        public enum MarkerType
        {
            Cross,          // ×
            Plus,           // ＋
            Circle,         // ○
            Square,         // □
            Triangle,       // ▽ (コンボの表示どおり)
            TriangleUp,     // △
            TriangleDown,   // ▽
            Diamond,        // ◇
            FilledCircle,   // ●
            FilledSquare,   // ■
            FilledTriangle, // ▼
            None
        }

        private MarkerType m_eType;
        private Pen m_csPen;

        /// <summary>
        /// 大きさ
        /// </summary>
        internal int Size { get; private set; }

        public Marker(MarkerType eType, int iSize) : this(eType, iSize, new Pen(Color.Black))
        {
        }

        public Marker(MarkerType eType, int iSize, Pen csPen)
        {
            m_eType = eType;
            Size = iSize;
            m_csPen = csPen;
        }

        /// <summary>
        /// 指定点を中心に記号を描く
        /// </summary>
        internal void Draw(Graphics csGraphics, PointF csCenter)
        {
            float r = Size / 2f;
            float x = csCenter.X;
            float y = csCenter.Y;
            RectangleF csRect = new RectangleF(x - r, y - r, Size, Size);
            PointF[] csDown = { new PointF(x - r, y - r), new PointF(x + r, y - r), new PointF(x, y + r) };
            PointF[] csUp = { new PointF(x - r, y + r), new PointF(x + r, y + r), new PointF(x, y - r) };
            PointF[] csDiamond = { new PointF(x, y - r), new PointF(x + r, y), new PointF(x, y + r), new PointF(x - r, y) };

            using (SolidBrush csBrush = new SolidBrush(m_csPen.Color))
            {
                switch (m_eType)
                {
                    case MarkerType.Cross:
                        csGraphics.DrawLine(m_csPen, x - r, y - r, x + r, y + r);
                        csGraphics.DrawLine(m_csPen, x - r, y + r, x + r, y - r);
                        break;
                    case MarkerType.Plus:
                        csGraphics.DrawLine(m_csPen, x - r, y, x + r, y);
                        csGraphics.DrawLine(m_csPen, x, y - r, x, y + r);
                        break;
                    case MarkerType.Circle:
                        csGraphics.DrawEllipse(m_csPen, csRect);
                        break;
                    case MarkerType.Square:
                        csGraphics.DrawRectangle(m_csPen, csRect.X, csRect.Y, csRect.Width, csRect.Height);
                        break;
                    case MarkerType.Triangle:
                    case MarkerType.TriangleDown:
                        csGraphics.DrawPolygon(m_csPen, csDown);
                        break;
                    case MarkerType.TriangleUp:
                        csGraphics.DrawPolygon(m_csPen, csUp);
                        break;
                    case MarkerType.Diamond:
                        csGraphics.DrawPolygon(m_csPen, csDiamond);
                        break;
                    case MarkerType.FilledCircle:
                        csGraphics.FillEllipse(csBrush, csRect);
                        break;
                    case MarkerType.FilledSquare:
                        csGraphics.FillRectangle(csBrush, csRect);
                        break;
                    case MarkerType.FilledTriangle:
                        csGraphics.FillPolygon(csBrush, csDown);
                        break;
                }
            }
        }
    }
}

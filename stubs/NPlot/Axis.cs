// NPlot の置き換え: NPlot はここでは手に入らないため、アドインの折れ線グラフが呼ぶ軸だけを持つ。
using System;
using System.Collections.Generic;

namespace NPlot
{
    /// <summary>
    /// 軸
    /// </summary>
    public abstract class Axis
    {
        /// <summary>
        /// 軸の最小値
        /// </summary>
        public double WorldMin { get; set; }

        /// <summary>
        /// 軸の最大値
        /// </summary>
        public double WorldMax { get; set; }

        /// <summary>
        /// 目盛文字列の角度 (度、時計回り)
        /// </summary>
        public float TicksLabelAngle { get; set; }

        protected Axis()
        {
            WorldMax = 1;
        }

        protected Axis(Axis csAxis)
        {
            WorldMin = csAxis.WorldMin;
            WorldMax = csAxis.WorldMax;
            TicksLabelAngle = csAxis.TicksLabelAngle;
        }

        /// <summary>
        /// 値を画面上の位置にする (fFrom: WorldMin の位置、fTo: WorldMax の位置)
        /// </summary>
        internal float WorldToPhysical(double dValue, float fFrom, float fTo)
        {
            double dRange = WorldMax - WorldMin;
            if (dRange == 0)
            {
                return fFrom;
            }
            return (float)(fFrom + (dValue - WorldMin) / dRange * (fTo - fFrom));
        }

        /// <summary>
        /// 目盛の位置と文字列
        /// </summary>
        internal abstract IList<KeyValuePair<double, string>> GetTicks();
    }

    /// <summary>
    /// 数値の軸
    /// </summary>
    public class LinearAxis : Axis
    {
        private const int TICK_NUM = 5;     // 目盛のおよその数

        public LinearAxis()
        {
        }

        public LinearAxis(Axis csAxis) : base(csAxis)
        {
        }

        /// <summary>
        /// 切りのよい間隔 (1, 2, 5 × 10のべき乗) の目盛
        /// </summary>
        internal override IList<KeyValuePair<double, string>> GetTicks()
        {
            List<KeyValuePair<double, string>> csTicks = new List<KeyValuePair<double, string>>();
            double dRange = WorldMax - WorldMin;
            if (!(dRange > 0) || double.IsInfinity(dRange))
            {
                return csTicks;
            }

            double dRawStep = dRange / TICK_NUM;
            double dStep = Math.Pow(10, Math.Floor(Math.Log10(dRawStep)));
            if (dRawStep / dStep >= 5)
            {
                dStep *= 5;
            }
            else if (dRawStep / dStep >= 2)
            {
                dStep *= 2;
            }

            for (long i = (long)Math.Ceiling(WorldMin / dStep); i * dStep <= WorldMax + dStep * 1e-6; i++)
            {
                double dValue = Math.Round(i * dStep, 10);
                csTicks.Add(new KeyValuePair<double, string>(dValue, dValue.ToString("G6")));
            }
            return csTicks;
        }
    }

    /// <summary>
    /// 指定位置に文字列を出す軸
    /// </summary>
    public class LabelAxis : Axis
    {
        private List<KeyValuePair<double, string>> m_csLabels = new List<KeyValuePair<double, string>>();

        public LabelAxis(Axis csAxis) : base(csAxis)
        {
        }

        /// <summary>
        /// 文字列を追加する
        /// </summary>
        public void AddLabel(string sText, double dPosition)
        {
            m_csLabels.Add(new KeyValuePair<double, string>(dPosition, sText));
        }

        internal override IList<KeyValuePair<double, string>> GetTicks()
        {
            return m_csLabels;
        }
    }
}

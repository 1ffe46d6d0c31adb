using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// ユーティリティクラス
    /// </summary>
    internal class Utility
    {

        /// <summary>
        /// 配列から最小値を取得
        /// </summary>
        /// <param name="values">対象値リスト</param>
        /// <returns>最小値</returns>
        public static T Min<T>(IList<T> values) where T : IComparable
        {
            // An empty list throws here, so callers must pass at least one value. On ties the
            // earliest element is kept.
            T min = values[0];

            for (int i = 0; i < values.Count; i++)
            {
                if (values[i].CompareTo(min) < 0)
                {
                    min = values[i];
                }
            }

            return min;
        }

        /// <summary>
        /// 配列から最大値を取得
        /// </summary>
        /// <param name="values">対象値リスト</param>
        /// <returns>最大値</returns>
        public static T Max<T>(IList<T> values) where T : IComparable
        {
            // An empty list throws here, as in Min. On ties the earliest element is kept.
            T max = values[0];

            for (int i = 0; i < values.Count; i++)
            {
                if (values[i].CompareTo(max) > 0)
                {
                    max = values[i];
                }
            }

            return max;
        }

        /// <summary>
        /// 配列から最小値を取得する
        /// </summary>
        /// <param name="dValues">double型の配列</param>
        /// <returns>最小値を返す</returns>
        public static double Min(IList<double?> dValues)
        {
            // Null entries are skipped. An empty or all-null list returns double.MaxValue. For
            // example, {null, 3, 1} gives 1.
            double result = double.MaxValue;

            foreach (double? val in dValues)
            {
                if (val.HasValue == false)
                {
                    continue;
                }

                if (val < result && val.HasValue)
                {
                    result = val.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// 配列から最大値を取得する
        /// </summary>
        /// <param name="dValues">double型の配列</param>
        /// <returns>最大値を返す</returns>
        public static double Max(IList<double?> dValues)
        {
            // Returns double.MinValue, the most negative double, when no value is present.
            double result = double.MinValue;

            foreach (double? val in dValues)
            {
                if (val.HasValue == false)
                {
                    continue;
                }

                if (val > result && val.HasValue)
                {
                    result = val.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// 引数に与えたコントロールを名前をキーにして辞書型にいれる
        /// </summary>
        /// <param name="csTopControl">先頭コントロール</param>
        /// <param name="csControls">辞書型すべてのコントロール格納先</param>
        public static void GetAllControls(Control csTopControl, Dictionary<string, Control> csControls)
        {
            foreach (Control childControl in csTopControl.Controls)
            {
                // An unnamed control is skipped together with its children, so nothing inside it
                // is collected.
                if (childControl.Name == string.Empty)
                {
                    continue;
                }
                // Dictionary.Add throws on a duplicate name, so control names must be unique
                // across the whole tree.
                csControls.Add(childControl.Name, childControl);
                GetAllControls(childControl, csControls);
            }
        }

        /// <summary>
        /// 補間が必要かどうかを確認
        /// </summary>
        /// <param name="sItemName">項目名</param>
        public static bool IsInterpolateNecessary(string sItemName)
        {
            // Only an exact, case-sensitive match skips interpolation. A null name throws.
            if (sItemName.Equals("流達負荷量"))
            {
                return false;
            }

            return true;
        }
    }
}

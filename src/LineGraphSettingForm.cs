/*
 * Lets the user edit up to three plotted data series: each series' line color, line style and
 * marker symbol. Edits are written back into the caller's SelectedItemData array only when Apply
 * is pressed. The constructor indexes every control by name and fills each numbered group (suffix
 * 1 to 3) from the array. The handlers find the matching controls by reading the group number from
 * the last character of the sender's name. Combo box indexes are cast straight to DashStyle and
 * Marker.MarkerType, so the item order in the two fill methods decides which enum value each entry
 * means.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NPlot;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// 折れ線グラフの設定フォームクラス
    /// </summary>
    public partial class LineGraphSettingForm : Form
    {
        /// <summary>
        /// Holds the caller's array by reference, so Apply changes the caller's elements directly
        /// and no copy is returned.
        /// </summary>
        private SelectedItemData[] m_csSelectedItemDataAll;
        /// <summary>
        /// Maps control names to controls. Lookups use the indexer, which throws
        /// KeyNotFoundException for a missing name, so the later null checks only catch a control
        /// of an unexpected type.
        /// </summary>
        private Dictionary<string, Control> m_csAllControls;

        #region フォーム関連

        public LineGraphSettingForm(SelectedItemData[] csSelectedItemDataAll)
        {
            InitializeComponent();

            //全てのコントロールを取得
            m_csAllControls = new Dictionary<string, Control>();
            // Must follow InitializeComponent, or the map would be built before any control
            // exists.
            Utility.GetAllControls(this, m_csAllControls);

            // Each element i drives the controls whose names end in i + 1, and the designer
            // defines groups 1 to 3 only.
            m_csSelectedItemDataAll = csSelectedItemDataAll;

            //表示に必要な内容を設定
            for (int i = 0; i < csSelectedItemDataAll.Length; ++i)
            {
                //色を設定
                Label label = m_csAllControls[string.Format("lblLineColor{0}", i + 1)] as Label;
                if (label != null)
                {
                    label.BackColor = m_csSelectedItemDataAll[i].LineColor;
                }

                //線を設定
                ComboBox cmbLine = m_csAllControls[string.Format("cmbLineStyle{0}", i + 1)] as ComboBox;
                CheckBox chkLine = m_csAllControls[string.Format("chkLine{0}", i + 1)] as CheckBox;
                if (cmbLine != null && chkLine != null)
                {
                    // Items are added before SelectedIndex is set, because setting an index on an
                    // empty combo box is out of range.
                    AddComboLineStyleItems(cmbLine);
                    if (m_csSelectedItemDataAll[i].IsDrawLine)
                    {
                        // The enum value becomes the combo index, for example DashStyle.Dash (1)
                        // selects the second item, "破線".
                        cmbLine.SelectedIndex = (int)m_csSelectedItemDataAll[i].LineStyle;
                        cmbLine.Enabled = true;
                        // Checking the box raises chkLine_CheckedChanged, which sets Enabled to
                        // true again; this is harmless because the map is already filled.
                        chkLine.Checked = true;
                    }
                    else
                    {
                        // An index of -1 clears the selection, and the check box stays at its
                        // designer default of unchecked.
                        cmbLine.SelectedIndex = -1;
                        cmbLine.Enabled = false;
                    }
                }

                //シンボルを設定
                ComboBox cmbSymbol = m_csAllControls[string.Format("cmbSymbol{0}", i + 1)] as ComboBox;
                CheckBox chkSymbol = m_csAllControls[string.Format("chkSymbol{0}", i + 1)] as CheckBox;
                if (cmbSymbol != null && chkSymbol != null)
                {
                    AddComboSymbolItems(cmbSymbol);
                    if (m_csSelectedItemDataAll[i].IsDrawSymbol)
                    {
                        cmbSymbol.SelectedIndex = (int)m_csSelectedItemDataAll[i].Symbol;
                        cmbSymbol.Enabled = true;
                        chkSymbol.Checked = true;
                    }
                    else
                    {
                        // Leaves this series with no symbol chosen, so Apply will read -1 and keep
                        // symbol drawing off unless the user picks one.
                        cmbSymbol.SelectedIndex = -1;
                        cmbSymbol.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 適用ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            //データ3まで(固定)
            for (int i = 0; i < HysAddinPollutionLoadScreenDefine.GRAPH_NUM; ++i)
            {
                //色を設定
                Label label = m_csAllControls[string.Format("lblLineColor{0}", i + 1)] as Label;
                if (label != null)
                {
                    m_csSelectedItemDataAll[i].LineColor = label.BackColor;
                }

                //線を設定
                CheckBox chkLine = m_csAllControls[string.Format("chkLine{0}", i + 1)] as CheckBox;
                ComboBox cmbLine = m_csAllControls[string.Format("cmbLineStyle{0}", i + 1)] as ComboBox;
                if (chkLine != null && cmbLine != null)
                {
                    // A line is drawn only when the box is checked and a style is chosen.
                    // Otherwise IsDrawLine becomes false and LineStyle keeps its previous value.
                    if (chkLine.Checked && cmbLine.SelectedIndex != -1)
                    {
                        // The combo index becomes the enum value, for example index 2 ("点線") gives
                        // DashStyle.Dot.
                        m_csSelectedItemDataAll[i].LineStyle = (DashStyle)cmbLine.SelectedIndex;
                        m_csSelectedItemDataAll[i].IsDrawLine = true;
                    }
                    else
                    {
                        m_csSelectedItemDataAll[i].IsDrawLine = false;
                    }
                }

                //シンボルを設定
                CheckBox chkSymbol = m_csAllControls[string.Format("chkSymbol{0}", i + 1)] as CheckBox;
                ComboBox cmbSymbol = m_csAllControls[string.Format("cmbSymbol{0}", i + 1)] as ComboBox;
                if (chkSymbol != null && cmbSymbol != null)
                {
                    if (chkSymbol.Checked && cmbSymbol.SelectedIndex != -1)
                    {
                        m_csSelectedItemDataAll[i].Symbol = (Marker.MarkerType)cmbSymbol.SelectedIndex;
                        m_csSelectedItemDataAll[i].IsDrawSymbol = true;
                    }
                    else
                    {
                        // Unlike the line style, the symbol is reset to None when symbol drawing
                        // is turned off.
                        m_csSelectedItemDataAll[i].Symbol = Marker.MarkerType.None;
                        m_csSelectedItemDataAll[i].IsDrawSymbol = false;
                    }
                }
            }

            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The array has not been touched, so the caller's data stays as it was before the form
            // opened.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 色のボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColor_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }
            string btnName = btn.Name;
            // The group number comes from the last character of the name, for example
            // "btnLineColor2" gives 2. Int32.Parse throws if that character is not a digit.
            int index = Int32.Parse(btnName.Substring(btnName.Length - 1, 1));
            // The using block disposes the dialog. Cancelling it leaves the label unchanged, and
            // the chosen color stays only on the label until Apply copies it into the array.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Label label = m_csAllControls[string.Format("lblLineColor{0}", index)] as Label;
                    if (label == null)
                    {
                        return;
                    }
                    label.BackColor = colorDialog.Color;
                }
            }

        }

        /// <summary>
        /// 線種コンボボックスの項目追加
        /// </summary>
        /// <param name="csComboBox">コンボボックス</param>
        private void AddComboLineStyleItems(ComboBox csComboBox)
        {
            // This order follows DashStyle Solid, Dash, Dot, DashDot and DashDotDot (values 0 to
            // 4), because Apply casts the selected index to DashStyle.
            string[] lines = new string[] { "実線", "破線", "点線", "一点鎖線", "二点鎖線" };
            foreach (string line in lines)
            {
                csComboBox.Items.Add(line);
            }
        }

        /// <summary>
        /// シンボルのコンボ項目追加
        /// </summary>
        /// <param name="csComboBox">コンボボックス</param>
        private void AddComboSymbolItems(ComboBox csComboBox)
        {
            // Apply casts the selected index to Marker.MarkerType, so this order decides which
            // marker each entry means. "▽" appears at both index 4 and index 6, so those two
            // entries look the same but give different enum values.
            string[] symbols = new string[] {
                "×","＋","○","□","▽","△",
                "▽","◇","●","■","▼"
            };
            foreach (string symbol in symbols)
            {
                csComboBox.Items.Add(symbol);
            }
        }

        /// <summary>
        /// チェックボックス（シンボル）のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <since>4.0</since>
        private void chkSymbol_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSymbol = sender as CheckBox;
            if (chkSymbol == null)
            {
                return;
            }
            string chkName = chkSymbol.Name;
            int index = Int32.Parse(chkName.Substring(chkName.Length - 1, 1));
            ComboBox cmbSymbol = m_csAllControls[string.Format("cmbSymbol{0}", index)] as ComboBox;

            if (cmbSymbol == null)
            {
                return;
            }

            // Checking the box only enables the combo box; it stays unselected until the user
            // picks an item.
            if (chkSymbol.Checked)
            {
                cmbSymbol.Enabled = true;
            }
            else
            {
                cmbSymbol.Enabled = false;
                // Clearing the selection makes Apply see -1 and turn symbol drawing off, even if
                // the box is checked again later without a new choice.
                cmbSymbol.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// チェックボックス（線）のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <since>4.0</since>
        private void chkLine_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkLine = sender as CheckBox;
            if (chkLine == null)
            {
                return;
            }
            string chkName = chkLine.Name;
            int index = Int32.Parse(chkName.Substring(chkName.Length - 1, 1));
            ComboBox cmbLine = m_csAllControls[string.Format("cmbLineStyle{0}", index)] as ComboBox;

            if (cmbLine == null)
            {
                return;
            }

            if (chkLine.Checked)
            {
                cmbLine.Enabled = true;
            }
            else
            {
                cmbLine.Enabled = false;
                // Clearing the selection makes Apply see -1, so IsDrawLine becomes false until the
                // user picks a style again.
                cmbLine.SelectedIndex = -1;
            }
        }
        #endregion
    }
}

/*
 * Shows pollution-load results from a csv file. The read button loads the file into a new CSVData,
 * the river combo takes one river's data from it, and the item combos fill the graph slots in
 * m_csSelectedItemDataAll. Each slot i is tied to item combo i and its min and max boxes; choosing
 * an item fills those boxes from its data, and SetSelectedItem keeps the line-graph range boxes
 * spanning every filled slot. Drawing reads every box back through ReadCondition, stores the item
 * ranges in the slots, and draws the staged-colour bar graph, the two line graphs and the
 * each-item graph. A file must be read before a river is chosen, and a river must be chosen before
 * items get data or anything can be drawn or saved as csv.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer.AddIn;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// 汚濁負荷解析結果の画面
    /// csvを読み込み、選択された河川と項目を段階色グラフ、折れ線グラフ、一覧で表示する
    /// </summary>
    public partial class HsAddinPollutionLoadForm : HySDotNetAddInBaseForm
    {
        #region 変数
        /// <summary>
        /// 読み込んだcsvデータ（読み込み前はnull）
        /// </summary>
        private CSVData m_csCsvData;

        /// <summary>
        /// 選択された河川のデータ（内挿後、選択前はnull）
        /// </summary>
        private PollutionLoadDataEachRiver m_csRiverData;

        /// <summary>
        /// グラフ表示用の項目
        /// </summary>
        private SelectedItemData[] m_csSelectedItemDataAll;

        /// <summary>
        /// 項目選択コンボ、項目ごとの範囲（データ1～3）
        /// </summary>
        private ComboBox[] m_csItemCombo;
        /// <summary>
        /// SetSelectedItem fills these boxes with an item's data range, and the user can then edit
        /// them. ReadCondition copies them back to RangeMin and RangeMax only when every range
        /// parses.
        /// </summary>
        private TextBox[] m_csItemMinText;
        private TextBox[] m_csItemMaxText;
        #endregion

        #region フォーム関連

        public HsAddinPollutionLoadForm(HySDotNetAddInBaseScreen csScreen) : base(csScreen)
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates these controls. Index i in these
            // arrays is the same slot index used in m_csSelectedItemDataAll, and the loops over
            // that array index these arrays directly.
            m_csItemCombo = new ComboBox[] { cmbData1, cmbData2, cmbData3 };
            m_csItemMinText = new TextBox[] { txtData1Min, txtData2Min, txtData3Min };
            m_csItemMaxText = new TextBox[] { txtData1Max, txtData2Max, txtData3Max };

            // One SelectedItemData per graph slot is created and cleared up front, so
            // SetSelectedItem and the draw methods can use every slot without null checks.
            m_csSelectedItemDataAll = new SelectedItemData[HysAddinPollutionLoadScreenDefine.GRAPH_NUM];
            for (int i = 0; i < m_csSelectedItemDataAll.Length; i++)
            {
                m_csSelectedItemDataAll[i] = new SelectedItemData();
                m_csSelectedItemDataAll[i].Clear();
            }
        }

        /// <summary>
        /// 参照ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog csDialog = new OpenFileDialog())
            {
                csDialog.Filter = "csvファイル(*.csv)|*.csv";
                if (csDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // This only fills the path box; nothing is read until the read button is
                    // pressed.
                    txtFilePath.Text = csDialog.FileName;
                }
            }
        }

        /// <summary>
        /// 読込ボタンのクリック
        /// 読み込みに失敗した場合は、読みかけのデータを画面に残さない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // The file is read into a fresh CSVData, so if reading or splitting by river fails,
            // the previous file, river and graphs stay as they were.
            CSVData csCsvData = new CSVData();
            try
            {
                csCsvData.ReadCsvData(txtFilePath.Text);
                csCsvData.SelectEachRiverData();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                return;
            }

            // This is reached only on success. The river selection is dropped because the old
            // river's data came from the previous file.
            m_csCsvData = csCsvData;
            m_csRiverData = null;
            gridData.Clear();
            txtDistanceMin.Text = string.Empty;
            txtDistanceMax.Text = string.Empty;

            //河川（名称を表示し、河川Noを保持）
            cmbRiver.Items.Clear();
            // Each entry is the key/value pair itself; later code casts SelectedItem back, using
            // Key as the river number and Value as the name.
            foreach (KeyValuePair<string, string> csRiver in m_csCsvData.GetRiverInfo())
            {
                cmbRiver.Items.Add(csRiver);
            }

            //項目（先頭は選択なし）
            foreach (ComboBox csCombo in m_csItemCombo)
            {
                csCombo.Items.Clear();
                // The blank first entry means no item, so combo index k above 0 maps to header
                // k-1; for example, index 3 is GetHeaderInfo()[2]. SetSelectedItem relies on this
                // offset.
                csCombo.Items.Add(string.Empty);
                foreach (HeaderInfo csHeader in m_csCsvData.GetHeaderInfo())
                {
                    // An item named A with unit u shows as "A(u)"; with a null or empty unit it
                    // shows as just "A".
                    csCombo.Items.Add(string.IsNullOrEmpty(csHeader.Unit) ? csHeader.ItemName : string.Format("{0}({1})", csHeader.ItemName, csHeader.Unit));
                }
            }
            for (int i = 0; i < m_csSelectedItemDataAll.Length; i++)
            {
                // After Items.Clear the combos have no selection, so each call clears its slot,
                // empties its range boxes and recomputes the line range boxes.
                SetSelectedItem(i);
            }
        }

        /// <summary>
        /// 河川の選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRiver_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This ignores the no-selection state, such as after the river list has been cleared
            // by a new read.
            if (cmbRiver.SelectedIndex < 0)
            {
                return;
            }
            string sRiverNo = ((KeyValuePair<string, string>)cmbRiver.SelectedItem).Key;
            // The river data found here replaces m_csRiverData. The distance range then defaults
            // to 0 up to that river's largest distance from the end.
            m_csRiverData = m_csCsvData.GetEachRiverData(sRiverNo);

            txtDistanceMin.Text = "0";
            txtDistanceMax.Text = m_csRiverData.DistanceFromEndMax.ToString();
            gridData.DispData(m_csRiverData);

            //選択済みの項目のデータを取り直す
            for (int i = 0; i < m_csSelectedItemDataAll.Length; i++)
            {
                // This re-reads each chosen item's column for the new river and resets its range
                // boxes to the new data's minimum and maximum.
                SetSelectedItem(i);
            }
        }

        /// <summary>
        /// 項目（データ1～3）の選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender's position in m_csItemCombo is the slot index, so one handler can serve
            // each item combo.
            SetSelectedItem(Array.IndexOf(m_csItemCombo, sender));
        }

        /// <summary>
        /// 描画ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDraw_Click(object sender, EventArgs e)
        {
            GraphRange csRangeDistance;
            GraphRange csRangeLineGraph;
            // ReadCondition shows its own message when it fails, so this handler just stops.
            if (!ReadCondition(out csRangeDistance, out csRangeLineGraph))
            {
                return;
            }
            // The bar graph takes only the distance range; each item's colour range comes from the
            // RangeMin and RangeMax that ReadCondition has just stored.
            DrawBarGraph(csRangeDistance);
            DrawLineGraph(csRangeDistance, csRangeLineGraph);
        }

        /// <summary>
        /// 線の設定ボタンのクリック
        /// 適用された場合は折れ線グラフを描き直す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLineSetting_Click(object sender, EventArgs e)
        {
            // The settings form receives the same SelectedItemData array that DrawLineGraph reads,
            // so its changes reach the next redraw.
            using (LineGraphSettingForm csForm = new LineGraphSettingForm(m_csSelectedItemDataAll))
            {
                // Cancelling, or having no river yet, skips the redraw; the using block disposes
                // the dialog either way.
                if (csForm.ShowDialog(this) != DialogResult.OK || m_csRiverData == null)
                {
                    return;
                }
            }

            GraphRange csRangeDistance;
            GraphRange csRangeLineGraph;
            // Only the line graphs are redrawn, with freshly read ranges; the bar graph is left as
            // it was.
            if (ReadCondition(out csRangeDistance, out csRangeLineGraph))
            {
                DrawLineGraph(csRangeDistance, csRangeLineGraph);
            }
        }

        /// <summary>
        /// CSV保存ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveCsv_Click(object sender, EventArgs e)
        {
            if (m_csRiverData == null)
            {
                ShowError("河川が選択されていません。");
                return;
            }
            using (SaveFileDialog csDialog = new SaveFileDialog())
            {
                csDialog.Filter = "csvファイル(*.csv)|*.csv";
                if (csDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // m_csRiverData is set only from m_csCsvData and is reset whenever a new file
                    // replaces it, so the loaded data is present here. Write errors are shown as a
                    // message and are not rethrown.
                    m_csCsvData.WriteFile(csDialog.FileName, m_csRiverData.RiverNo);
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 画像保存ボタンのクリック
        /// 拡張子が示す形式で段階色グラフを保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog csDialog = new SaveFileDialog())
            {
                csDialog.Filter = "PNG(*.png)|*.png|BMP(*.bmp)|*.bmp|JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                if (csDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // PNG is the default: the extension is compared in lower case, so "a.JPG" saves as
                // JPEG, while "a.gif" or a file with no extension saves as PNG.
                ImageFormat csFormat = ImageFormat.Png;
                switch (Path.GetExtension(csDialog.FileName).ToLower())
                {
                    case ".bmp":
                        csFormat = ImageFormat.Bmp;
                        break;
                    case ".jpg":
                    case ".jpeg":
                        csFormat = ImageFormat.Jpeg;
                        break;
                }
                try
                {
                    barGraph.SaveImage(csDialog.FileName, csFormat);
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// タブの切り替え（項目別グラフはタブの大きさに合わせる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This resizes the each-item graph when its tab becomes current, in the same way as
            // the form's resize handler.
            if (tabGraph.SelectedTab == tabEachLineGraph)
            {
                eachLineGraph.AdjustGraphSize();
            }
        }

        /// <summary>
        /// フォームのサイズ変更（項目別グラフをタブの大きさに合わせる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HsAddinPollutionLoadForm_Resize(object sender, EventArgs e)
        {
            // This runs on every form resize, whichever tab is showing.
            eachLineGraph.AdjustGraphSize();
        }
        #endregion

        #region Private処理

        /// <summary>
        /// 項目の選択を反映する
        /// 選択なしの場合はクリア、河川選択済みの場合はデータと範囲を設定する
        /// </summary>
        /// <param name="iGraphIndex">項目の番号（0始まり）</param>
        private void SetSelectedItem(int iGraphIndex)
        {
            // The range boxes are emptied first, so a cleared slot, or a slot whose river is not
            // chosen yet, shows blank ranges.
            SelectedItemData csItem = m_csSelectedItemDataAll[iGraphIndex];
            int iSelectedIndex = m_csItemCombo[iGraphIndex].SelectedIndex;
            m_csItemMinText[iGraphIndex].Text = string.Empty;
            m_csItemMaxText[iGraphIndex].Text = string.Empty;

            // Index 0 is the blank entry and -1 means no selection; both clear the slot.
            if (iSelectedIndex <= 0)
            {
                csItem.Clear();
            }
            else
            {
                // The combo index is reduced by one because of the blank first entry, so index 1
                // gives the first header.
                HeaderInfo csHeader = m_csCsvData.GetHeaderInfo()[iSelectedIndex - 1];
                csItem.ItemName = csHeader.ItemName;
                csItem.Unit = csHeader.Unit;
                // Without a river, only the name and unit are stored; the data and ranges wait
                // until the river handler calls this method again.
                if (m_csRiverData != null)
                {
                    // The values may be null. Their minimum and maximum become the slot's default
                    // range, which is shown in the boxes for editing.
                    SortedList<double, double?> csData = m_csRiverData.SelectEachColumnData(csHeader.ColumnPhysicalName);
                    csItem.SetItemData(csData);
                    csItem.RangeMin = Utility.Min(csData.Values);
                    csItem.RangeMax = Utility.Max(csData.Values);
                    m_csItemMinText[iGraphIndex].Text = csItem.RangeMin.ToString();
                    m_csItemMaxText[iGraphIndex].Text = csItem.RangeMax.ToString();
                }
            }

            //折れ線グラフの値範囲は、選択された項目の最小～最大
            double dMin = double.MaxValue;
            // Min starts at the largest double and max at the smallest, so the first slot with
            // data replaces both. For example, slots with ranges 1 to 5 and 3 to 9 give 1 and 9.
            // If no slot has data, min stays above max and both boxes are blanked.
            double dMax = double.MinValue;
            foreach (SelectedItemData csSelected in m_csSelectedItemDataAll)
            {
                if (csSelected.GetItemData() != null)
                {
                    dMin = Math.Min(dMin, csSelected.RangeMin);
                    dMax = Math.Max(dMax, csSelected.RangeMax);
                }
            }
            txtLineMin.Text = dMin <= dMax ? dMin.ToString() : string.Empty;
            txtLineMax.Text = dMin <= dMax ? dMax.ToString() : string.Empty;
        }

        /// <summary>
        /// 描画条件を読み込む
        /// 不足や誤りがある場合はメッセージを出してfalseを返す
        /// </summary>
        /// <param name="csRangeDistance">距離範囲</param>
        /// <param name="csRangeLineGraph">折れ線グラフの値範囲</param>
        private bool ReadCondition(out GraphRange csRangeDistance, out GraphRange csRangeLineGraph)
        {
            // Out parameters must be assigned on every path. Because the short-circuit check can
            // skip ReadRange, both ranges are given defaults, before the checks and again on
            // failure.
            csRangeLineGraph = new GraphRange();
            // The checks run in order: selections, then distance range, then line range. The first
            // failure shows its message and stops, so only one message appears.
            if (!CheckSelected() || !ReadRange(txtDistanceMin, txtDistanceMax, "距離範囲", out csRangeDistance)
                || !ReadRange(txtLineMin, txtLineMax, "折れ線グラフの値範囲", out csRangeLineGraph))
            {
                csRangeDistance = new GraphRange();
                return false;
            }

            // Every item range is parsed before any is stored, so a bad entry in one slot leaves
            // every slot's RangeMin and RangeMax unchanged.
            GraphRange[] csRangeItem = new GraphRange[m_csSelectedItemDataAll.Length];
            for (int i = 0; i < csRangeItem.Length; i++)
            {
                // Slots with no chosen item are not parsed, and their entry is never read in the
                // storing loop below.
                if (m_csItemCombo[i].SelectedIndex > 0
                    && !ReadRange(m_csItemMinText[i], m_csItemMaxText[i], string.Format("データ{0}の範囲", i + 1), out csRangeItem[i]))
                {
                    return false;
                }
            }
            for (int i = 0; i < csRangeItem.Length; i++)
            {
                if (m_csItemCombo[i].SelectedIndex > 0)
                {
                    m_csSelectedItemDataAll[i].RangeMin = csRangeItem[i].Min;
                    m_csSelectedItemDataAll[i].RangeMax = csRangeItem[i].Max;
                }
            }
            return true;
        }

        /// <summary>
        /// ファイル、河川、項目が選択されているか
        /// </summary>
        private bool CheckSelected()
        {
            if (m_csCsvData == null)
            {
                ShowError("ファイルが読み込まれていません。");
                return false;
            }
            if (m_csRiverData == null)
            {
                ShowError("河川が選択されていません。");
                return false;
            }
            // At least one item combo must hold a real item, meaning an index above 0.
            if (Array.TrueForAll(m_csItemCombo, csCombo => csCombo.SelectedIndex <= 0))
            {
                ShowError("データが選択されていません。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 最小・最大のテキストボックスから範囲を読み込む
        /// </summary>
        /// <param name="csMinText">最小値</param>
        /// <param name="csMaxText">最大値</param>
        /// <param name="sName">メッセージに出す名称</param>
        /// <param name="csRange">範囲</param>
        private bool ReadRange(TextBox csMinText, TextBox csMaxText, string sName, out GraphRange csRange)
        {
            csRange = new GraphRange();
            double dMin;
            double dMax;
            // An empty box fails TryParse, so a blank range is reported as a missing number;
            // parsing uses the current culture.
            if (!double.TryParse(csMinText.Text, out dMin) || !double.TryParse(csMaxText.Text, out dMax))
            {
                ShowError(string.Format("{0}に数値を入力してください。", sName));
                return false;
            }
            // Equal values are accepted and only a minimum above the maximum is refused; for
            // example, 5 and 5 passes but 6 and 5 does not.
            if (dMin > dMax)
            {
                ShowError(string.Format("{0}の最小値が最大値を超えています。", sName));
                return false;
            }
            csRange.Min = dMin;
            csRange.Max = dMax;
            return true;
        }

        /// <summary>
        /// 段階色グラフを描画する
        /// </summary>
        /// <param name="csRangeDistance">距離範囲</param>
        private void DrawBarGraph(GraphRange csRangeDistance)
        {
            string sRiverName = ((KeyValuePair<string, string>)cmbRiver.SelectedItem).Value;
            // The scale is set from the river name, the distance range and the zone info before
            // any item is drawn.
            barGraph.AdjustScale(sRiverName, csRangeDistance, m_csRiverData.GetZoneInfo());
            for (int i = 0; i < m_csSelectedItemDataAll.Length; i++)
            {
                if (m_csItemCombo[i].SelectedIndex > 0)
                {
                    SelectedItemData csItem = m_csSelectedItemDataAll[i];
                    // Slot i is drawn as row i+1, counting from 1, with its legend range set just
                    // before. The combo index passed along is the header position plus one.
                    barGraph.SetLegendRangeValue(i + 1, csItem.RangeMin, csItem.RangeMax);
                    barGraph.DrawGraph(csItem, i + 1, m_csItemCombo[i].SelectedIndex, csRangeDistance);
                }
            }
        }

        /// <summary>
        /// 折れ線グラフ（距離、水質基点、項目別）を描画する
        /// </summary>
        /// <param name="csRangeDistance">距離範囲</param>
        /// <param name="csRangeLineGraph">値範囲</param>
        private void DrawLineGraph(GraphRange csRangeDistance, GraphRange csRangeLineGraph)
        {
            string sRiverName = ((KeyValuePair<string, string>)cmbRiver.SelectedItem).Value;
            SortedList<double, ZoneInfo> csZoneInfo = m_csRiverData.GetZoneInfo();
            // Both line graphs get the whole slot array, empty slots included, together with the
            // state of the comment checkbox.
            lineGraph.DrawGraph(m_csSelectedItemDataAll, sRiverName, csRangeLineGraph, csRangeDistance, csZoneInfo, chkComment.Checked);
            basePointLineGraph.DrawGraph(m_csSelectedItemDataAll, sRiverName, csRangeLineGraph, csRangeDistance, csZoneInfo, chkComment.Checked);

            // The graph is cleared first so that slots no longer selected do not keep old lines;
            // each chosen slot is then drawn as number i+1.
            eachLineGraph.Clear();
            for (int i = 0; i < m_csSelectedItemDataAll.Length; i++)
            {
                if (m_csItemCombo[i].SelectedIndex > 0)
                {
                    eachLineGraph.DrawGraph(i + 1, m_csSelectedItemDataAll[i], csRangeDistance, csZoneInfo);
                }
            }
        }

        /// <summary>
        /// エラーメッセージを表示する
        /// </summary>
        /// <param name="sMessage"></param>
        private void ShowError(string sMessage)
        {
            // The form's Text is used as the message caption.
            MessageBox.Show(this, sMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
    }
}

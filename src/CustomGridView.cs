/*
 * Shows pollution load data in a read-only grid that fills this user control. DispData clears the
 * grid, then builds the fixed zone information columns, then adds one column per header entry of
 * the data. Last, it copies the data rows in reverse order, so the last data row appears at the
 * top.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// TableLayoutPanelのセルを専有できるDataGridView
    /// </summary>
    public class CustomGridView : UserControl
    {
        private IContainer components;
        private DataGridView dgvData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvData = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 21;
            this.dgvData.Size = new System.Drawing.Size(253, 150);
            this.dgvData.TabIndex = 0;
            // 
            // CustomGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvData);
            this.Name = "CustomGridView";
            this.Size = new System.Drawing.Size(253, 150);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public CustomGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// データをグリッドに表示する
        /// </summary>
        /// <param name="csData">データ</param>
        public void DispData(PollutionLoadData csData)
        {
            // Clearing both rows and columns first keeps columns from an earlier call from piling
            // up in front of the new header.
            Clear();

            CreateHeader(csData);

            // Rows go in only after the columns exist, because AddRows writes each cell by column
            // index.
            AddRows(csData);
        }

        #region DispData関係

        /// <summary>
        /// ヘッダを作成する
        /// </summary>
        /// <param name="csData">データ</param>
        private void CreateHeader(PollutionLoadData csData)
        {
            // Each row of the zone info table gives one column, named from its PhysicalName entry.
            // These columns come before the header columns, so they take the first grid indexes.
            int iZoneInfoColumnCount = PollutionLoadData.m_sZoneInfoColumn.GetLength(0); // ゾーン情報の列数
            string[,] sZoneInfoColumns = PollutionLoadData.m_sZoneInfoColumn;
            for (int i = 0; i < iZoneInfoColumnCount; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = sZoneInfoColumns[i, (int)PollutionLoadData.enumColumn.PhysicalName];
                column.Width = 85;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(column);
            }

            // Header columns are named by ItemName, which is the header text with quotes and
            // newlines trimmed and any bracketed unit cut off.
            List<HeaderInfo> csHeader = csData.GetHeaderInfo();
            int iColumnCount = csHeader.Count; // 通常時の列数
            for (int i = 0; i < iColumnCount; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = csHeader[i].ItemName;
                column.Width = 85;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(column);
            }
        }

        /// <summary>
        /// 行を末尾に追加する
        /// </summary>
        /// <param name="csData">データ</param>
        private void AddRows(PollutionLoadData csData)
        {
            int rowCount = csData.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                // Grid row i takes data row rowCount - i - 1. With 3 rows, grid rows 0, 1 and 2
                // show data rows 2, 1 and 0.
                dgvData.Rows.Add();

                // Cells are filled by position, so the grid needs at least as many columns as
                // csData.Columns has.
                int colCount = csData.Columns.Count;
                for (int j = 0; j < colCount; j++)
                {
                    dgvData.Rows[i].Cells[j].Value = csData.Rows[rowCount - i - 1][j];
                }
            }
        }

        #endregion

        /// <summary>
        /// データを消去する
        /// </summary>
        public void Clear()
        {
            dgvData.Rows.Clear();
            dgvData.Columns.Clear();
        }
    }
}

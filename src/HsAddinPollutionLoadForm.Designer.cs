namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    partial class HsAddinPollutionLoadForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCondition = new System.Windows.Forms.Panel();
            this.grpFile = new System.Windows.Forms.GroupBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.grpRiver = new System.Windows.Forms.GroupBox();
            this.cmbRiver = new System.Windows.Forms.ComboBox();
            this.grpDistance = new System.Windows.Forms.GroupBox();
            this.txtDistanceMin = new System.Windows.Forms.TextBox();
            this.lblDistanceTo = new System.Windows.Forms.Label();
            this.txtDistanceMax = new System.Windows.Forms.TextBox();
            this.grpData1 = new System.Windows.Forms.GroupBox();
            this.cmbData1 = new System.Windows.Forms.ComboBox();
            this.txtData1Min = new System.Windows.Forms.TextBox();
            this.lblData1To = new System.Windows.Forms.Label();
            this.txtData1Max = new System.Windows.Forms.TextBox();
            this.grpData2 = new System.Windows.Forms.GroupBox();
            this.cmbData2 = new System.Windows.Forms.ComboBox();
            this.txtData2Min = new System.Windows.Forms.TextBox();
            this.lblData2To = new System.Windows.Forms.Label();
            this.txtData2Max = new System.Windows.Forms.TextBox();
            this.grpData3 = new System.Windows.Forms.GroupBox();
            this.cmbData3 = new System.Windows.Forms.ComboBox();
            this.txtData3Min = new System.Windows.Forms.TextBox();
            this.lblData3To = new System.Windows.Forms.Label();
            this.txtData3Max = new System.Windows.Forms.TextBox();
            this.grpLineRange = new System.Windows.Forms.GroupBox();
            this.txtLineMin = new System.Windows.Forms.TextBox();
            this.lblLineTo = new System.Windows.Forms.Label();
            this.txtLineMax = new System.Windows.Forms.TextBox();
            this.chkComment = new System.Windows.Forms.CheckBox();
            this.btnDraw = new System.Windows.Forms.Button();
            this.btnLineSetting = new System.Windows.Forms.Button();
            this.btnSaveCsv = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.tabGraph = new System.Windows.Forms.TabControl();
            this.tabBarGraph = new System.Windows.Forms.TabPage();
            this.barGraph = new BarGraph();
            this.tabLineGraph = new System.Windows.Forms.TabPage();
            this.lineGraph = new LineGraph();
            this.tabBasePointGraph = new System.Windows.Forms.TabPage();
            this.basePointLineGraph = new BasePointLineGraph();
            this.tabEachLineGraph = new System.Windows.Forms.TabPage();
            this.eachLineGraph = new EachLineGraph();
            this.tabData = new System.Windows.Forms.TabPage();
            this.gridData = new CustomGridView();
            this.pnlCondition.SuspendLayout();
            this.grpFile.SuspendLayout();
            this.grpRiver.SuspendLayout();
            this.grpDistance.SuspendLayout();
            this.grpData1.SuspendLayout();
            this.grpData2.SuspendLayout();
            this.grpData3.SuspendLayout();
            this.grpLineRange.SuspendLayout();
            this.tabGraph.SuspendLayout();
            this.tabBarGraph.SuspendLayout();
            this.tabLineGraph.SuspendLayout();
            this.tabBasePointGraph.SuspendLayout();
            this.tabEachLineGraph.SuspendLayout();
            this.tabData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCondition
            // 
            this.pnlCondition.Controls.Add(this.grpFile);
            this.pnlCondition.Controls.Add(this.grpRiver);
            this.pnlCondition.Controls.Add(this.grpDistance);
            this.pnlCondition.Controls.Add(this.grpData1);
            this.pnlCondition.Controls.Add(this.grpData2);
            this.pnlCondition.Controls.Add(this.grpData3);
            this.pnlCondition.Controls.Add(this.grpLineRange);
            this.pnlCondition.Controls.Add(this.chkComment);
            this.pnlCondition.Controls.Add(this.btnDraw);
            this.pnlCondition.Controls.Add(this.btnLineSetting);
            this.pnlCondition.Controls.Add(this.btnSaveCsv);
            this.pnlCondition.Controls.Add(this.btnSaveImage);
            this.pnlCondition.AutoScroll = true;
            this.pnlCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlCondition.Name = "pnlCondition";
            this.pnlCondition.Size = new System.Drawing.Size(270, 640);
            this.pnlCondition.TabIndex = 34;
            // 
            // grpFile
            // 
            this.grpFile.Controls.Add(this.txtFilePath);
            this.grpFile.Controls.Add(this.btnBrowse);
            this.grpFile.Controls.Add(this.btnRead);
            this.grpFile.Location = new System.Drawing.Point(6, 6);
            this.grpFile.Name = "grpFile";
            this.grpFile.Size = new System.Drawing.Size(258, 74);
            this.grpFile.TabIndex = 3;
            this.grpFile.TabStop = false;
            this.grpFile.Text = "ファイル";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(8, 18);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(242, 19);
            this.txtFilePath.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(94, 43);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "参照";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(175, 43);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "読込";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // grpRiver
            // 
            this.grpRiver.Controls.Add(this.cmbRiver);
            this.grpRiver.Location = new System.Drawing.Point(6, 86);
            this.grpRiver.Name = "grpRiver";
            this.grpRiver.Size = new System.Drawing.Size(258, 48);
            this.grpRiver.TabIndex = 5;
            this.grpRiver.TabStop = false;
            this.grpRiver.Text = "河川";
            // 
            // cmbRiver
            // 
            this.cmbRiver.DisplayMember = "Value";
            this.cmbRiver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRiver.FormattingEnabled = true;
            this.cmbRiver.Location = new System.Drawing.Point(8, 18);
            this.cmbRiver.Name = "cmbRiver";
            this.cmbRiver.Size = new System.Drawing.Size(242, 20);
            this.cmbRiver.TabIndex = 4;
            this.cmbRiver.SelectedIndexChanged += new System.EventHandler(this.cmbRiver_SelectedIndexChanged);
            // 
            // grpDistance
            // 
            this.grpDistance.Controls.Add(this.txtDistanceMin);
            this.grpDistance.Controls.Add(this.lblDistanceTo);
            this.grpDistance.Controls.Add(this.txtDistanceMax);
            this.grpDistance.Location = new System.Drawing.Point(6, 160);
            this.grpDistance.Name = "grpDistance";
            this.grpDistance.Size = new System.Drawing.Size(258, 48);
            this.grpDistance.TabIndex = 9;
            this.grpDistance.TabStop = false;
            this.grpDistance.Text = "距離範囲[km]";
            // 
            // txtDistanceMin
            // 
            this.txtDistanceMin.Location = new System.Drawing.Point(8, 18);
            this.txtDistanceMin.Name = "txtDistanceMin";
            this.txtDistanceMin.Size = new System.Drawing.Size(100, 19);
            this.txtDistanceMin.TabIndex = 6;
            // 
            // lblDistanceTo
            // 
            this.lblDistanceTo.AutoSize = true;
            this.lblDistanceTo.Location = new System.Drawing.Point(119, 21);
            this.lblDistanceTo.Name = "lblDistanceTo";
            this.lblDistanceTo.Size = new System.Drawing.Size(17, 12);
            this.lblDistanceTo.TabIndex = 7;
            this.lblDistanceTo.Text = "～";
            // 
            // txtDistanceMax
            // 
            this.txtDistanceMax.Location = new System.Drawing.Point(150, 18);
            this.txtDistanceMax.Name = "txtDistanceMax";
            this.txtDistanceMax.Size = new System.Drawing.Size(100, 19);
            this.txtDistanceMax.TabIndex = 8;
            // 
            // grpData1
            // 
            this.grpData1.Controls.Add(this.cmbData1);
            this.grpData1.Controls.Add(this.txtData1Min);
            this.grpData1.Controls.Add(this.lblData1To);
            this.grpData1.Controls.Add(this.txtData1Max);
            this.grpData1.Location = new System.Drawing.Point(6, 214);
            this.grpData1.Name = "grpData1";
            this.grpData1.Size = new System.Drawing.Size(258, 72);
            this.grpData1.TabIndex = 14;
            this.grpData1.TabStop = false;
            this.grpData1.Text = "データ1";
            // 
            // cmbData1
            // 
            this.cmbData1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData1.FormattingEnabled = true;
            this.cmbData1.Location = new System.Drawing.Point(8, 18);
            this.cmbData1.Name = "cmbData1";
            this.cmbData1.Size = new System.Drawing.Size(242, 20);
            this.cmbData1.TabIndex = 10;
            this.cmbData1.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // txtData1Min
            // 
            this.txtData1Min.Location = new System.Drawing.Point(8, 44);
            this.txtData1Min.Name = "txtData1Min";
            this.txtData1Min.Size = new System.Drawing.Size(100, 19);
            this.txtData1Min.TabIndex = 11;
            // 
            // lblData1To
            // 
            this.lblData1To.AutoSize = true;
            this.lblData1To.Location = new System.Drawing.Point(119, 47);
            this.lblData1To.Name = "lblData1To";
            this.lblData1To.Size = new System.Drawing.Size(17, 12);
            this.lblData1To.TabIndex = 12;
            this.lblData1To.Text = "～";
            // 
            // txtData1Max
            // 
            this.txtData1Max.Location = new System.Drawing.Point(150, 44);
            this.txtData1Max.Name = "txtData1Max";
            this.txtData1Max.Size = new System.Drawing.Size(100, 19);
            this.txtData1Max.TabIndex = 13;
            // 
            // grpData2
            // 
            this.grpData2.Controls.Add(this.cmbData2);
            this.grpData2.Controls.Add(this.txtData2Min);
            this.grpData2.Controls.Add(this.lblData2To);
            this.grpData2.Controls.Add(this.txtData2Max);
            this.grpData2.Location = new System.Drawing.Point(6, 292);
            this.grpData2.Name = "grpData2";
            this.grpData2.Size = new System.Drawing.Size(258, 72);
            this.grpData2.TabIndex = 19;
            this.grpData2.TabStop = false;
            this.grpData2.Text = "データ2";
            // 
            // cmbData2
            // 
            this.cmbData2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData2.FormattingEnabled = true;
            this.cmbData2.Location = new System.Drawing.Point(8, 18);
            this.cmbData2.Name = "cmbData2";
            this.cmbData2.Size = new System.Drawing.Size(242, 20);
            this.cmbData2.TabIndex = 15;
            this.cmbData2.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // txtData2Min
            // 
            this.txtData2Min.Location = new System.Drawing.Point(8, 44);
            this.txtData2Min.Name = "txtData2Min";
            this.txtData2Min.Size = new System.Drawing.Size(100, 19);
            this.txtData2Min.TabIndex = 16;
            // 
            // lblData2To
            // 
            this.lblData2To.AutoSize = true;
            this.lblData2To.Location = new System.Drawing.Point(119, 47);
            this.lblData2To.Name = "lblData2To";
            this.lblData2To.Size = new System.Drawing.Size(17, 12);
            this.lblData2To.TabIndex = 17;
            this.lblData2To.Text = "～";
            // 
            // txtData2Max
            // 
            this.txtData2Max.Location = new System.Drawing.Point(150, 44);
            this.txtData2Max.Name = "txtData2Max";
            this.txtData2Max.Size = new System.Drawing.Size(100, 19);
            this.txtData2Max.TabIndex = 18;
            // 
            // grpData3
            // 
            this.grpData3.Controls.Add(this.cmbData3);
            this.grpData3.Controls.Add(this.txtData3Min);
            this.grpData3.Controls.Add(this.lblData3To);
            this.grpData3.Controls.Add(this.txtData3Max);
            this.grpData3.Location = new System.Drawing.Point(6, 370);
            this.grpData3.Name = "grpData3";
            this.grpData3.Size = new System.Drawing.Size(258, 72);
            this.grpData3.TabIndex = 24;
            this.grpData3.TabStop = false;
            this.grpData3.Text = "データ3";
            // 
            // cmbData3
            // 
            this.cmbData3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData3.FormattingEnabled = true;
            this.cmbData3.Location = new System.Drawing.Point(8, 18);
            this.cmbData3.Name = "cmbData3";
            this.cmbData3.Size = new System.Drawing.Size(242, 20);
            this.cmbData3.TabIndex = 20;
            this.cmbData3.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // txtData3Min
            // 
            this.txtData3Min.Location = new System.Drawing.Point(8, 44);
            this.txtData3Min.Name = "txtData3Min";
            this.txtData3Min.Size = new System.Drawing.Size(100, 19);
            this.txtData3Min.TabIndex = 21;
            // 
            // lblData3To
            // 
            this.lblData3To.AutoSize = true;
            this.lblData3To.Location = new System.Drawing.Point(119, 47);
            this.lblData3To.Name = "lblData3To";
            this.lblData3To.Size = new System.Drawing.Size(17, 12);
            this.lblData3To.TabIndex = 22;
            this.lblData3To.Text = "～";
            // 
            // txtData3Max
            // 
            this.txtData3Max.Location = new System.Drawing.Point(150, 44);
            this.txtData3Max.Name = "txtData3Max";
            this.txtData3Max.Size = new System.Drawing.Size(100, 19);
            this.txtData3Max.TabIndex = 23;
            // 
            // grpLineRange
            // 
            this.grpLineRange.Controls.Add(this.txtLineMin);
            this.grpLineRange.Controls.Add(this.lblLineTo);
            this.grpLineRange.Controls.Add(this.txtLineMax);
            this.grpLineRange.Location = new System.Drawing.Point(6, 448);
            this.grpLineRange.Name = "grpLineRange";
            this.grpLineRange.Size = new System.Drawing.Size(258, 48);
            this.grpLineRange.TabIndex = 28;
            this.grpLineRange.TabStop = false;
            this.grpLineRange.Text = "折れ線グラフの値範囲";
            // 
            // txtLineMin
            // 
            this.txtLineMin.Location = new System.Drawing.Point(8, 18);
            this.txtLineMin.Name = "txtLineMin";
            this.txtLineMin.Size = new System.Drawing.Size(100, 19);
            this.txtLineMin.TabIndex = 25;
            // 
            // lblLineTo
            // 
            this.lblLineTo.AutoSize = true;
            this.lblLineTo.Location = new System.Drawing.Point(119, 21);
            this.lblLineTo.Name = "lblLineTo";
            this.lblLineTo.Size = new System.Drawing.Size(17, 12);
            this.lblLineTo.TabIndex = 26;
            this.lblLineTo.Text = "～";
            // 
            // txtLineMax
            // 
            this.txtLineMax.Location = new System.Drawing.Point(150, 18);
            this.txtLineMax.Name = "txtLineMax";
            this.txtLineMax.Size = new System.Drawing.Size(100, 19);
            this.txtLineMax.TabIndex = 27;
            // 
            // chkComment
            // 
            this.chkComment.AutoSize = true;
            this.chkComment.Location = new System.Drawing.Point(14, 502);
            this.chkComment.Name = "chkComment";
            this.chkComment.Size = new System.Drawing.Size(84, 16);
            this.chkComment.TabIndex = 29;
            this.chkComment.Text = "コメント表示";
            this.chkComment.UseVisualStyleBackColor = true;
            // 
            // btnDraw
            // 
            this.btnDraw.Location = new System.Drawing.Point(8, 526);
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.Size = new System.Drawing.Size(124, 23);
            this.btnDraw.TabIndex = 30;
            this.btnDraw.Text = "描画";
            this.btnDraw.UseVisualStyleBackColor = true;
            this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
            // 
            // btnLineSetting
            // 
            this.btnLineSetting.Location = new System.Drawing.Point(138, 526);
            this.btnLineSetting.Name = "btnLineSetting";
            this.btnLineSetting.Size = new System.Drawing.Size(124, 23);
            this.btnLineSetting.TabIndex = 31;
            this.btnLineSetting.Text = "線の設定";
            this.btnLineSetting.UseVisualStyleBackColor = true;
            this.btnLineSetting.Click += new System.EventHandler(this.btnLineSetting_Click);
            // 
            // btnSaveCsv
            // 
            this.btnSaveCsv.Location = new System.Drawing.Point(8, 555);
            this.btnSaveCsv.Name = "btnSaveCsv";
            this.btnSaveCsv.Size = new System.Drawing.Size(124, 23);
            this.btnSaveCsv.TabIndex = 32;
            this.btnSaveCsv.Text = "CSV保存";
            this.btnSaveCsv.UseVisualStyleBackColor = true;
            this.btnSaveCsv.Click += new System.EventHandler(this.btnSaveCsv_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(138, 555);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(124, 23);
            this.btnSaveImage.TabIndex = 33;
            this.btnSaveImage.Text = "画像保存";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // tabGraph
            // 
            this.tabGraph.Controls.Add(this.tabBarGraph);
            this.tabGraph.Controls.Add(this.tabLineGraph);
            this.tabGraph.Controls.Add(this.tabBasePointGraph);
            this.tabGraph.Controls.Add(this.tabEachLineGraph);
            this.tabGraph.Controls.Add(this.tabData);
            this.tabGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGraph.Location = new System.Drawing.Point(270, 0);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.SelectedIndex = 0;
            this.tabGraph.Size = new System.Drawing.Size(810, 640);
            this.tabGraph.TabIndex = 35;
            this.tabGraph.SelectedIndexChanged += new System.EventHandler(this.tabGraph_SelectedIndexChanged);
            // 
            // tabBarGraph
            // 
            this.tabBarGraph.Controls.Add(this.barGraph);
            this.tabBarGraph.AutoScroll = true;
            this.tabBarGraph.Location = new System.Drawing.Point(4, 22);
            this.tabBarGraph.Name = "tabBarGraph";
            this.tabBarGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarGraph.Size = new System.Drawing.Size(802, 614);
            this.tabBarGraph.TabIndex = 0;
            this.tabBarGraph.Text = "段階色グラフ";
            this.tabBarGraph.UseVisualStyleBackColor = true;
            // 
            // barGraph
            // 
            this.barGraph.Location = new System.Drawing.Point(0, 0);
            this.barGraph.Name = "barGraph";
            this.barGraph.TabIndex = 0;
            // 
            // tabLineGraph
            // 
            this.tabLineGraph.Controls.Add(this.lineGraph);
            this.tabLineGraph.Location = new System.Drawing.Point(4, 22);
            this.tabLineGraph.Name = "tabLineGraph";
            this.tabLineGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabLineGraph.Size = new System.Drawing.Size(802, 614);
            this.tabLineGraph.TabIndex = 0;
            this.tabLineGraph.Text = "折れ線グラフ";
            this.tabLineGraph.UseVisualStyleBackColor = true;
            // 
            // lineGraph
            // 
            this.lineGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineGraph.Location = new System.Drawing.Point(3, 3);
            this.lineGraph.Name = "lineGraph";
            this.lineGraph.TabIndex = 0;
            // 
            // tabBasePointGraph
            // 
            this.tabBasePointGraph.Controls.Add(this.basePointLineGraph);
            this.tabBasePointGraph.Location = new System.Drawing.Point(4, 22);
            this.tabBasePointGraph.Name = "tabBasePointGraph";
            this.tabBasePointGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasePointGraph.Size = new System.Drawing.Size(802, 614);
            this.tabBasePointGraph.TabIndex = 0;
            this.tabBasePointGraph.Text = "水質基点グラフ";
            this.tabBasePointGraph.UseVisualStyleBackColor = true;
            // 
            // basePointLineGraph
            // 
            this.basePointLineGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basePointLineGraph.Location = new System.Drawing.Point(3, 3);
            this.basePointLineGraph.Name = "basePointLineGraph";
            this.basePointLineGraph.TabIndex = 0;
            // 
            // tabEachLineGraph
            // 
            this.tabEachLineGraph.Controls.Add(this.eachLineGraph);
            this.tabEachLineGraph.Location = new System.Drawing.Point(4, 22);
            this.tabEachLineGraph.Name = "tabEachLineGraph";
            this.tabEachLineGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabEachLineGraph.Size = new System.Drawing.Size(802, 614);
            this.tabEachLineGraph.TabIndex = 0;
            this.tabEachLineGraph.Text = "項目別グラフ";
            this.tabEachLineGraph.UseVisualStyleBackColor = true;
            // 
            // eachLineGraph
            // 
            this.eachLineGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eachLineGraph.Location = new System.Drawing.Point(3, 3);
            this.eachLineGraph.Name = "eachLineGraph";
            this.eachLineGraph.TabIndex = 0;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.gridData);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(802, 614);
            this.tabData.TabIndex = 0;
            this.tabData.Text = "データ一覧";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // gridData
            // 
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.Location = new System.Drawing.Point(3, 3);
            this.gridData.Name = "gridData";
            this.gridData.TabIndex = 0;
            // 
            // HsAddinPollutionLoadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 640);
            this.Controls.Add(this.tabGraph);
            this.Controls.Add(this.pnlCondition);
            this.Name = "HsAddinPollutionLoadForm";
            this.Text = "汚濁負荷解析結果";
            this.Resize += new System.EventHandler(this.HsAddinPollutionLoadForm_Resize);
            this.pnlCondition.ResumeLayout(false);
            this.pnlCondition.PerformLayout();
            this.grpFile.ResumeLayout(false);
            this.grpFile.PerformLayout();
            this.grpRiver.ResumeLayout(false);
            this.grpRiver.PerformLayout();
            this.grpDistance.ResumeLayout(false);
            this.grpDistance.PerformLayout();
            this.grpData1.ResumeLayout(false);
            this.grpData1.PerformLayout();
            this.grpData2.ResumeLayout(false);
            this.grpData2.PerformLayout();
            this.grpData3.ResumeLayout(false);
            this.grpData3.PerformLayout();
            this.grpLineRange.ResumeLayout(false);
            this.grpLineRange.PerformLayout();
            this.tabGraph.ResumeLayout(false);
            this.tabBarGraph.ResumeLayout(false);
            this.tabLineGraph.ResumeLayout(false);
            this.tabBasePointGraph.ResumeLayout(false);
            this.tabEachLineGraph.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCondition;
        private System.Windows.Forms.GroupBox grpFile;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.GroupBox grpRiver;
        private System.Windows.Forms.ComboBox cmbRiver;
        private System.Windows.Forms.GroupBox grpDistance;
        private System.Windows.Forms.TextBox txtDistanceMin;
        private System.Windows.Forms.Label lblDistanceTo;
        private System.Windows.Forms.TextBox txtDistanceMax;
        private System.Windows.Forms.GroupBox grpData1;
        private System.Windows.Forms.ComboBox cmbData1;
        private System.Windows.Forms.TextBox txtData1Min;
        private System.Windows.Forms.Label lblData1To;
        private System.Windows.Forms.TextBox txtData1Max;
        private System.Windows.Forms.GroupBox grpData2;
        private System.Windows.Forms.ComboBox cmbData2;
        private System.Windows.Forms.TextBox txtData2Min;
        private System.Windows.Forms.Label lblData2To;
        private System.Windows.Forms.TextBox txtData2Max;
        private System.Windows.Forms.GroupBox grpData3;
        private System.Windows.Forms.ComboBox cmbData3;
        private System.Windows.Forms.TextBox txtData3Min;
        private System.Windows.Forms.Label lblData3To;
        private System.Windows.Forms.TextBox txtData3Max;
        private System.Windows.Forms.GroupBox grpLineRange;
        private System.Windows.Forms.TextBox txtLineMin;
        private System.Windows.Forms.Label lblLineTo;
        private System.Windows.Forms.TextBox txtLineMax;
        private System.Windows.Forms.CheckBox chkComment;
        private System.Windows.Forms.Button btnDraw;
        private System.Windows.Forms.Button btnLineSetting;
        private System.Windows.Forms.Button btnSaveCsv;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.TabControl tabGraph;
        private System.Windows.Forms.TabPage tabBarGraph;
        private BarGraph barGraph;
        private System.Windows.Forms.TabPage tabLineGraph;
        private LineGraph lineGraph;
        private System.Windows.Forms.TabPage tabBasePointGraph;
        private BasePointLineGraph basePointLineGraph;
        private System.Windows.Forms.TabPage tabEachLineGraph;
        private EachLineGraph eachLineGraph;
        private System.Windows.Forms.TabPage tabData;
        private CustomGridView gridData;
    }
}

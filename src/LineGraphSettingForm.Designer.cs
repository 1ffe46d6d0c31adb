using NPlot;
using System.Drawing;
using System.Windows.Forms;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    partial class LineGraphSettingForm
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
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkLine1 = new System.Windows.Forms.CheckBox();
            this.cmbSymbol1 = new System.Windows.Forms.ComboBox();
            this.chkSymbol1 = new System.Windows.Forms.CheckBox();
            this.cmbLineStyle1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLineColor1 = new System.Windows.Forms.Button();
            this.lblLineColor1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkLine2 = new System.Windows.Forms.CheckBox();
            this.cmbSymbol2 = new System.Windows.Forms.ComboBox();
            this.chkSymbol2 = new System.Windows.Forms.CheckBox();
            this.cmbLineStyle2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLineColor2 = new System.Windows.Forms.Button();
            this.lblLineColor2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkLine3 = new System.Windows.Forms.CheckBox();
            this.chkSymbol3 = new System.Windows.Forms.CheckBox();
            this.cmbSymbol3 = new System.Windows.Forms.ComboBox();
            this.cmbLineStyle3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnLineColor3 = new System.Windows.Forms.Button();
            this.lblLineColor3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(124, 310);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "適用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkLine1);
            this.groupBox1.Controls.Add(this.cmbSymbol1);
            this.groupBox1.Controls.Add(this.chkSymbol1);
            this.groupBox1.Controls.Add(this.cmbLineStyle1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnLineColor1);
            this.groupBox1.Controls.Add(this.lblLineColor1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 90);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "データ1";
            // 
            // chkLine1
            // 
            this.chkLine1.AutoSize = true;
            this.chkLine1.Location = new System.Drawing.Point(8, 20);
            this.chkLine1.Name = "chkLine1";
            this.chkLine1.Size = new System.Drawing.Size(50, 16);
            this.chkLine1.TabIndex = 7;
            this.chkLine1.Text = "ライン";
            this.chkLine1.UseVisualStyleBackColor = true;
            this.chkLine1.CheckedChanged += new System.EventHandler(this.chkLine_CheckedChanged);
            // 
            // cmbSymbol1
            // 
            this.cmbSymbol1.FormattingEnabled = true;
            this.cmbSymbol1.Location = new System.Drawing.Point(77, 42);
            this.cmbSymbol1.Name = "cmbSymbol1";
            this.cmbSymbol1.Size = new System.Drawing.Size(80, 20);
            this.cmbSymbol1.TabIndex = 6;
            // 
            // chkSymbol1
            // 
            this.chkSymbol1.AutoSize = true;
            this.chkSymbol1.Location = new System.Drawing.Point(8, 42);
            this.chkSymbol1.Name = "chkSymbol1";
            this.chkSymbol1.Size = new System.Drawing.Size(63, 16);
            this.chkSymbol1.TabIndex = 5;
            this.chkSymbol1.Text = "シンボル";
            this.chkSymbol1.UseVisualStyleBackColor = true;
            this.chkSymbol1.CheckedChanged += new System.EventHandler(this.chkSymbol_CheckedChanged);
            // 
            // cmbLineStyle1
            // 
            this.cmbLineStyle1.FormattingEnabled = true;
            this.cmbLineStyle1.Location = new System.Drawing.Point(77, 16);
            this.cmbLineStyle1.Name = "cmbLineStyle1";
            this.cmbLineStyle1.Size = new System.Drawing.Size(80, 20);
            this.cmbLineStyle1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "線色";
            // 
            // btnLineColor1
            // 
            this.btnLineColor1.Location = new System.Drawing.Point(254, 15);
            this.btnLineColor1.Name = "btnLineColor1";
            this.btnLineColor1.Size = new System.Drawing.Size(21, 21);
            this.btnLineColor1.TabIndex = 1;
            this.btnLineColor1.Text = "...";
            this.btnLineColor1.UseVisualStyleBackColor = true;
            this.btnLineColor1.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblLineColor1
            // 
            this.lblLineColor1.BackColor = System.Drawing.Color.Black;
            this.lblLineColor1.Location = new System.Drawing.Point(228, 15);
            this.lblLineColor1.Name = "lblLineColor1";
            this.lblLineColor1.Size = new System.Drawing.Size(20, 20);
            this.lblLineColor1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkLine2);
            this.groupBox2.Controls.Add(this.cmbSymbol2);
            this.groupBox2.Controls.Add(this.chkSymbol2);
            this.groupBox2.Controls.Add(this.cmbLineStyle2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnLineColor2);
            this.groupBox2.Controls.Add(this.lblLineColor2);
            this.groupBox2.Location = new System.Drawing.Point(12, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(283, 94);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "データ2";
            // 
            // chkLine2
            // 
            this.chkLine2.AutoSize = true;
            this.chkLine2.Location = new System.Drawing.Point(8, 26);
            this.chkLine2.Name = "chkLine2";
            this.chkLine2.Size = new System.Drawing.Size(50, 16);
            this.chkLine2.TabIndex = 7;
            this.chkLine2.Text = "ライン";
            this.chkLine2.UseVisualStyleBackColor = true;
            this.chkLine2.CheckedChanged += new System.EventHandler(this.chkLine_CheckedChanged);
            // 
            // cmbSymbol2
            // 
            this.cmbSymbol2.FormattingEnabled = true;
            this.cmbSymbol2.Location = new System.Drawing.Point(77, 48);
            this.cmbSymbol2.Name = "cmbSymbol2";
            this.cmbSymbol2.Size = new System.Drawing.Size(80, 20);
            this.cmbSymbol2.TabIndex = 6;
            // 
            // chkSymbol2
            // 
            this.chkSymbol2.AutoSize = true;
            this.chkSymbol2.Location = new System.Drawing.Point(8, 48);
            this.chkSymbol2.Name = "chkSymbol2";
            this.chkSymbol2.Size = new System.Drawing.Size(63, 16);
            this.chkSymbol2.TabIndex = 5;
            this.chkSymbol2.Text = "シンボル";
            this.chkSymbol2.UseVisualStyleBackColor = true;
            this.chkSymbol2.CheckedChanged += new System.EventHandler(this.chkSymbol_CheckedChanged);
            // 
            // cmbLineStyle2
            // 
            this.cmbLineStyle2.FormattingEnabled = true;
            this.cmbLineStyle2.Location = new System.Drawing.Point(77, 20);
            this.cmbLineStyle2.Name = "cmbLineStyle2";
            this.cmbLineStyle2.Size = new System.Drawing.Size(80, 20);
            this.cmbLineStyle2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(187, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "線色";
            // 
            // btnLineColor2
            // 
            this.btnLineColor2.Location = new System.Drawing.Point(255, 18);
            this.btnLineColor2.Name = "btnLineColor2";
            this.btnLineColor2.Size = new System.Drawing.Size(22, 23);
            this.btnLineColor2.TabIndex = 1;
            this.btnLineColor2.Text = "...";
            this.btnLineColor2.UseVisualStyleBackColor = true;
            this.btnLineColor2.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblLineColor2
            // 
            this.lblLineColor2.BackColor = System.Drawing.Color.Black;
            this.lblLineColor2.Location = new System.Drawing.Point(228, 18);
            this.lblLineColor2.Name = "lblLineColor2";
            this.lblLineColor2.Size = new System.Drawing.Size(20, 20);
            this.lblLineColor2.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkLine3);
            this.groupBox3.Controls.Add(this.chkSymbol3);
            this.groupBox3.Controls.Add(this.cmbSymbol3);
            this.groupBox3.Controls.Add(this.cmbLineStyle3);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnLineColor3);
            this.groupBox3.Controls.Add(this.lblLineColor3);
            this.groupBox3.Location = new System.Drawing.Point(12, 208);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(285, 84);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "データ3";
            // 
            // chkLine3
            // 
            this.chkLine3.AutoSize = true;
            this.chkLine3.Location = new System.Drawing.Point(8, 24);
            this.chkLine3.Name = "chkLine3";
            this.chkLine3.Size = new System.Drawing.Size(50, 16);
            this.chkLine3.TabIndex = 8;
            this.chkLine3.Text = "ライン";
            this.chkLine3.UseVisualStyleBackColor = true;
            this.chkLine3.CheckedChanged += new System.EventHandler(this.chkLine_CheckedChanged);
            // 
            // chkSymbol3
            // 
            this.chkSymbol3.AutoSize = true;
            this.chkSymbol3.Location = new System.Drawing.Point(8, 46);
            this.chkSymbol3.Name = "chkSymbol3";
            this.chkSymbol3.Size = new System.Drawing.Size(63, 16);
            this.chkSymbol3.TabIndex = 7;
            this.chkSymbol3.Text = "シンボル";
            this.chkSymbol3.UseVisualStyleBackColor = true;
            this.chkSymbol3.CheckedChanged += new System.EventHandler(this.chkSymbol_CheckedChanged);
            // 
            // cmbSymbol3
            // 
            this.cmbSymbol3.FormattingEnabled = true;
            this.cmbSymbol3.Location = new System.Drawing.Point(77, 46);
            this.cmbSymbol3.Name = "cmbSymbol3";
            this.cmbSymbol3.Size = new System.Drawing.Size(80, 20);
            this.cmbSymbol3.TabIndex = 6;
            // 
            // cmbLineStyle3
            // 
            this.cmbLineStyle3.FormattingEnabled = true;
            this.cmbLineStyle3.Location = new System.Drawing.Point(77, 20);
            this.cmbLineStyle3.Name = "cmbLineStyle3";
            this.cmbLineStyle3.Size = new System.Drawing.Size(80, 20);
            this.cmbLineStyle3.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(191, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "線色";
            // 
            // btnLineColor3
            // 
            this.btnLineColor3.Location = new System.Drawing.Point(254, 12);
            this.btnLineColor3.Name = "btnLineColor3";
            this.btnLineColor3.Size = new System.Drawing.Size(23, 23);
            this.btnLineColor3.TabIndex = 1;
            this.btnLineColor3.Text = "...";
            this.btnLineColor3.UseVisualStyleBackColor = true;
            this.btnLineColor3.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblLineColor3
            // 
            this.lblLineColor3.BackColor = System.Drawing.Color.Black;
            this.lblLineColor3.Location = new System.Drawing.Point(228, 15);
            this.lblLineColor3.Name = "lblLineColor3";
            this.lblLineColor3.Size = new System.Drawing.Size(20, 20);
            this.lblLineColor3.TabIndex = 0;
            // 
            // LineGraphSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 345);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Name = "LineGraphSettingForm";
            this.Text = "折れ線グラフの設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnApply;
        private Button btnCancel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button btnLineColor1;
        private Label lblLineColor1;
        private Button btnLineColor2;
        private Label lblLineColor2;
        private Label lblLineColor3;
        private Button btnLineColor3;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cmbLineStyle1;
        private ComboBox cmbLineStyle2;
        private ComboBox cmbLineStyle3;
        private ComboBox cmbSymbol1;
        private CheckBox chkSymbol1;
        private ComboBox cmbSymbol2;
        private CheckBox chkSymbol2;
        private CheckBox chkSymbol3;
        private ComboBox cmbSymbol3;
        private CheckBox chkLine1;
        private CheckBox chkLine2;
        private CheckBox chkLine3;
    }
}

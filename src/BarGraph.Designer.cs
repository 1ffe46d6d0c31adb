namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	partial class BarGraph
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.picBase = new System.Windows.Forms.PictureBox();
			this.picGraph1 = new System.Windows.Forms.PictureBox();
			this.picGraph2 = new System.Windows.Forms.PictureBox();
			this.picGraph3 = new System.Windows.Forms.PictureBox();
			this.labelYCaption = new System.Windows.Forms.Label();
			this.lblRiver = new System.Windows.Forms.Label();
			this.lblData1 = new System.Windows.Forms.Label();
			this.lblData2 = new System.Windows.Forms.Label();
			this.lblData3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph3)).BeginInit();
			this.SuspendLayout();
			// 
			// picBase
			// 
			this.picBase.BackColor = System.Drawing.Color.White;
			this.picBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picBase.Location = new System.Drawing.Point(0, 0);
			this.picBase.Name = "picBase";
			this.picBase.Size = new System.Drawing.Size(782, 555);
			this.picBase.TabIndex = 0;
			this.picBase.TabStop = false;
			// 
			// picGraph1
			// 
			this.picGraph1.BackColor = System.Drawing.Color.White;
			this.picGraph1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraph1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picGraph1.Location = new System.Drawing.Point(200, 120);
			this.picGraph1.Name = "picGraph1";
			this.picGraph1.Size = new System.Drawing.Size(50, 400);
			this.picGraph1.TabIndex = 51;
			this.picGraph1.TabStop = false;
			// 
			// picGraph2
			// 
			this.picGraph2.BackColor = System.Drawing.Color.White;
			this.picGraph2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraph2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picGraph2.Location = new System.Drawing.Point(380, 120);
			this.picGraph2.Name = "picGraph2";
			this.picGraph2.Size = new System.Drawing.Size(50, 400);
			this.picGraph2.TabIndex = 53;
			this.picGraph2.TabStop = false;
			// 
			// picGraph3
			// 
			this.picGraph3.BackColor = System.Drawing.Color.White;
			this.picGraph3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraph3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picGraph3.Location = new System.Drawing.Point(560, 120);
			this.picGraph3.Name = "picGraph3";
			this.picGraph3.Size = new System.Drawing.Size(50, 400);
			this.picGraph3.TabIndex = 54;
			this.picGraph3.TabStop = false;
			// 
			// labelYCaption
			// 
			this.labelYCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelYCaption.Location = new System.Drawing.Point(9, 68);
			this.labelYCaption.Name = "labelYCaption";
			this.labelYCaption.Size = new System.Drawing.Size(70, 27);
			this.labelYCaption.TabIndex = 66;
			this.labelYCaption.Text = "最下流からの距離";
			// 
			// lblRiver
			// 
			this.lblRiver.AutoSize = true;
			this.lblRiver.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lblRiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblRiver.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.lblRiver.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRiver.Location = new System.Drawing.Point(147, 27);
			this.lblRiver.Name = "lblRiver";
			this.lblRiver.Size = new System.Drawing.Size(60, 18);
			this.lblRiver.TabIndex = 70;
			this.lblRiver.Text = "          ";
			this.lblRiver.Visible = false;
			// 
			// lblData1
			// 
			this.lblData1.AutoSize = true;
			this.lblData1.BackColor = System.Drawing.Color.White;
			this.lblData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblData1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblData1.Location = new System.Drawing.Point(200, 90);
			this.lblData1.Name = "lblData1";
			this.lblData1.Size = new System.Drawing.Size(47, 14);
			this.lblData1.TabIndex = 72;
			this.lblData1.Text = "          ";
			this.lblData1.Visible = false;
			// 
			// lblData2
			// 
			this.lblData2.AutoSize = true;
			this.lblData2.BackColor = System.Drawing.Color.White;
			this.lblData2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblData2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblData2.Location = new System.Drawing.Point(380, 90);
			this.lblData2.Name = "lblData2";
			this.lblData2.Size = new System.Drawing.Size(47, 14);
			this.lblData2.TabIndex = 73;
			this.lblData2.Text = "          ";
			this.lblData2.Visible = false;
			// 
			// lblData3
			// 
			this.lblData3.AutoSize = true;
			this.lblData3.BackColor = System.Drawing.Color.White;
			this.lblData3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblData3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblData3.Location = new System.Drawing.Point(560, 90);
			this.lblData3.Name = "lblData3";
			this.lblData3.Size = new System.Drawing.Size(47, 14);
			this.lblData3.TabIndex = 74;
			this.lblData3.Text = "          ";
			this.lblData3.Visible = false;
			// 
			// BarGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblData3);
			this.Controls.Add(this.lblData2);
			this.Controls.Add(this.lblData1);
			this.Controls.Add(this.lblRiver);
			this.Controls.Add(this.labelYCaption);
			this.Controls.Add(this.picGraph3);
			this.Controls.Add(this.picGraph2);
			this.Controls.Add(this.picGraph1);
			this.Controls.Add(this.picBase);
			this.Name = "BarGraph";
			this.Size = new System.Drawing.Size(782, 555);
			((System.ComponentModel.ISupportInitialize)(this.picBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGraph3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox picBase;
		private System.Windows.Forms.PictureBox picGraph1;
		private System.Windows.Forms.PictureBox picGraph2;
		private System.Windows.Forms.PictureBox picGraph3;
		private System.Windows.Forms.Label labelYCaption;
		private System.Windows.Forms.Label lblRiver;
		private System.Windows.Forms.Label lblData1;
		private System.Windows.Forms.Label lblData2;
		private System.Windows.Forms.Label lblData3;
	}
}

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	partial class ColorLegend
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.picLegend = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picLegend)).BeginInit();
			this.SuspendLayout();
			// 
			// picLegend
			// 
			this.picLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picLegend.Location = new System.Drawing.Point(5, 9);
			this.picLegend.Name = "picLegend";
			this.picLegend.Size = new System.Drawing.Size(15, 128);
			this.picLegend.TabIndex = 0;
			this.picLegend.TabStop = false;
			// 
			// ColorLegend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.picLegend);
			this.Name = "ColorLegend";
			this.Size = new System.Drawing.Size(100, 145);
			((System.ComponentModel.ISupportInitialize)(this.picLegend)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox picLegend;
	}
}

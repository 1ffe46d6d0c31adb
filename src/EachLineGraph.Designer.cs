namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	partial class EachLineGraph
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
			this.SuspendLayout();
			// 
			// EachLineGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "EachLineGraph";
			this.Size = new System.Drawing.Size(382, 269);
			this.ResumeLayout(false);
		}
	}
}

/*
 * A viewer add-in screen that creates and shows the pollution load form and keeps the viewer's job
 * cast to its pollution load type.
 */
using System.Windows.Forms;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer.AddIn;


namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
	// 河口~水源地までの汚濁の様子を表示する
	// 水質解析値を指定された区間に対し、等しい距離で分割する。
	// 分割された地点に対し、近傍２点の点に挟まれた値を線形補間で出し、折れ線グラフで描く
	// 概要はIDEA参照

	public class HsAddinPollutionLoadScreen : HySDotNetAddInBaseScreen
	{
		protected HsAddinPollutionLoadForm			m_csSampleForm;
		protected HsAddinPollutionLoadViewerJob		m_csSampleJob;


		public HsAddinPollutionLoadScreen() : base()
		{
		}

		public override void Initialize()
		{
			// The form is registered as the view, placed at 200, 40 with a manual start position
			// so that location is used, and registered again after these settings.
			m_csSampleForm= new HsAddinPollutionLoadForm(this);
			SetViewForm(m_csSampleForm);
			m_csSampleForm.SetDesktopLocation(200, 40);
			m_csSampleForm.WindowState		= FormWindowState.Normal;
			m_csSampleForm.StartPosition	= FormStartPosition.Manual;
			m_csSampleForm.Text				= "汚濁負荷解析結果";
			SetViewForm(m_csSampleForm);
		}

		public override void Terminate()
		{
			m_csSampleForm		= null;
		}

		public override void SetViewer(HySViewer csViewer)
		{
			base.SetViewer(csViewer);
			// The as cast leaves m_csSampleJob null when the job is of another type.
			m_csSampleJob	= m_csVJob as HsAddinPollutionLoadViewerJob;
		}
	}
}

using System.Windows.Forms;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad;
using Xunit;

namespace PollutionLoad.Tests
{
    /// <summary>
    /// ジョブ1: ホストのメニューから画面を開く
    /// </summary>
    public class ViewerJobTests
    {
        [Fact]
        public void MenuCallBackShowsTheScreenAndTheJobReportsWhetherItWorks()
        {
            HySViewerJob csJob;
            using (Form csForm = TestSupport.OpenForm(out csJob))
            {
                Assert.IsType<HsAddinPollutionLoadViewerJob>(csJob);
                Assert.False(csJob.ExitOK());
                Assert.True(csForm.Visible);
                Assert.Equal("汚濁負荷解析結果", csForm.Text);

                Assert.Equal(-1, csJob.MenuCallBack(HysAddinPollutionLoadScreenDefine.SAMPLE_DO_SOMETHING, false));
                csForm.Close();
            }
            csJob.Terminate();
            Assert.True(csJob.ExitOK());
        }
    }
}

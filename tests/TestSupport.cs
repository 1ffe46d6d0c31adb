using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;
using Xunit;

// WinForms を扱うので順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PollutionLoad.Tests
{
    internal static class TestSupport
    {
        /// <summary>
        /// tests/data のファイル
        /// </summary>
        public static string DataPath(string sName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", sName);
        }

        /// <summary>
        /// 例の起動と同じくビューワを作り、メニューから画面を開く
        /// </summary>
        public static HsAddinPollutionLoadForm OpenForm(out HySViewerJob csJob)
        {
            HySDotNetViewer csViewer = new HySDotNetViewer(new HsAddinPollutionLoadViewerJobFactory(), new HsAddinPollutionLoadScreenFactory());
            csJob = csViewer.GetViewerJob();
            csJob.Initialize();
            Assert.Equal(0, csJob.MenuCallBack(HysAddinPollutionLoadScreenDefine.SAMPLE_DISP_SCREEN, false));
            return Application.OpenForms.OfType<HsAddinPollutionLoadForm>().Single();
        }

        /// <summary>
        /// 名前でコントロールを探す
        /// </summary>
        public static T Find<T>(Control csParent, string sName) where T : Control
        {
            return (T)csParent.Controls.Find(sName, true).Single();
        }
    }
}

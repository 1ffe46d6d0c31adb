/*
 * Acts as the host for the add-in: it builds a viewer from the add-in's job and screen factories
 * and initializes the job. It then opens the sample screen through the menu callback and
 * terminates the job once that form's message loop ends.
 */
using System;
using System.Windows.Forms;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;

namespace PollutionLoadExample
{
    /// <summary>
    /// 例の起動（ホストの役）: アドインのファクトリでビューワを作り、メニューから画面を開く
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            HySDotNetViewer csViewer = new HySDotNetViewer(new HsAddinPollutionLoadViewerJobFactory(), new HsAddinPollutionLoadScreenFactory());
            HySViewerJob csJob = csViewer.GetViewerJob();
            csJob.Initialize();
            // This must run before Application.Run, which needs the opened form to be
            // OpenForms[0].
            csJob.MenuCallBack(HysAddinPollutionLoadScreenDefine.SAMPLE_DISP_SCREEN, false);

            //画面のフォームが閉じられるまでメッセージループを回す
            Application.Run(Application.OpenForms[0]);
            csJob.Terminate();
        }
    }
}

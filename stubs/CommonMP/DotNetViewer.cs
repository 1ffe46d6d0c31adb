// CommonMP (HYSSOP) の代役: .NET アドインの基底クラスと、アドインを載せるビューワ (ホスト側)。
// アドインの処理は持たない。
using System.Collections.Generic;
using System.Windows.Forms;
using CommonMP.HYSSOP.CoreImpl.HSController;
using CommonMP.HYSSOP.Interface.HSData;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer.AddIn;

namespace CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer
{
    /// <summary>
    /// アドインのビューワジョブ生成ファクトリの基底
    /// </summary>
    public abstract class HySDotNetAddInBaseJobFactory : HySBaseFactory
    {
        public abstract HySViewerJob CreateViewerJob();
    }

    /// <summary>
    /// アドインの画面生成ファクトリの基底
    /// </summary>
    public abstract class HySDotNetAddInBaseScreenFactory : HySBaseFactory
    {
        public abstract HySScreen CreateScreen(HySKind csSimulatorKind, HySIdentifier csID, HySKind csScreenKind);
    }

    /// <summary>
    /// アドインのビューワジョブの基底
    /// </summary>
    public abstract class HySDotNetAddInBaseJob : HySViewerJob
    {
        private HySViewer m_csViewer;

        /// <summary>
        /// ジョブを持つビューワを設定する (ビューワが呼ぶ)
        /// </summary>
        internal void SetViewer(HySViewer csViewer)
        {
            m_csViewer = csViewer;
        }

        public abstract long MenuCallBack(long lCallBackNo, bool bCheckOnOff);

        public abstract bool Initialize();

        public abstract bool Terminate();

        public abstract bool ExitOK();

        /// <summary>
        /// 指定した画面の表示をビューワに依頼する
        /// </summary>
        protected HySScreen CmndShowScreen(HySKind csScreenKind, HySIdentifier csID)
        {
            return m_csViewer.ShowScreen(csScreenKind, csID);
        }
    }

    /// <summary>
    /// アドインの画面の基底
    /// </summary>
    public abstract class HySDotNetAddInBaseScreen : HySScreen
    {
        /// <summary>
        /// ビューワのジョブ
        /// </summary>
        protected HySViewerJob m_csVJob;

        private HySDotNetAddInBaseForm m_csViewForm;

        public abstract void Initialize();

        public abstract void Terminate();

        public virtual void SetViewer(HySViewer csViewer)
        {
            m_csVJob = csViewer.GetViewerJob();
        }

        /// <summary>
        /// 画面のフォームを設定する
        /// </summary>
        public void SetViewForm(HySDotNetAddInBaseForm csViewForm)
        {
            m_csViewForm = csViewForm;
        }

        internal HySDotNetAddInBaseForm GetViewForm()
        {
            return m_csViewForm;
        }

        /// <summary>
        /// フォームを表示して最前面に持ってくる
        /// </summary>
        public void ActivateForm()
        {
            m_csViewForm.Show();
            m_csViewForm.BringToFront();
            m_csViewForm.Activate();
        }
    }

    /// <summary>
    /// アドインを載せるビューワ (ホスト側の代役)
    /// </summary>
    public class HySDotNetViewer : HySViewer
    {
        private HySDotNetAddInBaseJobFactory m_csJobFactory;
        private HySDotNetAddInBaseScreenFactory m_csScreenFactory;
        private HySViewerJob m_csJob;
        private Dictionary<HySIdentifier, HySDotNetAddInBaseScreen> m_csScreens = new Dictionary<HySIdentifier, HySDotNetAddInBaseScreen>();

        /// <summary>
        /// アドインのファクトリからジョブを生成する
        /// </summary>
        public HySDotNetViewer(HySDotNetAddInBaseJobFactory csJobFactory, HySDotNetAddInBaseScreenFactory csScreenFactory)
        {
            m_csJobFactory = csJobFactory;
            m_csScreenFactory = csScreenFactory;
            m_csJob = csJobFactory.CreateViewerJob();
            HySDotNetAddInBaseJob csJob = m_csJob as HySDotNetAddInBaseJob;
            if (csJob != null)
            {
                csJob.SetViewer(this);
            }
        }

        public HySViewerJob GetViewerJob()
        {
            return m_csJob;
        }

        /// <summary>
        /// 画面を生成して表示する。同じIDの画面が開いていればそれを返す。
        /// </summary>
        public HySScreen ShowScreen(HySKind csScreenKind, HySIdentifier csID)
        {
            HySDotNetAddInBaseScreen csScreen;
            if (m_csScreens.TryGetValue(csID, out csScreen))
            {
                return csScreen;
            }

            HySKind csSimKind = m_csJobFactory.GetSimKind();
            if (!m_csScreenFactory.EqualSimKind(csSimKind))
            {
                return null;
            }
            csScreen = m_csScreenFactory.CreateScreen(csSimKind, csID, csScreenKind) as HySDotNetAddInBaseScreen;
            if (csScreen == null)
            {
                return null;
            }
            csScreen.SetViewer(this);
            csScreen.Initialize();

            Form csForm = csScreen.GetViewForm();
            m_csScreens[csID] = csScreen;
            csForm.FormClosed += delegate
            {
                m_csScreens.Remove(csID);
                csScreen.Terminate();
            };
            csForm.Show();
            return csScreen;
        }
    }
}

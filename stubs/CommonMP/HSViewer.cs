// CommonMP (HYSSOP) の代役: ビューワ、画面、ビューワジョブのインターフェイス。
using CommonMP.HYSSOP.Interface.HSData;

namespace CommonMP.HYSSOP.Interface.HSViewer
{
    /// <summary>
    /// ビューワ (ホスト側)
    /// </summary>
    public interface HySViewer
    {
        /// <summary>
        /// ビューワのジョブ
        /// </summary>
        HySViewerJob GetViewerJob();

        /// <summary>
        /// 指定した種類・IDの画面を表示する
        /// </summary>
        HySScreen ShowScreen(HySKind csScreenKind, HySIdentifier csID);
    }

    /// <summary>
    /// 画面
    /// </summary>
    public interface HySScreen
    {
        void Initialize();

        void Terminate();

        void SetViewer(HySViewer csViewer);
    }

    /// <summary>
    /// ビューワジョブ
    /// </summary>
    public interface HySViewerJob
    {
        long MenuCallBack(long lCallBackNo, bool bCheckOnOff);

        bool Initialize();

        bool Terminate();

        bool ExitOK();
    }
}

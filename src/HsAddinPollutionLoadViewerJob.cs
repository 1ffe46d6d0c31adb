/*
 * Handles menu callbacks and the initialize, terminate and exit checks for the add-in's viewer
 * job. A callback number equal to SAMPLE_DISP_SCREEN opens the add-in screen under a fixed ID and
 * brings it to the front. The m_bWorkFlg field is the only state linking these calls. Initialize
 * sets it and Terminate clears it, so ExitOK reports true only before Initialize or after
 * Terminate.
 */
using CommonMP.HYSSOP.CoreImpl.HSData;
using CommonMP.HYSSOP.Interface.HSData;
using CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// Viewer Job
    /// </summary>
    public class HsAddinPollutionLoadViewerJob : HySDotNetAddInBaseJob
    {

        //[Function]
        ///////////////////////////////////////////////////////
        #region

        /// <summary>
        /// メニューからのコールバック
        /// </summary>
        /// <param name="lCallBackNo"></param>
        /// <param name="bCheckOnOff"></param>
        /// <returns></returns>
        public override long MenuCallBack(long lCallBackNo, bool bCheckOnOff)
        {
            long lRst = 0;

            // Only callback number 11 (SAMPLE_DISP_SCREEN) is handled. Any other number, such as
            // 1, opens nothing and leaves the result at -1.
            if (lCallBackNo == HysAddinPollutionLoadScreenDefine.SAMPLE_DISP_SCREEN)
            {
                lRst = DispSomeScreen();
            }
            else
            {
                lRst = -1;
            }

            // The result is DispSomeScreen's value (0) for a handled callback, otherwise -1.
            return lRst;
        }
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns></returns>
        public override bool Initialize()
        {
            // Marks the job as working, so ExitOK refuses to exit until Terminate clears the flag.
            m_bWorkFlg = true;

            return true;
        }
        /// <summary>
        /// 終了処理
        /// </summary>
        /// <returns></returns>
        public override bool Terminate()
        {
            m_bWorkFlg = false;

            return true;
        }
        /// <summary>
        /// 終了OK
        /// </summary>
        /// <returns></returns>
        public override bool ExitOK()
        {
            // Exiting is refused while the work flag is set, that is after Initialize and before
            // Terminate. A newly constructed job reports true because a bool field defaults to
            // false.
            if (m_bWorkFlg)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

		///////////////////////////////////////////////////////
		#region

		/// <summary>
		/// 指定した処理
		/// </summary>
		protected virtual long DoSomething()
        {
            return 0;
        }

        /// <summary>
        /// 指定した画面を表示する
        /// </summary>
        /// <returns></returns>
        protected virtual long DispSomeScreen()
        {
            //例では固定のアービトラリのIDで表示する
            HySID csArbitraryID = new HySID("ArbitraryCode");

            //指定した画面を表示する
            HySDotNetAddInBaseScreen csWork = CmndShowScreen((HySObjectKind)HysAddinPollutionLoadScreenDefine.SAMPLE_SCREEN, csArbitraryID) as HySDotNetAddInBaseScreen;
            //指定した画面を最前面に持ってくる例
            if (csWork != null)
            {
                // The as-cast yields null when the shown object is not a HySDotNetAddInBaseScreen,
                // and the null check skips activation in that case.
                csWork.ActivateForm();
            }

            // Returns 0 whether or not a screen was activated.
            return 0;
        }

        #endregion

        //[Data]
		///////////////////////////////////////////////////////
		#region

		#region [Member Variable]
		/// <summary>
		/// 作業中フラグ
		/// </summary>
		protected bool m_bWorkFlg;
		/// <summary>
		/// プロジェクト登録番号
		/// </summary>
		protected static long m_lPrmNo;
		#endregion

		#endregion
	}
}

// CommonMP (HYSSOP) の代役: アドインのフォームの基底。
using System.Windows.Forms;

namespace CommonMP.HYSSOP.OptionImpl.HSViewer.DotNetViewer.AddIn
{
    /// <summary>
    /// アドインのフォームの基底 (画面とともに生成される)
    /// </summary>
    public class HySDotNetAddInBaseForm : Form
    {
        /// <summary>
        /// このフォームを持つ画面
        /// </summary>
        protected HySDotNetAddInBaseScreen m_csScreen;

        public HySDotNetAddInBaseForm(HySDotNetAddInBaseScreen csScreen)
        {
            m_csScreen = csScreen;
        }
    }
}

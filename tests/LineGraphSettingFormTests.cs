using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad;
using NPlot;
using Xunit;

namespace PollutionLoad.Tests
{
    /// <summary>
    /// ジョブ8: 線の色、線種、シンボルの設定
    /// </summary>
    public class LineGraphSettingFormTests
    {
        [Fact]
        public void ApplyStoresTheChosenLineAndSymbolAndCancelLeavesThem()
        {
            SelectedItemData[] csItems = new SelectedItemData[3];
            for (int i = 0; i < csItems.Length; i++)
            {
                csItems[i] = new SelectedItemData();
                csItems[i].Clear();
            }

            using (LineGraphSettingForm csForm = new LineGraphSettingForm(csItems))
            {
                csForm.Show();
                TestSupport.Find<Label>(csForm, "lblLineColor1").BackColor = Color.Red;
                TestSupport.Find<ComboBox>(csForm, "cmbLineStyle1").SelectedIndex = 1;
                TestSupport.Find<CheckBox>(csForm, "chkSymbol1").Checked = true;
                TestSupport.Find<ComboBox>(csForm, "cmbSymbol1").SelectedIndex = 8;
                TestSupport.Find<CheckBox>(csForm, "chkLine2").Checked = false;
                TestSupport.Find<Button>(csForm, "btnApply").PerformClick();
                Assert.Equal(DialogResult.OK, csForm.DialogResult);
            }
            Assert.Equal(Color.Red.ToArgb(), csItems[0].LineColor.ToArgb());
            Assert.Equal(DashStyle.Dash, csItems[0].LineStyle);
            Assert.True(csItems[0].IsDrawSymbol);
            Assert.Equal(Marker.MarkerType.FilledCircle, csItems[0].Symbol);
            Assert.False(csItems[1].IsDrawLine);
            Assert.True(csItems[2].IsDrawLine);

            using (LineGraphSettingForm csForm = new LineGraphSettingForm(csItems))
            {
                csForm.Show();
                Assert.Equal(8, TestSupport.Find<ComboBox>(csForm, "cmbSymbol1").SelectedIndex);
                TestSupport.Find<Label>(csForm, "lblLineColor1").BackColor = Color.Blue;
                TestSupport.Find<CheckBox>(csForm, "chkSymbol1").Checked = false;
                TestSupport.Find<Button>(csForm, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, csForm.DialogResult);
            }
            Assert.Equal(Color.Red.ToArgb(), csItems[0].LineColor.ToArgb());
            Assert.Equal(Marker.MarkerType.FilledCircle, csItems[0].Symbol);
        }
    }
}

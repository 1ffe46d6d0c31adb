using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonMP.HYSSOP.Interface.HSViewer;
using CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad;
using Xunit;

namespace PollutionLoad.Tests
{
    /// <summary>
    /// ジョブ3～7: 画面でcsvを読み、河川と項目を選んで描画する、ジョブ10: 段階色グラフの画像保存
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// 描画面の暗い画素の数
        /// </summary>
        private static int CountDarkPixels(Control csSurface)
        {
            using (Bitmap csBitmap = new Bitmap(csSurface.Width, csSurface.Height))
            {
                csSurface.DrawToBitmap(csBitmap, new Rectangle(0, 0, csSurface.Width, csSurface.Height));
                int iCount = 0;
                for (int x = 0; x < csBitmap.Width; x++)
                {
                    for (int y = 0; y < csBitmap.Height; y++)
                    {
                        Color csColor = csBitmap.GetPixel(x, y);
                        iCount += csColor.R + csColor.G + csColor.B < 200 ? 1 : 0;
                    }
                }
                return iCount;
            }
        }

        [Fact]
        public void ReadChooseAndDrawShowsTheTableAndEveryGraph()
        {
            HySViewerJob csJob;
            using (Form csForm = TestSupport.OpenForm(out csJob))
            {
                Control[] csSurfaces = csForm.Controls.Find("lineGraph", true)
                    .Concat(csForm.Controls.Find("basePointLineGraph", true))
                    .Concat(csForm.Controls.Find("eachLineGraph", true))
                    .SelectMany(csGraph => csGraph.Controls.OfType<NPlot.Windows.PlotSurface2D>()).ToArray();
                int[] iBlank = csSurfaces.Select(CountDarkPixels).ToArray();

                TestSupport.Find<TextBox>(csForm, "txtFilePath").Text = TestSupport.DataPath("pollution-load.csv");
                TestSupport.Find<Button>(csForm, "btnRead").PerformClick();
                ComboBox csRiver = TestSupport.Find<ComboBox>(csForm, "cmbRiver");
                Assert.Equal(new[] { "本川", "支川" }, csRiver.Items.Cast<object>().Select(csRiver.GetItemText));
                Assert.Equal(new[] { "", "BOD(mg/L)", "COD(mg/L)", "T-N(mg/L)", "流達負荷量(kg/日)" }, TestSupport.Find<ComboBox>(csForm, "cmbData1").Items.Cast<string>());

                // 項目を先に選び、あとから河川を選ぶ（河川を替えると項目のデータを取り直す）
                TestSupport.Find<ComboBox>(csForm, "cmbData1").SelectedIndex = 1;
                TestSupport.Find<ComboBox>(csForm, "cmbData3").SelectedIndex = 4;
                csRiver.SelectedIndex = 1;
                Assert.Equal("0.9", TestSupport.Find<TextBox>(csForm, "txtData1Min").Text);
                csRiver.SelectedIndex = 0;
                Assert.Equal("9", TestSupport.Find<TextBox>(csForm, "txtDistanceMax").Text);
                Assert.Equal(new[] { "1.5", "4.4", "40", "120" }, new[] { "txtData1Min", "txtData1Max", "txtData3Min", "txtData3Max" }.Select(n => TestSupport.Find<TextBox>(csForm, n).Text));
                Assert.Equal(new[] { "1.5", "120" }, new[] { "txtLineMin", "txtLineMax" }.Select(n => TestSupport.Find<TextBox>(csForm, n).Text));

                TestSupport.Find<Button>(csForm, "btnDraw").PerformClick();

                // 一覧: 上流から 9.0km～0km の 91 行
                DataGridView csGrid = TestSupport.Find<DataGridView>(csForm, "dgvData");
                Assert.Equal(91, csGrid.Rows.Count);
                Assert.Equal(9.0, csGrid.Rows[0].Cells[9].Value);

                // 段階色: BODの最大(6.0km)は赤側、上端(最小付近)は青側、選ばない項目は描かない
                Bitmap csBar = (Bitmap)TestSupport.Find<PictureBox>(csForm, "picGraph1").Image;
                Color csAtMax = csBar.GetPixel(csBar.Width / 2, (int)(csBar.Height / 90f * 29) + 1);
                Color csAtTop = csBar.GetPixel(csBar.Width / 2, 1);
                Assert.True(csAtMax.R == 255 && csAtMax.B == 0, csAtMax.ToString());
                Assert.True(csAtTop.R == 0 && csAtTop.B > 200, csAtTop.ToString());
                Assert.Equal("BOD", TestSupport.Find<Label>(csForm, "lblData1").Text);
                Assert.False(TestSupport.Find<Label>(csForm, "lblData2").Visible);

                // 折れ線: 距離、水質基点、項目別(選んだ2つ)に線が引かれる
                int[] iDrawn = csSurfaces.Select(CountDarkPixels).ToArray();
                Assert.All(new[] { 0, 1, 2, 4 }, i => Assert.True(iDrawn[i] > iBlank[i] + 300, string.Format("graph {0}: {1} -> {2}", i, iBlank[i], iDrawn[i])));
                Assert.True(iDrawn[3] <= iBlank[3]);

                // 河川より上流だけの距離範囲では、段階色に何も描かない
                TestSupport.Find<TextBox>(csForm, "txtDistanceMin").Text = "10";
                TestSupport.Find<TextBox>(csForm, "txtDistanceMax").Text = "20";
                TestSupport.Find<Button>(csForm, "btnDraw").PerformClick();
                Assert.Equal(Color.White.ToArgb(), csBar.GetPixel(csBar.Width / 2, csBar.Height / 2).ToArgb());
                csForm.Close();
            }
        }

        [Fact]
        public void SaveImageWritesTheBarGraphInTheFormatAsked()
        {
            string sPath = Path.GetTempFileName();
            using (BarGraph csBarGraph = new BarGraph())
            {
                csBarGraph.SaveImage(sPath, ImageFormat.Jpeg);
                using (Image csImage = Image.FromFile(sPath))
                {
                    Assert.Equal(ImageFormat.Jpeg.Guid, csImage.RawFormat.Guid);
                    Assert.Equal(TestSupport.Find<PictureBox>(csBarGraph, "picBase").Size, csImage.Size);
                }
            }
            File.Delete(sPath);
        }
    }
}

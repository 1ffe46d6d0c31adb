using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad;
using Xunit;

namespace PollutionLoad.Tests
{
    /// <summary>
    /// ジョブ2: csvの読み込みと河川ごとの内挿、ジョブ9: csv保存
    /// </summary>
    public class CSVDataTests
    {
        private static CSVData Read(string sPath)
        {
            CSVData csCsvData = new CSVData();
            csCsvData.ReadCsvData(sPath);
            csCsvData.SelectEachRiverData();
            return csCsvData;
        }

        [Fact]
        public void ReadsItemsAndRiversAndInterpolatesEachRiverEveryTenthKmDownToZero()
        {
            CSVData csCsvData = Read(TestSupport.DataPath("pollution-load.csv"));

            Assert.Equal(new Dictionary<string, string> { { "1", "本川" }, { "2", "支川" } }, csCsvData.GetRiverInfo());
            List<HeaderInfo> csHeader = csCsvData.GetHeaderInfo();
            Assert.Equal(new[] { "BOD", "COD", "T-N", "流達負荷量" }, csHeader.Select(h => h.ItemName));
            Assert.Equal(new[] { "mg/L", "mg/L", "mg/L", "kg/日" }, csHeader.Select(h => h.Unit));

            // 本川: 0.5km～9.0km の実測を 0.1km ごとに内挿し、0km まで延ばす
            PollutionLoadDataEachRiver csMain = csCsvData.GetEachRiverData("1");
            Assert.Equal(9.0, csMain.DistanceFromEndMax);
            SortedList<double, double?> csBod = csMain.SelectEachColumnData(csHeader[0].ColumnPhysicalName);
            Assert.Equal(Enumerable.Range(0, 91).Select(i => Math.Round(i * 0.1, 3)), csBod.Keys);
            Assert.Equal(2.1, csBod[0.0]);
            Assert.Equal(2.1, csBod[0.4]);
            Assert.Equal(2.333, csBod[1.0]);    // 2.1 + (2.8 - 2.1) * 0.5 / 1.5
            Assert.Equal(4.4, csBod[6.0]);
            Assert.Equal(2.95, csBod[7.5]);     // 4.4 + (1.5 - 4.4) * 1.5 / 3.0

            // 流達負荷量は実測点のみ
            SortedList<double, double?> csLoad = csMain.SelectEachColumnData(csHeader[3].ColumnPhysicalName);
            Assert.Equal(new double[] { 0.5, 3.5, 9.0 }, csLoad.Where(p => p.Value.HasValue).Select(p => p.Key));
            Assert.Equal(120, csLoad[0.5]);

            // 支川は 0km から始まる
            Assert.Equal(31, csCsvData.GetEachRiverData("2").Rows.Count);
        }

        [Fact]
        public void RecordWithTooFewColumnsIsRefusedWithItsMessageButABlankLineIsSkipped()
        {
            string sPath = Path.GetTempFileName();
            string sText = File.ReadAllText(TestSupport.DataPath("pollution-load.csv"), Encoding.UTF8);
            File.WriteAllText(sPath, sText + "\r\n", Encoding.UTF8);
            Assert.Equal(2, Read(sPath).GetRiverInfo().Count);

            string[] sLines = sText.Split(new[] { "\r\n" }, StringSplitOptions.None);
            File.WriteAllText(sPath, sLines[0] + "\r\n" + sLines[1] + "\r\n1,1,本川,下流ブロック\r\n", Encoding.UTF8);

            Exception ex = Assert.Throws<Exception>(() => new CSVData().ReadCsvData(sPath));
            Assert.Equal("データのカラム数が不足しています。", ex.Message);
            File.Delete(sPath);
        }

        [Fact]
        public void WrittenRiverReadsBackToTheSameRows()
        {
            CSVData csCsvData = Read(TestSupport.DataPath("pollution-load.csv"));
            string sPath = Path.GetTempFileName();
            csCsvData.WriteFile(sPath, "1");

            CSVData csReadBack = Read(sPath);
            File.Delete(sPath);
            Assert.Equal(new[] { "1" }, csReadBack.GetRiverInfo().Keys);
            PollutionLoadDataEachRiver csWritten = csCsvData.GetEachRiverData("1");
            PollutionLoadDataEachRiver csRead = csReadBack.GetEachRiverData("1");
            Assert.Equal(csWritten.Rows.Count, csRead.Rows.Count);
            foreach (HeaderInfo csHeader in csCsvData.GetHeaderInfo())
            {
                Assert.Equal(csWritten.SelectEachColumnData(csHeader.ColumnPhysicalName), csRead.SelectEachColumnData(csHeader.ColumnPhysicalName));
            }
        }
    }
}

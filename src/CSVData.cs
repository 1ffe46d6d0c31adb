/*
 * Loads a comma-separated pollution load file, groups its records by river number, and builds a
 * table for each river in which the gaps between measured points are filled with linearly
 * interpolated rows. ReadCsvData must run first. It resets all state, reads the header, builds the
 * header info list and the column layout, and fills the full table and the river number to river
 * name map. SelectEachRiverData then filters, sorts and interpolates each river into
 * m_csRiverData, which GetEachRiverData and WriteFile read. One header info list instance is
 * shared by the full table and every per-river table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// csvデータ
    /// </summary>
    public class CSVData
    {
        #region 変数
        /// <summary>
        /// 出力ファイル名
        /// </summary>
        public string OutputFilename
        {
            get;
            set;
        }

        /// <summary>
        /// ファイルから読み込んだ全データ
        /// </summary>
        private PollutionLoadData m_csAllData;          
        
        /// <summary>
        /// ヘッダ（内挿後も残す)
        /// </summary>
        private string m_sHeader;                       
        
        /// <summary>
        /// 読み込んだデータ中の河川No,河川名
        /// </summary>
        private Dictionary<string, string> m_csRiverInfo;    
       
        /// <summary>
        /// 選択された河川データ
        /// </summary>
        private Dictionary<string, PollutionLoadDataEachRiver> m_csRiverData;  

        /// <summary>
        /// ヘッダ情報（内挿後も残す）
        /// </summary>
        private List<HeaderInfo> m_csDataHeaderInfo;   

        /// <summary>
        /// ヘッダのカラム数
        /// </summary>
        private int m_iColumnNum;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CSVData()
        {
            m_csAllData = new PollutionLoadData();
            m_csRiverInfo = new Dictionary<string, string>();
            m_csRiverData = new Dictionary<string, PollutionLoadDataEachRiver>();
            m_csDataHeaderInfo = new List<HeaderInfo>();
        }
        #endregion

        #region 初期化
        /// <summary>
        /// データの初期化
        /// </summary>
        private void InitializeData()
        {
            // The collections are cleared in place, not replaced, so a dictionary or list already
            // handed out by GetRiverInfo or GetHeaderInfo shows the newly read contents.
            m_csAllData.Clear();
            // The columns are removed too, because CreateColumns adds them by name and would throw
            // DuplicateNameException when a second file is read into the same table.
            m_csAllData.Columns.Clear();
            m_csRiverInfo.Clear();
            m_csRiverData.Clear(); 
            m_csDataHeaderInfo.Clear();
        }
        #endregion

        #region Public処理

        /// <summary>
        /// 読み込んだデータ中の河川名一覧を取得する。
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetRiverInfo()    
        {
            // Returns the live dictionary, not a copy; every ReadCsvData clears it and refills it.
            return m_csRiverInfo;
        }

        /// <summary>
        /// 河川No指定で選択された河川のデータを返す（内挿後）
        /// </summary>
        /// <param name="sRiverNo"></param>
        /// <returns></returns>
        public PollutionLoadDataEachRiver GetEachRiverData(string sRiverNo)
        {
            // Throws KeyNotFoundException for a river number that SelectEachRiverData has not
            // built, which includes every number before that method has run.
            return m_csRiverData[sRiverNo]; 
        }

        /// <summary>
        /// ヘッダ情報を取得する。
        /// </summary>
        /// <returns></returns>
        public List<HeaderInfo> GetHeaderInfo()             
        {
            return m_csDataHeaderInfo;
        }
        
        /// <summary>
        /// csvファイル読み込み
        /// </summary>
        /// <param name="sInputFileName"></param>
        public void ReadCsvData(string sInputFileName)
        {
            //データ初期化
            InitializeData();

            // Encoding.Default is the system ANSI code page; WriteCsv writes with the same
            // encoding, so a saved file can be read back here.
            using (StreamReader csReader = new StreamReader(sInputFileName, Encoding.Default))
            {
                char[] cDelimiter = new char[]{','};

                //ヘッダー処理
                m_sHeader = ReadHeader(csReader);
                // The header is split on commas only, with no quote handling; the fields from
                // index ZoneInfoColumnNum onward become item columns.
                string[] sRecord = m_sHeader.Split(cDelimiter);
                // The header info list must be filled before CreateColumns, which adds one double
                // column for each entry.
                CreateHeaderInfo(sRecord);
                m_csAllData.SetHeaderInfo(m_csDataHeaderInfo);
                m_iColumnNum = sRecord.Length;
                m_csAllData.CreateColumns();

                //データ読み込み
                string sLine = string.Empty;
                // ReadHeader has already consumed the header and its CR LF, so the first ReadLine
                // returns the first data record.
                while ((sLine = csReader.ReadLine()) != null)
                {
                    //空行はレコードではないので読み飛ばす
                    if (sLine.Length == 0)
                    {
                        continue;
                    }
                    // AddRecord throws if a record has fewer fields than the zone columns, so the
                    // index reads on the next line only run on records long enough.
                    sRecord = sLine.Split(cDelimiter);
                    m_csAllData.AddRecord(sRecord);
                    // Field 1 is river_no and field 2 is river_name. When a river number appears
                    // on many records, the name from the last one is kept.
                    m_csRiverInfo[sRecord[1]] = sRecord[2];
                }  
            }
        }

        /// <summary>
        /// ファイルに書き出す
        /// </summary>
        /// <param name="sSaveFileName"></param>
        /// <param name="sRiverNo"></param>
        public void WriteFile(string sSaveFileName, string sRiverNo)
        {
            //csv保存
            PollutionLoadData csEachRiverData = m_csRiverData[sRiverNo];
            csEachRiverData.WriteCsv(sSaveFileName, m_sHeader);
        }

        /// <summary>
        /// 河川ごとにデータを選択する。
        /// </summary>
        public void SelectEachRiverData()
        {
            Dictionary<string, string>.KeyCollection cKeys
                  = m_csRiverInfo.Keys;
            foreach (string sRiverNo in cKeys)
            {
                PollutionLoadDataEachRiver csEachRiverData = new PollutionLoadDataEachRiver(m_csDataHeaderInfo);
                csEachRiverData.RiverNo = sRiverNo;
                csEachRiverData.CreateColumns();

                //河川Noで選択
                string sFilter = string.Format("river_no = '{0}'", sRiverNo.Replace("'", "''"));
                // Ascending sort by distance. Interpolate and the Min/Max lines below depend on
                // the first row having the smallest distance and the last row the largest.
                string sSort = "from_end";
                System.Data.DataRow[] aObj = m_csAllData.Select(sFilter, sSort);
                foreach (System.Data.DataRow obj in aObj)
                {
                    // ImportRow copies each row's values into the per-river table, which has the
                    // same columns.
                    csEachRiverData.ImportRow(obj);
                }

                //内挿データ作成
                PollutionLoadDataEachRiver csInterpolatedRiverData = Interpolate(csEachRiverData);
                // Min and Max come from the measured rows, so the zero-point rows added by
                // InterpolateToZero do not widen the range. There is always at least one row,
                // because the river number was taken from a record.
                csInterpolatedRiverData.DistanceFromEndMin = (double)csEachRiverData.Rows[0]["from_end"];
                csInterpolatedRiverData.DistanceFromEndMax = (double)csEachRiverData.Rows[csEachRiverData.Rows.Count - 1]["from_end"];
                // Runs after interpolation so the zone info holds an entry for every generated row
                // as well as every measured row.
                csInterpolatedRiverData.SelectZoneInfoData();

                //保存
                m_csRiverData.Add(sRiverNo, csInterpolatedRiverData);                               
            }
        }
        #endregion

        #region Private処理

        /// <summary>
        /// ヘッダ情報取得
        /// </summary>
        /// <param name="sHeaderList"></param>
        private void CreateHeaderInfo(string[] sHeaderList)
        {
            // Starting at ZoneInfoColumnNum skips the fixed zone fields. The position passed on is
            // relative to the first item field; for example, header field 11 gets 0 when there are
            // 11 zone columns. Fields with an empty item name are dropped.
            for (int i = m_csAllData.ZoneInfoColumnNum; i < sHeaderList.Length; i++)
            {
                HeaderInfo csHeaderInfo = new HeaderInfo();
                csHeaderInfo.SetHeaderInfo(sHeaderList[i], i - m_csAllData.ZoneInfoColumnNum);
                if (!csHeaderInfo.ItemName.Equals(string.Empty))
                {
                    m_csDataHeaderInfo.Add(csHeaderInfo);
                }
            }

        }

        /// <summary>
        /// 内挿
        /// </summary>
        /// <param name="csEachRiverData">内挿前データ</param>
        /// <returns>内挿後データ</returns>
        private PollutionLoadDataEachRiver Interpolate(PollutionLoadDataEachRiver csEachRiverData)
        {

            //クローン作成(内挿後データ作成用）
            PollutionLoadDataEachRiver csEachRiverDataAfterInterpolated = (PollutionLoadDataEachRiver)csEachRiverData.Clone();
            // The header list and river number are set on the copy explicitly because
            // AddInterRecord and InterpolateToZero read both.
            csEachRiverDataAfterInterpolated.SetHeaderInfo(m_csDataHeaderInfo);
            csEachRiverDataAfterInterpolated.RiverNo = csEachRiverData.RiverNo;

            // Each pass imports row i and then appends only the points strictly between row i and
            // row i+1, so the copy stays sorted by distance.
            for (int i = 0, iCount = csEachRiverData.Rows.Count; i < iCount - 1; i++)
            {
                csEachRiverDataAfterInterpolated.ImportRow(csEachRiverData.Rows[i]);

                //区間距離
                double dDistanceDifference = (double)csEachRiverData.Rows[i + 1]["from_end"]
                                             - ((double)csEachRiverData.Rows[i]["from_end"]);

                //各項目ごとに内挿値計算
                Dictionary<string, double[]> csInterpolatedData = new Dictionary<string, double[]>();
                // Number of sub-intervals in the segment. It is 0 when the segment is shorter than
                // half a pitch or two rows share a distance, and then no rows are inserted.
                int iInterpolateNum = (int)System.Math.Round(dDistanceDifference / HysAddinPollutionLoadScreenDefine.INTERPOLATE_PITCH);

                for (int j = 0; j < m_csDataHeaderInfo.Count; j++)
                {
                                       
                    string sItemNo = m_csDataHeaderInfo[j].ColumnPhysicalName;                        //項目No
                    //区間始点
                    double dValueCurrent = 0;
                    // A missing value at either end is treated as 0 for the interpolation.
                    if (!System.DBNull.Value.Equals(csEachRiverData.Rows[i][sItemNo]))
                    {
                        dValueCurrent = (double)csEachRiverData.Rows[i][sItemNo];
                    }
                    //区間終点
                    double dValueNext = 0;
                    if (!System.DBNull.Value.Equals(csEachRiverData.Rows[i + 1][sItemNo]))
                    {
                        dValueNext = (double)csEachRiverData.Rows[i + 1][sItemNo];
                    }

                    // For example, start 10, end 20 and 4 sub-intervals give 10, 12.5, 15, 17.5.
                    csInterpolatedData[sItemNo] = CalculateInterValue(dValueCurrent, dValueNext, dDistanceDifference, iInterpolateNum);
                }

                double dDistanceFromEnd = (double)csEachRiverData.Rows[i]["from_end"];

                // AddInterRecord uses only entries 1 to n-1, because entry 0 equals row i, which
                // is already imported.
                csEachRiverDataAfterInterpolated.AddInterRecord(csInterpolatedData, iInterpolateNum, dDistanceFromEnd, dDistanceDifference);
            }

            //最終データ
            csEachRiverDataAfterInterpolated.ImportRow(csEachRiverData.Rows[csEachRiverData.Rows.Count - 1]);

            //距離が0でない場合=途中区始点である場合は、終点である0地点までデータ補外
            if ((double)csEachRiverData.Rows[0]["from_end"] != 0)
            {
                // Extends the data from the smallest distance down to 0; this reads Rows[1] of the
                // copy, so it expects at least two rows.
                csEachRiverDataAfterInterpolated.InterpolateToZero();
            }
            return csEachRiverDataAfterInterpolated;
        }

        /// <summary>
        /// 内挿数値計算
        /// </summary>
        /// <param name="dCurrent"></param>
        /// <param name="dNext"></param>
        /// <param name="dDistanceDifference"></param>
        /// <param name="iNum"></param>
        /// <returns></returns>
        private double[] CalculateInterValue(double dCurrent, double dNext, double dDistanceDifference, int iNum)
        {
            // Linear steps from dCurrent toward dNext that never reach dNext itself. With iNum 0
            // the array is empty and the division is never evaluated.
            double[] daValue = new double[iNum];
            for (int i = 0; i < iNum; i++)
            {
                daValue[i] = dCurrent + ((dNext - dCurrent) / iNum) * i;
            }
            return daValue;
        }

        /// <summary>
        /// ヘッダ情報取得
        /// </summary>
        /// <param name="csReader"></param>
        /// <returns></returns>
        private string ReadHeader(StreamReader csReader)
        {
            string sLine = string.Empty;
            // Peek returns -1 at the end of the stream. Reading char by char means only CR
            // followed by LF ends the header; a lone LF or CR stays in the header text, and a file
            // without CR LF becomes header only.
            while (csReader.Peek() >= 0)
            {
                Char cCharacter = (char)csReader.Read();
                if (cCharacter == '\x0D' && csReader.Peek() == 0x0A)
                {
                    // Consumes the LF so the next ReadLine starts at the first data record.
                    csReader.Read();
                    break;
                }
                sLine += cCharacter.ToString();
            }
            return sLine;
        }
        #endregion

    }//End of Class Definition
}//End of Namespace Definition

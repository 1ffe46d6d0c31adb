/*
 * A DataTable holding pollution load rows: the fixed zone columns defined in m_sZoneInfoColumn,
 * followed by one double column per entry of the header info list. AddRecord fills it from split
 * CSV fields. AddInterRecord and InterpolateToZero add generated rows marked with the interpolated
 * zone number. SelectEachColumnData and SelectZoneInfoData turn the rows into lists keyed by
 * from_end, and WriteCsv writes them back out. The header info list must be set, by the
 * constructor or SetHeaderInfo, before CreateColumns, AddInterRecord, InterpolateToZero or
 * WriteCsv, since each of these walks it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace CommonMP.HYSSOP.OptionImpl.HSAddin.PollutionLoad
{
    /// <summary>
    /// 汚濁負荷ツール用の全データ
    /// 区間情報も含む全データ
    /// </summary>
    public class PollutionLoadData : DataTable
    {
        #region 定数

        /// <summary>
        /// 有効数字の桁数
        /// </summary>
        private const int SIGNIFICANT_DIGIT = 3;                               
        
        /// <summary>
        /// Indexes into the second dimension of m_sZoneInfoColumn: 0 is the DataTable column name,
        /// 1 is the type name resolved with Type.GetType, and 2 is the caption text.
        /// </summary>
        public enum enumColumn
        {
            LogicalName = 0,
            DataType = 1, 
            PhysicalName = 2
        }
        #endregion

        #region 変数
        /// <summary>
        /// 項目
        /// </summary>
        public static readonly string[,] m_sZoneInfoColumn = 
        {
            // 区間情報の項目(n,3)の配列
             { "zone_no", "System.String", "区間No" }             
            ,{ "river_no", "System.String", "河川No\n(本川は1)" }
            ,{ "river_name", "System.String" ,"河川名" }
            ,{ "block_name", "System.String", "ブロック名または施設名" }
            ,{ "base_point_no", "System.String", "水質基点No" }
            ,{ "base_point_name", "System.String","水質基点名" }
            ,{ "base_point_dest_no", "System.String", "流下先水質基点No" }
            ,{ "base_point_dest_name", "System.String","流下先水質基点名" }
            ,{ "from_base", "System.Double", "流下先水質基点からの距離\n(km)" }
            ,{ "from_end", "System.Double", "本川最下流点、支川合流点からの距離\n(km)" }
            ,{ "comment", "System.String", "備考" }
        };

        /// <summary>
        /// 河川の名称を参照するための情報
        /// </summary>
        private SortedList<double, ZoneInfo> m_csZoneInfo;
        /// <summary>
        /// Null until SelectZoneInfoData has run on this table.
        /// </summary>
        public SortedList<double, ZoneInfo> GetZoneInfo()
        {
            return m_csZoneInfo;
        }

        /// <summary>
        /// 河川No
        /// </summary>
        public string RiverNo
        {
            get;
            set;
        }

        /// <summary>
        /// ヘッダ情報
        /// </summary>
        private List<HeaderInfo> m_csDataHeaderInfo;
        
        public void SetHeaderInfo(List<HeaderInfo> csDataHeaderInfo)
        {
            // Stores the caller's list itself; CSVData passes the same list to every table, so all
            // tables see the same item columns.
            m_csDataHeaderInfo = csDataHeaderInfo;
        }
        
        /// <summary>
        /// ヘッダ情報取得
        /// </summary>
        /// <returns></returns>
        public List<HeaderInfo> GetHeaderInfo()             
        {
            return m_csDataHeaderInfo;
        }

        /// <summary>
        /// 区間情報カラム数
        /// </summary>
        public int ZoneInfoColumnNum
        {
            get
            {
                // This is the row count of m_sZoneInfoColumn, 11 here; it is also the position of
                // the first item field in a record.
                return m_sZoneInfoColumn.GetLength(0);
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PollutionLoadData()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="csDataHeaderInfo"></param>
        public PollutionLoadData(List<HeaderInfo> csDataHeaderInfo)
        {
            m_csDataHeaderInfo = csDataHeaderInfo;
        }

        #endregion

        #region 初期化

        /// <summary>
        /// カラム作成
        /// </summary>
        public void CreateColumns()
        {
            //共通項目
            for (int i = 0, iCount = m_sZoneInfoColumn.GetLength(0); i < iCount; i++)
            {
                // Type.GetType resolves "System.String" and "System.Double" from the core library
                // without an assembly name.
                Columns.Add(
                    m_sZoneInfoColumn[i, (int)enumColumn.LogicalName],
                    Type.GetType(m_sZoneInfoColumn[i, (int)enumColumn.DataType]));

            }
            //csvの項目にあわせて作成
            foreach (HeaderInfo csColumn in m_csDataHeaderInfo)
            {
                // All item columns are doubles named by ColumnPhysicalName. A repeated name, or a
                // second call on the same table, makes Columns.Add throw DuplicateNameException.
                Columns.Add(csColumn.ColumnPhysicalName, Type.GetType("System.Double"));
            }       
        }
        #endregion

        #region Public処理

        /// <summary>
        /// ファイル読み込み
        /// </summary>
        public void AddRecord(string[] sList)
        {
            // A short record throws before any row is created, so the table is unchanged.
            if (sList.Length < m_sZoneInfoColumn.GetLength(0))
            {
                throw new Exception("データのカラム数が不足しています。");
            }

            //設定
            DataRow dr = this.NewRow();
            int colNum = m_sZoneInfoColumn.GetLength(0);                //区間情報カラム数
            double dSurvey;
            for (int i = 0; i < colNum; i++) //区間項目出力
            {
                if (m_sZoneInfoColumn[i, (int)enumColumn.DataType].Equals("System.Double"))
                {
                    // The text is parsed with the current culture; text that does not parse,
                    // including an empty field, leaves the cell DBNull.
                    if (double.TryParse(sList[i],out dSurvey))
                    {
                        dr[i] = dSurvey;       
                    }
                }
                else
                {
                    // String columns receive the raw text, so an empty field becomes an empty
                    // string, not DBNull.
                    dr[i] = sList[i];
                }
            }
           
            
            // Item field j goes into column j by position. A record longer than the column count
            // throws, and a shorter one leaves the remaining items DBNull.
            for (int i = sList.Length, j = colNum; j < i; j++)  //項目出力
            {
                if (double.TryParse(sList[j], out dSurvey))   //今回データが存在しない場合は、csvデータには空になってる。
                {
                    dr[j] = dSurvey;       
                }
            }
            Rows.Add(dr);
        }

        /// <summary>
        /// 内挿データ作成
        /// </summary>
        /// <param name="csInterpolatedData"></param>
        /// <param name="iNum"></param>
        /// <param name="dDistanceFromEndStart"></param>
        /// <param name="dDistanceDifference"></param>
        public void AddInterRecord(Dictionary<string, double[]> csInterpolatedData, int iNum, double dDistanceFromEndStart, double dDistanceDifference)
        {
            // For example, start 2.0, segment 1.0 and iNum 4 add rows at 2.25, 2.5 and 2.75 with
            // array entries 1 to 3. Entry 0 is the start row, which is already present, and iNum
            // of 1 or less adds nothing.
            for (int i = 1; i < iNum; i++)
            {
                DataRow dr = this.NewRow();

                foreach (HeaderInfo csHeaderInfo in m_csDataHeaderInfo)       
                {
                    // Items that do not need interpolation stay DBNull in the generated rows.
                    if (Utility.IsInterpolateNecessary(csHeaderInfo.ItemName))
                    {
                        dr[csHeaderInfo.ColumnPhysicalName] = System.Math.Round(csInterpolatedData[csHeaderInfo.ColumnPhysicalName][i], SIGNIFICANT_DIGIT);
                    }
                }
                // The interpolated zone number marks the row as generated; LineGraphBase checks
                // this value to decide what to draw.
                dr["zone_no"] = HysAddinPollutionLoadScreenDefine.INTERPOLATED_ZONE_NO;
                dr["river_no"] = RiverNo;
                // Math.Round with SIGNIFICANT_DIGIT rounds to 3 decimal places, for example
                // 2.33333 becomes 2.333.
                dr["from_end"] = System.Math.Round((dDistanceFromEndStart) + (dDistanceDifference / iNum * i), SIGNIFICANT_DIGIT);

                this.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 0地点まで内挿する
        /// </summary>
        public void InterpolateToZero()
        {
            string sHeaderNo; 
            double dValueZero;

            // Holds, for each item, the value to extend toward 0.
            Dictionary<string, double> csInterpolatedData = new Dictionary<string, double>();
            foreach (HeaderInfo csHeaderInfo in m_csDataHeaderInfo)       
            {
                sHeaderNo = csHeaderInfo.ColumnPhysicalName;
                //内挿(値がDBNullでない場合のみ、内挿値データを作成）
                if (   !DBNull.Value.Equals(this.Rows[1][sHeaderNo]) 
                    && !DBNull.Value.Equals(this.Rows[0][sHeaderNo])
                   )
                {
                    // An item is extended only when both row 0 and row 1 hold a value, so at least
                    // two rows are needed. Items left empty in a row from AddInterRecord are not
                    // extended when that row is Rows[1].
                    csInterpolatedData[sHeaderNo] = (double)this.Rows[0][sHeaderNo];  //始点値   
                }
            }

            // For example, a first distance of 3.0 that gives iNum 3 makes the interval 1.0. With
            // iNum 0 the interval is infinite, but the loop below then does not run.
            int iNum = (int)System.Math.Round((double)this.Rows[0]["from_end"] / HysAddinPollutionLoadScreenDefine.INTERPOLATE_PITCH);        //内挿数計算
            double dInterval = (double)this.Rows[0]["from_end"] / iNum;                 //内挿間隔  
            // Counting down while inserting at index 0 keeps the table ascending. In the example,
            // 2.0 is inserted first, then 1.0 before it, then 0.0 at the very front.
            for (int i = (iNum - 1); i >= 0; i--)
            {
                DataRow dr = this.NewRow();
                foreach (HeaderInfo csHeaderInfo in m_csDataHeaderInfo)       
                {
                    sHeaderNo = csHeaderInfo.ColumnPhysicalName;
                    if (csInterpolatedData.ContainsKey(sHeaderNo))
                    {
                        //値を取る
                        dValueZero = csInterpolatedData[sHeaderNo]; //終点地点値
                        // Negative values are clamped to 0. Every generated row gets the same
                        // value, so the data is extended flat, not sloped.
                        dValueZero = (dValueZero >= 0) ? dValueZero : 0;    //0以上であるのを保証

                        dr[sHeaderNo] = System.Math.Round(dValueZero, SIGNIFICANT_DIGIT);
                    }
                }
                dr["zone_no"] = HysAddinPollutionLoadScreenDefine.INTERPOLATED_ZONE_NO;
                dr["river_no"] = RiverNo;
                double dDistanceFromEnd;
                dDistanceFromEnd = System.Math.Round(dInterval * i, SIGNIFICANT_DIGIT);
                dr["from_end"] = dDistanceFromEnd;
                this.Rows.InsertAt(dr,0);

                // The loop breaks early if rounding reaches 0 before i does; otherwise it ends at
                // i = 0 anyway.
                if (dDistanceFromEnd == 0)
                {
                    //0地点になったのでループ脱出
                    break;
                }
            }
        }

        /// <summary>
        /// ある項目のみの河川No以下点と内挿値一覧を返す。
        /// 値がない場合は、nullが格納されている。
        /// </summary>
        /// <param name="sColumnName"></param>
        /// <returns></returns>
        public SortedList<double, double?> SelectEachColumnData(string sColumnName)
        {
            SortedList<double, double?> csEachColumnData;
            csEachColumnData = new SortedList<double, double?>();

            for (int i = 0, iCount = this.Rows.Count; i < iCount; i++)
            {
                // A DBNull distance cannot be cast to double and throws InvalidCastException.
                double dDistanceFromEnd = (double)this.Rows[i]["from_end"];
                double? dData = null;

                //値がDBNull以外の場合はデータ登録
                if (!DBNull.Value.Equals(this.Rows[i][sColumnName]))
                {
                    dData = (double)this.Rows[i][sColumnName];
                }
                // SortedList.Add throws ArgumentException on a repeated distance. The result is in
                // ascending distance whatever the row order is.
                csEachColumnData.Add(dDistanceFromEnd, dData);
            }
            return csEachColumnData;
        }

        /// <summary>
        /// 区間情報セレクト
        /// </summary>
        public void SelectZoneInfoData()
        {
            SortedList<double, ZoneInfo> csZoneInfo = new SortedList<double, ZoneInfo>();
            for (int i = 0, iCount = this.Rows.Count; i < iCount; i++)
            {
                ZoneInfo csZone = new ZoneInfo();
                // ToString on DBNull gives an empty string, so missing zone fields become empty
                // strings, not nulls.
                csZone.ZoneNo = this.Rows[i]["zone_no"].ToString();
                csZone.BasePointNo = this.Rows[i]["base_point_no"].ToString();
                csZone.BasePointName = this.Rows[i]["base_point_name"].ToString();
                csZone.Comment = this.Rows[i]["comment"].ToString();
                double dDistanceFromEnd = (double)this.Rows[i]["from_end"];
                // The keys are the same distances as in SelectEachColumnData, which lets the graph
                // code pair entries of the two lists by index.
                csZoneInfo.Add(dDistanceFromEnd, csZone);
            }
            m_csZoneInfo = csZoneInfo;
        }

        /// <summary>
        /// csvファイル出力
        /// </summary>
        /// <param name="sSaveFileName"></param>
        /// <param name="sHeader"></param>
        /// <returns></returns>
        public bool WriteCsv(string sSaveFileName, string sHeader)
        {
            // Any existing file is overwritten; the encoding matches the one ReadCsvData reads
            // with.
            using (StreamWriter sw = new StreamWriter(sSaveFileName, false, System.Text.Encoding.Default))
            {
                sw.NewLine = "\r\n";  //ヘッダの終わりはCRLF（読み込み側はCRLFでヘッダを区切る）
                // The count is used as a cursor that walks down, so rows are written from last to
                // first; an ascending per-river table is saved in descending distance.
                int i = this.Rows.Count;

                //ヘッダ
                sw.WriteLine(sHeader);

                for (; i > 0;)
                {
                    i--;
                    string line = string.Empty;
                    // The zone fields come first and the items second, in the same order
                    // CreateColumns added them.
                    for (int j = 0; j < m_sZoneInfoColumn.GetLength(0); j++)
                    {
                        string colName = m_sZoneInfoColumn[j, (int)enumColumn.LogicalName];
                        if (DBNull.Value.Equals(this.Rows[i][colName]))
                        {
                            // A DBNull cell is written as an empty field.
                            line += ",";
                        }
                        else if (m_sZoneInfoColumn[j, (int)enumColumn.DataType] == "System.Double")
                        {
                            double val;
                            // The "0.###" format gives up to three decimals without trailing
                            // zeros, for example 2.500 becomes "2.5" and 3 becomes "3"; text that
                            // does not parse is written as it is.
                            if (double.TryParse(this.Rows[i][colName].ToString(),out val))
                                line += val.ToString("0.###") + ",";
                            else
                                line += this.Rows[i][colName].ToString() + ",";
                        }
                        else
                        {
                            line += this.Rows[i][colName].ToString() + ",";
                        }
                    }

                    // Item fields follow the header list order, which is the order of the item
                    // columns in the written header.
                    for (int j = 0; j < m_csDataHeaderInfo.Count; j++)
                    {
                        string colName = m_csDataHeaderInfo[j].ColumnPhysicalName;

                        if (DBNull.Value.Equals(this.Rows[i][colName]))
                        {
                            line += ",";
                        }
                        else
                        {
                            double val = (double)this.Rows[i][colName];
                            // Every field is followed by a comma, so each data line ends with a
                            // trailing comma.
                            line += val.ToString("0.###") + ",";
                        }
                    }
                    sw.WriteLine(line);
                }
            }
            // The method always returns true; a failure surfaces as an exception from the writer.
            return true;
        }
        #endregion

    }//End of Class Definition
}//End of Namespace Definition

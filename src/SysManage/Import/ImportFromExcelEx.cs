/*
 * Imports the first sheet of an .xls workbook on a BackgroundWorker, checks it against a
 * configured set of column titles, and reports each stage to the caller as MsgInfo messages. The
 * constructor wires the worker and calls InitTitle, whose overrides register columns through
 * AddCol. Init stores the file path, and Start runs Worker_DoWork, which calls GetData, then the
 * optional DoImport, then posts complete. GetData fills the shared table m_dtData and calls
 * ParseRowData for each data row. Every message goes through ReportProgress to
 * Worker_ProgressChanged and then DoPostMessage, which raises PostMessageHandler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using ZalneNex.Utility;

namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// NPOI处理EXCEL导入的类
    /// <para>子类要重写方法InitTitle和ParseRowData才有效</para>
    /// <para>使用子类类型实例化、设置事件句柄、启动线程，线程方法中调用Start，回调方法中判断线程状态和MsgInfo类型</para>
    /// <para>可选的DoImport</para>
    /// </summary>
    public class ImportFromExcelEx
    {
        /// <summary>
        /// Caps both the number of placeholder columns GetData creates and the number of cells it
        /// reads per row, so cells past the hundredth are ignored.
        /// </summary>
        public const int MAX_COL_COUNT = 100;   // 最大接收列数目

        /// <summary>
        /// 消息类型枚举
        /// </summary>
        public enum MsgType
        {
            start,          // 开始
            stop,           // 出错或被用户取消
            complete,       // 导入完成
            progress,       // 进度
            errorData,      // 用户模版错误
            question,       // 提问
        }

        /// <summary>
        /// 消息格式类
        /// </summary>
        public class MsgInfo
        {
            /// <summary>
            /// 消息类型
            /// </summary>
            public MsgType m_type;
            /// <summary>
            /// 任意数据
            /// <para>1、如果是start，m_tag表示进度条最大值</para>
            /// <para>2、如果是complete/errorData，m_tag表示无意义</para>
            /// <para>3、如果是progress，m_tag表示进度的值</para>
            /// <para>4、如果是question，m_tag表示任意</para>
            /// </summary>
            public object m_tag;
            /// <summary>
            /// 消息
            /// <para>1、如果是complete，m_msg表示Progress的MarqueeText</para>
            /// <para>2、如果是errorData，m_msg表示用户模版错误显示语</para>
            /// <para>3、如果是question，m_msg表示问题内容</para>
            /// </summary>
            public string m_msg;

            public MsgInfo(MsgType type, object tag, string msg)
            {
                m_type = type;
                m_tag = tag;
                m_msg = msg;
            }
        }

        /// <summary>
        /// 主线程WorkerCompleted回调，用于传递消息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="tag"></param>
        /// <param name="msg"></param>
        public delegate void PostMessage(MsgType type, object tag, string msg);
        /// <summary>
        /// BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the synchronization
        /// context of the thread that called RunWorkerAsync, so subscribers get messages there
        /// rather than on the worker thread.
        /// </summary>
        public event PostMessage PostMessageHandler;
        /// <summary>
        /// 如果线程执行过程中含有提问，使用该函数答复
        /// </summary>
        /// <param name="ok"></param>
        public void AnsweQuestion(bool ok)
        {
            // DoWork checks CancellationPending only once, after GetData returns, so a refusal
            // stops the run before DoImport and it ends as cancelled.
            if (!ok)
            {
                m_worker.CancelAsync();    // 取消线程
            }
            m_bUserCancel = !ok;
        }

        /// <summary>
        /// 子线程处理变量，不能被null
        /// </summary>
        protected BackgroundWorker m_worker;
        /// <summary>
        /// 进度改变回调，子线程使用m_worker.ReportProgress(0, info)传递消息，回调中调用DoPostMessage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the MsgInfo given to ReportProgress; anything else becomes null here
            // and DoPostMessage drops it.
            MsgInfo m = e.UserState as MsgInfo;
            DoPostMessage(m);
        }
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MsgInfo m;
            // A cancelled run and a run stopped by an exception are reported here. A normal finish
            // posts complete from DoWork, and its own error paths have already posted errorData.
            if (e.Cancelled)        // 如果用户取消线程
            {
                m = new MsgInfo(MsgType.complete, 0, "用户中断，进度停止，当前导入条目数：");
                DoPostMessage(m);
            }
            else if (e.Error != null)
            {
                // the import's transaction is undone, as DoImport does on its own failures
                eldaVex.Data.DataMgrSql.Instance.Rollback();
                DoPostMessage(new MsgInfo(MsgType.errorData, 0, e.Error.Message));
            }
        }
        /// <summary>
        /// 线程主工作内容，ReportProgress报告进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // 导入文件读取数据
            System.Data.DataTable m;
            // Reset for each run, so an earlier refusal does not carry over.
            m_bUserCancel = false;
            m = GetData(m_strFile);
            // Every null return from GetData has already posted an errorData message, so returning
            // here adds no complete message.
            if (m == null || m.Rows.Count == 0)
            {
                return;
            }
            // 用户答复取消时不再导入
            if (m_worker.CancellationPending)
            {
                // Setting e.Cancel is what makes RunWorkerCompleted see e.Cancelled and post the
                // interruption message.
                e.Cancel = true;
                return;
            }
            // 自定义附加数据处理函数
            if (!DoImport())
            {
                // When DoImport fails, no complete message is posted, and the override must report
                // its own outcome.
                return;
            }

            // 完成
            m_worker.ReportProgress(0, new MsgInfo(MsgType.complete, 0, string.Format("{0}条", m_listData.Count)));
        }
        /// <summary>
        /// 消息传递
        /// </summary>
        /// <param name="info"></param>
        protected void DoPostMessage(MsgInfo info)
        {
            // With no subscriber or a null message, the message is dropped silently.
            if (PostMessageHandler != null && info != null)
            {
                PostMessageHandler(info.m_type, info.m_tag, info.m_msg);
            }
        }
        /// <summary>
        /// 数据检查后，返回的数据集
        /// </summary>
        private System.Data.DataTable m_dtData;
        /// <summary>
        /// Returns the same instance on every run; GetData clears and refills it in place, so a
        /// held reference shows the latest run.
        /// </summary>
        public System.Data.DataTable ExcelData
        {
            get
            {
                return m_dtData;
            }
        }
        /// <summary>
        /// 列配置
        /// </summary>
        protected Dictionary<string, TitleItem> m_dictCol;
        /// <summary>
        /// 数据缓存，即数据检查后需要锁定的数据，供主线程访问
        /// </summary>
        protected List<object> m_listData;
        /// <summary>
        /// 开始获取数据
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        protected DataTable GetData(string strFile)
        {
            // Holds the title text in step 2 and the ParseRowData result in step 5.
            string strValue = null;

            try
            {
                // 清空进度
                m_dtData.Columns.Clear();     // 清理列
                m_dtData.Rows.Clear();        // 清理行
                // 1、读取EXCEL，放入datatable中
                for (int i = 0; i < MAX_COL_COUNT; i++)
                {
                    // These names are placeholders that are all distinct; step 2 renames kept
                    // columns to their titles and removes the rest.
                    m_dtData.Columns.Add(Convert.ToChar(65 + i).ToString());  // 65是A
                }
                m_listData.Clear();
                // The workbook is read from a copy in the temp folder, not from strFile itself.
                string tempFile = Path.GetTempFileName();
                File.Copy(strFile, tempFile, true);
                FileStream fs = new FileStream(tempFile, FileMode.Open, FileAccess.Read);
                // HSSFWorkbook reads the binary .xls format and loads the whole stream in its
                // constructor, which is why the stream can be closed right after.
                workbook = new HSSFWorkbook(fs);
                fs.Close();
                int x = workbook.NumberOfSheets;

                // 如果最终没有sheet，返回null
                if (x == 0)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, "没有任何数据，请选择正确的数据文件"));
                    return null;
                }

                // 只取第一个Sheet
                HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);

                System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
                // For a start message the tag is the progress maximum, here the count of
                // physically present rows; the enumerator below skips rows that do not exist in
                // the file.
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, sheet.PhysicalNumberOfRows, "正在解析用户数据，请稍候..."));
                int nCount = 0;
                while (rows.MoveNext())
                {
                    HSSFRow row = (HSSFRow)rows.Current;
                    // 填充数据
                    DataRow dr = m_dtData.NewRow();
                    // LastCellNum is one past the last cell index; missing cells come back null
                    // and ParseCell turns them into "".
                    for (int j = 0; j < row.LastCellNum && j < MAX_COL_COUNT; j++)
                    {
                        HSSFCell cell = (HSSFCell)row.GetCell(j);

                        dr[j] = ParseCell(cell);
                    }
                    m_dtData.Rows.Add(dr);       // 有一行读出来就直接放入datatable中

                    nCount++;
                    Console.WriteLine(nCount);

                    m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nCount, "正在解析用户数据，请稍候..."));
                }

                // Fewer than two rows means there is at most a title row and no data.
                if (m_dtData.Rows.Count < 2)
                {
                    PostErrorData("没有有效数据，可能是无数据，或只有描述行");
                    return null;
                }

                #region 2、第一行为标题，移除多余列
                DataRow drFrist = (DataRow)m_dtData.Rows[0];
                // ItemArray is fetched again on each pass, so after a column is removed its length
                // shrinks and i-- makes the loop revisit the same index. Example: titles [X, "",
                // Y] with X and Y configured: at i=1 the blank column is removed, i returns to 1,
                // and Y is checked there.
                for (int i = 0; i < drFrist.ItemArray.Length; i++)
                {
                    strValue = drFrist[i] as string;
                    if (strValue != null && strValue.Length > 0)
                    {
                        strValue = strValue.Trim();     // 前后去空格
                    }
                    // Only titles that are keys of m_dictCol survive, renamed to the trimmed
                    // title. A title that appears twice makes the second rename throw
                    // DuplicateNameException, which the catch below reports as errorData.
                    if (strValue == null || strValue == "" || !m_dictCol.ContainsKey(strValue))
                    {
                        m_dtData.Columns.RemoveAt(i);     // 不存在标题，去除该列
                        i--;
                    }
                    else
                    {
                        m_dtData.Columns[i].ColumnName = strValue;
                    }
                }
                #endregion

                #region 3、检查不可为空的列是否都存在于第一行
                // Columns that allow empty values may be missing from the sheet; only the required
                // ones must be present.
                foreach (KeyValuePair<string, TitleItem> item in m_dictCol)
                {
                    if (item.Value.AllowEmpty)
                    {
                        continue;
                    }
                    if (!m_dtData.Columns.Contains(item.Key))
                    {
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("缺少列{0}，无法导入内容", item.Key)));
                        return null;
                    }
                }
                #endregion

                #region 4、去除第一个所有列都是空的行及其后的所有行
                // The title row is removed so that the rows left are data, and the progress bar is
                // restarted with the data row count.
                m_dtData.Rows.RemoveAt(0);        // 去除第1行
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_dtData.Rows.Count, "正在检查用户数据，请稍候..."));
                #region 4.1、找到第一个所有列都是空的行，将其及以下的行移除
                {
                    bool bIsEmpty = true;
                    int nEmptyIndex = -1;
                    for (int i = 0; i < m_dtData.Rows.Count; i++)
                    {
                        // Once the first empty row is found, the cell scan is skipped, but
                        // progress is still reported for every row.
                        if (nEmptyIndex == -1)
                        {
                            bIsEmpty = true;
                            for (int j = 0; j < m_dtData.Columns.Count; j++)
                            {
                                // Cells past a row's LastCellNum were never assigned and hold
                                // DBNull, whose ToString is "", so they count as empty.
                                if (((DataRow)m_dtData.Rows[i])[j].ToString() != "")
                                {
                                    bIsEmpty = false;
                                    break;
                                }
                            }
                            if (bIsEmpty)
                            {
                                nEmptyIndex = i;
                            }
                        }
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i, "正在检查用户数据，请稍候..."));
                    }
                    // Example: data rows [a, b, empty, c] give nEmptyIndex 2, and the loop below
                    // removes indices 2 and 3, leaving two rows. An empty first row means there is
                    // no data at all.
                    if (nEmptyIndex == 0)
                    {
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, "没有任何数据，请选择正确的数据文件"));
                        return null;
                    }
                    // Removing at the same index repeatedly deletes that row and everything after
                    // it; -1 (no empty row) removes nothing.
                    while (nEmptyIndex >= 0 && m_dtData.Rows.Count > nEmptyIndex)
                    {
                        m_dtData.Rows.RemoveAt(nEmptyIndex);
                    }
                }
                #endregion

                #region 5、检查用户填写内容是否合法
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_dtData.Rows.Count, "正在校验用户数据，请稍候..."));
                // The title is row 1 of the sheet, so the first data row is reported as row 2 in
                // error messages.
                int nRowIndex = 2;          // 从用户模版的角度看，是第二行开始校验，第一行是标题
                foreach (DataRow dr in m_dtData.Rows)
                {
                    // The first row that fails validation aborts the whole import with that row's
                    // message.
                    if ((strValue = ParseRowData(dr, nRowIndex)) != "")
                    {
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, strValue));
                        return null;
                    }

                    nRowIndex++;
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nRowIndex, "正在校验用户数据，请稍候..."));
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including the duplicate-title case, is logged and sent as
                // errorData, and GetData returns null like its other failures.
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[0]);
                m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, ex.Message));
                return null;
            }

            return m_dtData;
        }
        /// <summary>
        /// 获取单元格中的内容
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string ParseCell(HSSFCell cell)
        {
            string strResult = "";

            // A cell missing from the row, or any kind of cell not listed below, yields "".
            if (cell == null)          // 当没有对应字段时，cell是null
            {
                return "";
            }

            switch (cell.CellType)
            {
                case CellType.Blank:
                    strResult = "";
                    break;
                case CellType.Boolean:
                    bool x = cell.BooleanCellValue;
                    strResult = x.ToString();
                    break;
                case CellType.Error:
                    strResult = "";
                    break;
                case CellType.Formula:
                    // Formulas use their cached result; cached booleans, errors and blanks yield
                    // "".
                    switch (cell.CachedFormulaResultType)
                    {
                        case CellType.Numeric:
                            double y = cell.NumericCellValue;
                            strResult = y.ToString();
                            break;
                        case CellType.String:
                            strResult = cell.StringCellValue;
                            break;
                        default:
                            break;
                    }
                    break;
                case CellType.Numeric:
                    try
                    {
                        // The cell's display text is used to tell dates from numbers. Example:
                        // "-12" has its only '-' at index 0, so it is read as the number -12,
                        // while text with '-' at two different positions past index 0 is read as a
                        // date.
                        strResult = cell.ToString();
                        strResult = strResult.Replace('/', '-');

                        // 如果格式中含两个不同位置的分隔符，则按日期取值
                        int nFirst = strResult.IndexOf('-');
                        int nLast = strResult.LastIndexOf('-');
                        if (nFirst > 0 && nLast > 0 && nFirst != nLast)
                        {
                            // DateCellValue is nullable here; if reading it throws, the catch
                            // falls back to the display text.
                            DateTime dt = cell.DateCellValue.Value;
                            strResult = dt.ToString();
                        }
                        else
                        {
                            double r = cell.NumericCellValue;
                            strResult = r.ToString();
                        }
                    }
                    catch (Exception)
                    {
                        strResult = cell.ToString();
                    }
                    break;
                case CellType.String:
                    strResult = cell.StringCellValue;
                    break;
                default:
                    strResult = "";
                    break;
            }

            return strResult;
        }

        /// <summary>
        /// Currency signs become '0' and not "", so "¥12.5" parses as "012.5", which is 12.5. Text
        /// that does not parse under the current culture gives 0.
        /// </summary>
        public double GetDoubleValue(string strValue)
        {
            double dResult;
            {
                strValue = strValue.Replace('￥', '0');           // 替换货币符号
                strValue = strValue.Replace('¥', '0');
                if (!double.TryParse(strValue, out dResult))
                {
                    dResult = 0;
                }
            }

            return dResult;
        }

        public decimal GetDecimalValue(string strValue)
        {
            decimal dResult;
            {
                strValue = strValue.Replace('￥', '0');           // 替换货币符号
                strValue = strValue.Replace('¥', '0');
                if (!decimal.TryParse(strValue, out dResult))
                {
                    dResult = 0;
                }
            }
            return dResult;
        }

        /// <summary>
        /// Parses as the one-argument overload does, then rounds to nDecimals places with
        /// DlMath.Round.
        /// </summary>
        public double GetDoubleValue(string strValue, int nDecimals)
        {
            double dResult = GetDoubleValue(strValue);

            dResult = DlMath.Round(dResult, nDecimals);
            return dResult;
        }

        public decimal GetDecimalValue(string strValue, int nDecimals)
        {
            decimal dResult = GetDecimalValue(strValue);
            dResult = DlMath.Round(dResult, nDecimals);
            return dResult;
        }

        public DateTime GetDateValue(string strValue)
        {
            // TryParse sets the out value to DateTime.MinValue on failure, so unparseable text
            // gives MinValue.
            DateTime dtResult = DateTime.MinValue;
            DateTime.TryParse(strValue, out dtResult);
            return dtResult;
        }

        /// <summary>
        /// Opens strFile directly, without a temp copy, and checks only that the workbook has a
        /// sheet. It reads no rows, so on success it returns an empty table with the two declared
        /// columns. On an exception it shows a message box through MsgError instead of posting
        /// errorData.
        /// </summary>
        public System.Data.DataTable GetDataToStocktaking(string strFile)
        {
            System.Data.DataTable dataResult;
            int nCount;

            // 1、读取EXCEL，放入datatable中
            dataResult = new System.Data.DataTable();
            dataResult.Columns.Add(EnumDefine.IMPORT_FIELD_BARCODE, typeof(DateTime));     // 必须提前指定列名
            dataResult.Columns.Add(EnumDefine.IMPORT_FIELD_INVENTORY, typeof(System.Int32));
            try
            {
                FileStream fs = new FileStream(strFile, FileMode.Open);
                this.workbook = new HSSFWorkbook(fs);
                fs.Close();
                nCount = workbook.NumberOfSheets;
                if (nCount == 0)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, "没有任何数据，请选择正确的数据文件"));
                    return null;
                }
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[0]);
                ZalneNex.Dev.PublicFunc.MsgError(ex.Message);
                return null;
            }

            return dataResult;
        }

        /// <summary>
        /// 增加正确的列名及其数据导入可为空要求
        /// </summary>
        /// <param name="strName">所有正确的列名</param>
        /// <param name="bAllowEmpty">是否允许为空</param>
        public void AddCol(string strName, bool bAllowEmpty)
        {
            // Dictionary.Add throws ArgumentException if the name was already registered.
            m_dictCol.Add(strName, new TitleItem(strName, bAllowEmpty));
        }
        /// <summary>
        /// Returns every registered title, or only the required ones when bJustNotAllowEmpty is
        /// true.
        /// </summary>
        public List<string> ShowColumns(bool bJustNotAllowEmpty)
        {
            List<string> lstResult = new List<string>();
            foreach (KeyValuePair<string, TitleItem> item in m_dictCol)
            {
                if (bJustNotAllowEmpty)
                {
                    if (!item.Value.AllowEmpty)
                    {
                        lstResult.Add(item.Key);
                    }
                }
                else
                {
                    lstResult.Add(item.Key);
                }
            }

            return lstResult;
        }
        /// <summary>
        /// 子类根据ImportExcelConfig的详细列字段格式进行数据检查
        /// </summary>
        /// <param name="dr">代表用户模版的一行</param>
        /// <param name="nRowIndex">EXCEL用户模版中的行号</param>
        /// <returns></returns>
        public virtual string ParseRowData(DataRow dr, int nRowIndex)
        {
            int i;
            string strValue;
            // Every column left after step 2 is named after a key of m_dictCol, so this lookup
            // finds its entry.
            for (i = 0; i < m_dtData.Columns.Count; i++)
            {
                strValue = dr[i].ToString();
                if (m_dictCol[m_dtData.Columns[i].ColumnName].AllowEmpty)
                {
                    // 如果可以为空，不做任何处理
                    continue;       // 进行下一个字符串的检查
                }

                // 不允许为空的，做非空检查
                if (strValue == "")
                {
                    return string.Format("第{0}行{1}不能为空", nRowIndex, m_dtData.Columns[i].ColumnName);
                }
            }

            return "";
        }
        /// <summary>
        /// 重写函数
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoImport()
        {
            // The base version imports nothing and reports success, so DoWork goes straight on to
            // posting complete.
            return true;
        }
        /// <summary>
        /// 在主线程中，post一个客户可读的消息出来
        /// </summary>
        /// <param name="strError"></param>
        public void PostErrorData(string strError)
        {
            // Going through ReportProgress delivers the message by way of ProgressChanged on the
            // caller's context rather than on the worker thread.
            m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, strError));
        }
        /// <summary>
        /// 必须在主线程中调用,还要在所有AddColumn后最后调用该函数
        /// </summary>
        public ImportFromExcelEx()
        {
            // m_dictCol must exist before InitTitle runs, because overrides call AddCol from it;
            // m_dtData is created only afterward, so InitTitle overrides must not use it.
            m_dictCol = new Dictionary<string, TitleItem>();
            m_listData = new List<object>();
            m_worker = new BackgroundWorker();
            m_worker.WorkerReportsProgress = true;
            m_worker.WorkerSupportsCancellation = true;
            m_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(Worker_DoWork);
            m_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            m_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Worker_ProgressChanged);
            InitTitle();
            m_dtData = new System.Data.DataTable();
        }
        /// <summary>
        /// 必须在主线程中调用
        /// </summary>
        /// <param name="strFile">Excel文件全名</param>
        public void Init(string strFile)
        {
            // Must be called before Start, because Worker_DoWork reads m_strFile when it calls
            // GetData.
            m_strFile = strFile;
        }
        private string m_strFile;
        /// <summary>
        /// 子类重写，并添加所有AddColumn
        /// </summary>
        protected virtual void InitTitle()
        {

        }
        /// <summary>
        /// 用户对提问的答复是否为取消
        /// </summary>
        private bool m_bUserCancel;
        /// <summary>
        /// 工作簿
        /// </summary>
        protected HSSFWorkbook workbook;
        #region 线程函数
        public void Start()
        {
            // BackgroundWorker throws InvalidOperationException if Start is called again while a
            // run is still busy.
            m_worker.RunWorkerAsync();
        }

        private void Cancel()
        {
            m_worker.CancelAsync();
        }
        #endregion
    }
}

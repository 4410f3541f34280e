/*
 * Extends the sale dialog with a fitness-record holder: Record stores a record that FitCode later
 * reads back, AddQuestion hands a record to updateData, and CNT builds a clock-time string from
 * the current local time.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using ZalneNex.Dev.Scaner;
using DevExpress.XtraGrid.Repository;
using ZalneNex.Dev;

namespace eldaVex.Register
{
    public partial class dlgSale : DevExpress.XtraEditors.XtraForm
    {
        // 事件
        public event Action CommitAfterDoing;
        public event ZalneNex.Dev.Scaner.ScanEvt onGotFitCode;
        public event Action onShowReqCode;

        //宣告記錄什麼機台
        private ZalneNex.Dev.Ker.FitRecord_Machine mRecordMachine;
        private ZalneNex.Dev.Ker.FitRecord_Type mRecordType;
        private ZalneNex.Dev.Ker.FitRecord_Catalog mRecordCatalog;
        private ZalneNex.Dev.Ker.FitRecord_Record mRecord;


        // 操作
        public void AddQuestion(ZalneNex.Dev.Ker.FitRecord_Record record)
        {
            updateData(record);
        }
        public String FitCode
        {
            get
            {
                return record.FitCode;
            }
        }

        public ZalneNex.Dev.Ker.FitRecord_Record Record
        {
            set
            {
                // FitCode reads this same field, so it returns the code of whichever record was
                // assigned last.
                record = value;
            }
        }

        private String CNT()
        {
            // Reading DateTime.Now once keeps the hour, minute and second from the same instant.
            DateTime nowDTime = DateTime.Now;
            String time_hh= nowDTime.Hour.ToString();
            // Only the hour is padded to two digits; minutes and seconds are not, so 9:05:07 gives
            // "09.5.7" while 14:30:45 gives "14.30.45".
            if (nowDTime.Hour < 10)
                time_hh = "0" + nowDTime.Hour.ToString();
            else
                time_hh = nowDTime.Hour.ToString();

            return time_hh + "." + nowDTime.Minute.ToString() + "." + nowDTime.Second.ToString();
        }

    }
}

namespace eldaVex.Report
{
    partial class dlgGoodsView_Query
    {
        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (qEYWHS15unw != null))
            {
                qEYWHS15unw.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

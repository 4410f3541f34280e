using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data.Model;
using DevExpress.Data;
using ZalneNex;
using DevExpress.XtraGrid.Columns;

namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : DevExpress.XtraEditors.XtraForm,ZalneNex.Interface.IRefresh,ZalneNex.Interface.IPrint,ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Sums each gathered row's quantity into the grid row with the same article code, or adds
        /// a new grid row from the goods data when the code is not yet listed. Does nothing when no
        /// item is selected or the gathered source is null or empty.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (g4hWdYyJcml.SelectedItem == null)
            {
                FjhLQ49THbgG6isQY0Zq(g4hWdYyJcml, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192184));
                return;
            }
            int id = (g4hWdYyJcml.SelectedItem as ItemKeyValue<int, string>).Key;

            DataTable source = (DataTable)QxL1oB9TSnwW4xVDideo();
            if (source == null) return;
            if (source.Rows.Count == 0) return;

            yK81Fd9TMqeDZFSnW9rR();
            DataTable dta = eldaVex.Data.DataQuery.GetGoodsDraw(id, false);
            DataTable tb = this.nLiWdpY4fTN.DataSource as DataTable;

            int rows = 0;
            foreach (DataRow row in source.Rows)
            {
                string code = row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402)] as string;
                // The row filter is rebuilt for every source row, so the grid view is only
                // narrowed until it is cleared after the loop; code is appended unquoted to the
                // filter text.
                tb.DefaultView.RowFilter = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192474) + code;
                // Throws if the quantity cell is empty or not a decimal, which aborts the whole
                // tally partway through.
                decimal num = decimal.Parse(row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(153072)].ToString());

                if (tb.DefaultView.Count > 0)
                {
                    DataRow drawRow = tb.DefaultView[0].Row;
                    // A null or DBNull quantity counts as zero, so a first addition of 3 gives 3
                    // rather than failing.
                    decimal oldNum = (decimal)HHcNMv9Tid3oHFMKdf9c(drawRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192112)], 0m);
                    drawRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192112)] = oldNum + num;
                    EPtWdWkHnfv(drawRow);
                }
                else
                {
                    dta.DefaultView.RowFilter = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192504) + code;
                    if (dta.DefaultView.Count == 0)
                        continue;

                    GoodsInfo goods = (GoodsInfo)EjCy8X9h9kb2wpikDXU7(dta.DefaultView[0].Row);
                    if (goods == null)
                        continue;
                    // Goods with ReturnCount above 1 are skipped, so they are neither added nor
                    // counted in rows.
                    if (goods.ReturnCount > 1)
                        continue;

                    InsertNewRow(goods, num);
                }

                // Counts only rows that were merged or inserted; skipped codes do not add to the
                // reported total.
                rows++;
            }
            WNiB7a9hEIFSiv67vxDc();

            tb.DefaultView.RowFilter = "";
            PPoTjh9hWDc9MnNyix9O(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85328) + rows);
        }

        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (f80WdBwVAUo.SelectedIndex)
            {
                case 0:
                    NV6J4r9hjCMdqJX3VHEx(kXwIWS9h2VWFdMIP595L(dCOWd5kKOUh), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192538));
                    break;

                case 1:
                    NV6J4r9hjCMdqJX3VHEx(kXwIWS9h2VWFdMIP595L(dCOWd5kKOUh), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192550));
                    break;

                case 2:
                    NV6J4r9hjCMdqJX3VHEx(kXwIWS9h2VWFdMIP595L(dCOWd5kKOUh), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192564));
                    break;
            }
        }

        private void pgbtnSave_Click(object sender, EventArgs e)
        {
            GoodsDrawInfo info;
            // In the saved state the button switches the record to editing instead of saving, and
            // nothing is written.
            if (m_status == GoodsDrawStatus.保存)
            {
                m_status = GoodsDrawStatus.修改;
                suSWvF3n4Kc();
                dGNsG39TKi7qh7SKvKh9();
                return;
            }

            if (!CheckInput())
                return;
            if (!Jw6Tno93Os1UTfdjxEjk(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192598)))
                return;

            info = GetInfo();
            // The save runs inside a transaction that is committed only when the save returns a
            // positive result and rolled back otherwise.
            WfcxC09hxmjNjF85ILPA(f8F74P93CjJEuTEd0SQW());
            if (KjsH2M9hJaMjDTd5ifIn(info) > 0)
            {
                WdYylF9hRAjPs2guuFql(f8F74P93CjJEuTEd0SQW());
                PPoTjh9hWDc9MnNyix9O(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
                ivEWddiaXA5 = 0;
                jlmWdkVQIYP = info;
                m_status = GoodsDrawStatus.保存;
                suSWvF3n4Kc();
                return;
            }

            VBRB3k9hoPC42pBi14hr(f8F74P93CjJEuTEd0SQW());
            YsLWcv937DtpFe1dnfk6(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
        }

        private void buAudit_Click(object sender, EventArgs e)
        {
            if (jlmWdkVQIYP == null)
                return;

            WfcxC09hxmjNjF85ILPA(f8F74P93CjJEuTEd0SQW());
            // Audits when the record is not yet audited, and un-audits when it is; the status
            // flips only after the call succeeds.
            bool b4qw = m_status != GoodsDrawStatus.审核;
            if (!eldaVex.Data.DataCRUD.AuditGoodsDraw(b4qw, new int[] { jlmWdkVQIYP.ID }))
            {
                VBRB3k9hoPC42pBi14hr(f8F74P93CjJEuTEd0SQW());
                // On failure the transaction is rolled back and the message names the action that
                // was attempted.
                YsLWcv937DtpFe1dnfk6(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192668) + (m_status == GoodsDrawStatus.审核 ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192660) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(153216)));
                return;
            }

            WdYylF9hRAjPs2guuFql(f8F74P93CjJEuTEd0SQW());
            m_status = (m_status == GoodsDrawStatus.审核 ? GoodsDrawStatus.保存 : GoodsDrawStatus.审核);
            suSWvF3n4Kc();
            PPoTjh9hWDc9MnNyix9O(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192644) + (m_status == GoodsDrawStatus.审核 ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(153216) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(192660)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (yMwWd0exSO3 != null))
            {
                yMwWd0exSO3.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

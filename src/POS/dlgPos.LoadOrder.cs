/*
 * Reloads a stored POS record into this dialog and runs a staged action keyed by the same stored
 * flow number. LoadData looks the record up by fhkCOG3E85B, empties the grid's bound DataTable and
 * refills it one row per stored detail row, then restores header fields, member details and
 * points. SendMessageProcess tests the same key in up to three stages and ends in either the
 * hrqPeHWTlWodwh5B211S and lFXCWMrpjoI pair or XWfmT2WT5b3uYA99DRKM. Both methods read
 * fhkCOG3E85B, so it must hold a key before either runs; LoadData overwrites it with the loaded
 * FlowNo.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using eldaVex.Data;
using eldaVex.Data.Model;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        private void LoadData()
        {
            // The grid's DataSource must be a DataTable: the as cast yields null for anything
            // else, and the Rows.Clear call below would then throw.
            DataTable dt = this.IvbCCG401GM.DataSource as DataTable;
            PosInfo info = null;

            info = (PosInfo)DataCRUD.GetPosInfo(this.fhkCOG3E85B);
            // When no record matches the key, the method calls XWfmT2WT5b3uYA99DRKM and returns
            // before any field, text box or grid row has been touched.
            if (info == null)
            {
                XWfmT2WT5b3uYA99DRKM();
                return;
            }

            this.uYLCCtpBRiG.Text = info.FlowNo;
            // These counters and text boxes are reset before the grid is rebuilt, so no figures
            // from a previous record carry over.
            this.XjWCOhoec7a = 0M;
            this.zMVCC5wSrg3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696);
            this.txtChange.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696);

            // Clearing first makes the loaded rows replace the grid contents rather than append to
            // them; the grid shows this table directly.
            dt.Rows.Clear();

            // posdetail
            foreach (DataRow dr in info.DataPosDetail.Rows)
            {
                DataRow dataRow = dt.NewRow();
                // Each value is copied under the same column name on both sides, so the grid table
                // must define every column read here; an unknown name makes the DataRow indexer
                // throw ArgumentException.
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168912)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168912)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93270)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93270)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)];
                // This is the only column rescaled on copy, divided by 100: a stored 1250 becomes
                // 12.5. The cell must hold a boxed decimal; DBNull or another type throws
                // InvalidCastException.
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)] / 100;
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4510)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4510)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4244)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4244)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4758)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4758)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168920)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168920)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4884)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4884)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168942)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168980)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168980)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169014)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169014)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169040)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169040)];
                // The computed column is filled only when this flag, copied unchanged just above,
                // is exactly 1; any other integer takes the zero branch. The cell must hold a
                // boxed int for the cast to succeed.
                if ((int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169014)] == 1)
                {
                    // The product is taken in decimal and only then converted to double: a
                    // quantity of 3 and a value of 19.99 give 59.97.
                    dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19344)] = decimal.ToDouble((decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)] * (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169040)]);
                }
                else
                {
                    // Storing 0d instead of leaving the cell empty means the computed column
                    // always holds a number.
                    dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19344)] = 0d;
                }
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424)];
                // The three columns below are copied only when the helper's result, cast to int,
                // is positive; otherwise they keep the new row's default values.
                if ((int)ayy3WmWhMyvJSJI0fgum(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26506)], 0) > 0)
                {
                    dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26534)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26534)];
                    dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26596)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26596)];
                    dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57352)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57352)];
                }
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26618)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26618)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169070)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169070)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18572)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18572)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18614)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18614)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(278996)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(278996)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91936)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91936)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91990)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91990)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92044)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92044)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92098)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92098)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(169102)];
                dataRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)] = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)];
                // Rows are appended in the order of the stored detail table, so the grid keeps
                // that order.
                dt.Rows.Add(dataRow);
            }

            // The key is written back only after the detail rows load, so SendMessageProcess and
            // later reloads use the FlowNo of this record.
            this.fhkCOG3E85B = info.FlowNo;
            this.Gu6COIlIFdm = info.Memo;
            this.Q5GC6kn1sKs.Text = info.Guide;
            // These two calls run after the grid is refilled and the header fields are set, so
            // they see the restored rows.
            hrqPeHWTlWodwh5B211S();
            iu2CWltJLc9();

            MemberInfo memberInfo = null;
            // A member lookup is made only for a positive ID. Otherwise SetMemberInfo receives
            // null, which replaces any member shown for an earlier record.
            if (info.MemberID > 0)
            {
                memberInfo = DataCRUD.GetMemberInfo(info.MemberID, new string[0]);
            }
            this.SetMemberInfo(memberInfo);

            // The field and the editor get the same stored point value, keeping both in step after
            // the load.
            this.m_dbTotalPoint = info.Point;
            this.calcPoint.Value = info.Point;
        }

        /// <summary>
        /// Runs up to three checks against the stored key in a fixed order and stops at the first
        /// check that ends the sequence.
        /// </summary>
        void SendMessageProcess()
        {
            // If this check on the key returns true, XWfmT2WT5b3uYA99DRKM runs and nothing else is
            // attempted.
            if (wHLkoLWhib3v72I90R4X(this.fhkCOG3E85B))
            {
                XWfmT2WT5b3uYA99DRKM();
                return;
            }

            // The argument is built from a fixed string and the key; a false result ends the
            // method silently, with none of the follow-up calls.
            if (!Fb9lDuWT9fn2u7R0tlpj(R5MC8wWh6E8J6W8KC28e(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(468188), this.fhkCOG3E85B)))
            {
                return;
            }

            // On success the same hrqPeHWTlWodwh5B211S call that ends LoadData runs before
            // lFXCWMrpjoI; on failure the same call as the first check runs.
            if (E2qwkCWheKM3RKGUdX5G(this.fhkCOG3E85B))
            {
                hrqPeHWTlWodwh5B211S();
                lFXCWMrpjoI();
            }
            else
            {
                XWfmT2WT5b3uYA99DRKM();
            }
        }
    }
}

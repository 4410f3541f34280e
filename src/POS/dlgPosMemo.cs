/*
 * Edits the memo of a point-of-sale document in a modal dialog, either for the current document
 * or, during a sale, for the previous one. Show fills the instance fields, and when not in a sale
 * it loads the current record, failing early if none exists. Form_Load seeds the text boxes, the
 * two radio-grouped check boxes switch between documents, and BtnOK_Click saves the memo to the
 * database. The entered text and the "save later" flag are returned through static fields that the
 * caller reads after Show returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZalneNex;
using ZalneNex.Dev;

using eldaVex.Data.Model;
using eldaVex.Data;
using DevExpress.XtraEditors.Repository;

namespace eldaVex.POS
{
    public partial class dlgPosMemo : XtraForm
    {
        public string m_strOldMemo;                             //输入备注前的备注内容
        public string m_strCurrNo;                              //单号
        public PosInfo m_PrevPosInfo;                           //上个单据基本信息
        public PosInfo m_CurrPosInfo;                           //当前单据基本信息   
        public bool m_bIsSaling;                                //true: 销售会话          false: 结算会话 

        /// <summary>
        /// Shared by every instance, so their values reflect the most recent dialog only.
        /// </summary>
        public static string m_strInputMemo;
        public static bool m_bSaveSalingMemo = false;

        public dlgPosMemo()
        {
            InitializeComponent();
        }

        //load
        private void Form_Load( object sender, EventArgs e )
        {
            // Lets the form see arrow keys before the memo box handles them, which the
            // Ctrl-plus-arrow tooltip relies on.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler( Form_KeyDown );
            // Cleared on each load so a flag left from an earlier dialog is not read as a new
            // request.
            m_bSaveSalingMemo = false;
            // The previous document can be picked only during a sale.
            this.chkPrev.Enabled = m_bIsSaling;
            this.txtNo.Text = m_strCurrNo;
            if ( m_bIsSaling )
                this.txtMemo.Text = m_strOldMemo;
            // In settlement mode, the loaded record's memo replaces any old memo.
            if ( m_CurrPosInfo != null )
                this.txtMemo.Text = m_CurrPosInfo.Memo;              //填充当前备注
            this.txtMemo.Select();
        }

        //form keydown
        private void Form_KeyDown( object sender, KeyEventArgs e )
        {
            Keys k = e.KeyCode;
            switch ( k )
            {
                case Keys.Up:
                    // Both boxes share radio group 1, so checking one unchecks the other and fires
                    // its CheckedChanged handler.
                    this.chkPrev.Checked = true;
                    break;
                case Keys.Down:
                    this.chkCurr.Checked = true;
                    break;

                case Keys.Right:
                    break;
                default:
                    break;
            }
        }

        //上张开关
        private void Switch_Click( object sender, EventArgs e )
        {
            // CheckedChanged also fires on uncheck, so only the checked state is acted on.
            if ( this.chkPrev.Checked )
            {
                // The previous record is fetched once and cached; if none is found, the box is
                // unchecked again.
                if ( m_PrevPosInfo == null )
                {
                    m_PrevPosInfo = DataCRUD.GetPosPrevInfo( m_strCurrNo, SysCfg.m_nLoginLocationID );                  //上张信息
                    if ( m_PrevPosInfo == null )
                        this.chkPrev.Checked = false;
                }
                if ( m_PrevPosInfo != null )
                {
                    this.txtNo.Text = m_PrevPosInfo.FlowNo;                                                //上个单号
                    this.txtMemo.Text = m_PrevPosInfo.Memo;                                                  //上个备注
                }
            }
        }

        //当前单据
        private void SetNext_Click( object sender, EventArgs e )
        {
            this.txtNo.Text = m_strCurrNo;
            if ( m_CurrPosInfo != null )
            {
                this.txtMemo.Text = m_CurrPosInfo.Memo;        //当前备注
            }
            else
                this.txtMemo.Text = m_strOldMemo;
        }

        //确认备注
        private void BtnOK_Click( object sender, EventArgs e )
        {
            int nID = 0;
            m_strInputMemo = this.txtMemo.Text.Trim();

            if ( this.chkPrev.Checked )
                nID = m_PrevPosInfo.ID;
            else if ( m_bIsSaling )
                m_bSaveSalingMemo = true;
            else
                nID = m_CurrPosInfo.ID;

            // An ID of 0 skips saving; on failure the dialog stays open.
            if ( nID > 0 && !DataCRUD.SavePosMemo( nID, m_strInputMemo ) )
            {
                ZalneNex.Dev.PublicFunc.MsgError( "备注保存失败！" );
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        //显示备注
        public static bool Show( string strCurrNo, bool bIsSaling, string strOldMemo )
        {
            dlgPosMemo frmMemo = new dlgPosMemo();
            frmMemo.m_strCurrNo = strCurrNo;
            frmMemo.m_bIsSaling = bIsSaling;
            frmMemo.m_strOldMemo = strOldMemo;

            // A settlement needs an existing record, so a missing one ends the call with false
            // before the dialog opens.
            if ( !bIsSaling )
            {
                frmMemo.m_CurrPosInfo = DataCRUD.GetPosInfo( strCurrNo );   //当前会话中备注信息

                if ( frmMemo.m_CurrPosInfo == null )
                {
                    ZalneNex.Dev.PublicFunc.MsgError( String.Format( StringCus._ZzMemoNotFound, strCurrNo ) );
                    return false;
                }
            }

            if ( frmMemo.ShowDialog() == DialogResult.OK )
                return true;
            else return false;
        }
    }
}

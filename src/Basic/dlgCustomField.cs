/*
 * Edits four optional custom fields, each a use flag plus a name, held in SysCfg static members.
 * Load calls DataCRUD.GetCustomField and copies the SysCfg values into the check and text editors.
 * The OK click validates the fields, writes them back and calls DataCRUD.SaveCustomField. The
 * CheckedChanged handlers chain, so clearing one field clears and locks every later one.
 * InitCustomFieldCols applies the same SysCfg values to a grid view's columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using eldaVex.Data;
using eldaVex.Properties;
using ZalneNex.Utility;
using ZalneNex.Dev;

namespace eldaVex.Basic
{
    public partial class dlgCustomField : XtraForm
    {
        /// <summary>
        /// Returns true only when the OK click got as far as its save, because only btnOK_Click
        /// sets DialogResult.OK; Cancel or closing the window gives false.
        /// </summary>
        public static bool Show()
        {
            dlgCustomField form = new dlgCustomField();
            return form.ShowDialog() == DialogResult.OK;
        }

        public dlgCustomField()
        {
            InitializeComponent();
        }

        private void Init()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.自定义字段);
            HelpManager.Instance.AddClick(lblHelp, ZalneNex.Utility.HelpType.自定义字段);
        }

        private void dlgCustomField_Load(object sender, EventArgs e)
        {
            DataCRUD.GetCustomField();
            // The designer starts every check box as checked, so assigning a false flag here
            // raises CheckedChanged and runs the cascade in the handlers below.
            chkField1.Checked = SysCfg.m_bUseField1;
            txtField1.Text = SysCfg.m_strField1;
            chkField2.Checked = SysCfg.m_bUseField2;
            txtField2.Text = SysCfg.m_strField2;
            chkField3.Checked = SysCfg.m_bUseField3;
            txtField3.Text = SysCfg.m_strField3;
            chkField4.Checked = SysCfg.m_bUseField4;
            txtField4.Text = SysCfg.m_strField4;
            Init();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Enabled fields are checked in order 1 to 4. The first check that returns true ends
            // the click, so nothing is written to SysCfg, nothing is saved and the dialog stays
            // open. Unchecked fields may keep an empty name.
            if (chkField1.Checked && DevFunc.TextEditMsgEmpty(txtField1, "自定义字段一名称有效"))
            {
                return;
            }
            if (chkField2.Checked && DevFunc.TextEditMsgEmpty(txtField2, "自定义字段二名称有效"))
            {
                return;
            }
            if (chkField3.Checked && DevFunc.TextEditMsgEmpty(txtField3, "自定义字段三名称有效"))
            {
                return;
            }
            if (chkField4.Checked && DevFunc.TextEditMsgEmpty(txtField4, "自定义字段四名称有效"))
            {
                return;
            }
            // Names are stored trimmed, e.g. "  Size " is saved as "Size", while the text boxes
            // keep what was typed.
            SysCfg.m_bUseField1 = chkField1.Checked;
            SysCfg.m_strField1 = txtField1.Text.Trim();
            SysCfg.m_bUseField2 = chkField2.Checked;
            SysCfg.m_strField2 = txtField2.Text.Trim();
            SysCfg.m_bUseField3 = chkField3.Checked;
            SysCfg.m_strField3 = txtField3.Text.Trim();
            SysCfg.m_bUseField4 = chkField4.Checked;
            SysCfg.m_strField4 = txtField4.Text.Trim();
            DataCRUD.SaveCustomField();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Unchecking field 1 locks its name and check box 2 and clears box 2, which raises
        /// chkField2_CheckedChanged and so on down the chain. With all four set, clearing box 1
        /// leaves boxes 2 to 4 cleared and all four names read-only. Checking box 1 again unlocks
        /// only its own name and box 2.
        /// </summary>
        private void chkField1_CheckedChanged(object sender, EventArgs e)
        {
            txtField1.Properties.ReadOnly = !chkField1.Checked;
            chkField2.Properties.ReadOnly = !chkField1.Checked;
            if (!chkField1.Checked)
            {
                chkField2.Checked = false;
            }
        }

        private void chkField2_CheckedChanged(object sender, EventArgs e)
        {
            txtField2.Properties.ReadOnly = !chkField2.Checked;
            chkField3.Properties.ReadOnly = !chkField2.Checked;
            if (!chkField2.Checked)
            {
                chkField3.Checked = false;
            }
        }

        private void chkField3_CheckedChanged(object sender, EventArgs e)
        {
            txtField3.Properties.ReadOnly = !chkField3.Checked;
            chkField4.Properties.ReadOnly = !chkField3.Checked;
            if (!chkField3.Checked)
            {
                chkField4.Checked = false;
            }
        }

        private void chkField4_CheckedChanged(object sender, EventArgs e)
        {
            txtField4.Properties.ReadOnly = !chkField4.Checked;
        }

        /// <summary>
        /// 自定义字段列
        /// </summary>
        public static void InitCustomFieldCols(DevExpress.XtraGrid.Views.Grid.GridView gridView, params GridColumn[] cols)
        {
            // Index i of both arrays matches cols[i], so callers pass the four columns in field
            // order; fewer than four would throw IndexOutOfRangeException at cols[i].
            bool[] m_bShow = 
            {
                SysCfg.m_bUseField1, 
                SysCfg.m_bUseField2,
                SysCfg.m_bUseField3, 
                SysCfg.m_bUseField4
            };
            string[] m_strCaption = 
            {
                SysCfg.m_strField1,
                SysCfg.m_strField2,
                SysCfg.m_strField3,
                SysCfg.m_strField4
            };
            for (int i = 0; i < m_bShow.Length; i++)
            {
                // Disabled fields have their column removed from the view rather than hidden. For
                // example, with only field 3 off, cols[2] leaves gridView.Columns and the other
                // three columns take their SysCfg names as captions.
                if (!m_bShow[i])
                {
                    gridView.Columns.Remove(cols[i]);
                    continue;
                }
                cols[i].Caption = m_strCaption[i];
            }            
        }
    }
}

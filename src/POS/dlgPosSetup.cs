/*
 * Lets the user view and change point-of-sale settings in a modal dialog: close behaviour,
 * locking, member use, and the serial weight-scale setup. On load the form copies values from the
 * shared static SysCfg fields into its controls. On OK it validates the scale fields, writes them
 * back to SysCfg and an ini file, and calls SysCfg.SaveConfig. Callers go through the static Show,
 * which reports whether the user confirmed. The password check box is not a stored setting; it
 * opens the password reset dialog for the current user.
 */
namespace eldaVex.POS
{
    public partial class dlgPosSetup : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Paired with chkPosCloseHide: both are filled from the single SysCfg.m_bPosCloseHide flag
        /// as opposites, and only chkPosCloseHide is read when saving.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPosCloseExit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkPosCloseHide;
        private DevExpress.XtraEditors.CheckEdit chkPosLock;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Acts as a trigger rather than a stored option; see chkPassword_CheckedChanged.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPassword;
        private DevExpress.XtraEditors.CheckEdit chkUseMemberInPos;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabWeightScale;
        private DevExpress.XtraEditors.CheckEdit chkWeightScaleUse;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeightScalePort;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeightScaleBounds;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// The seven index combos (cmbIndex1 to cmbIndex6 and cmbIndexLast) must hold distinct
        /// integers, with cmbIndexLast the largest, as enforced in btnOk_Click.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndex1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndexLast;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndex4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndex3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndex2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataLast;
        /// <summary>
        /// cmbDataFirst and cmbDataLast hold hexadecimal text that is parsed with
        /// NumberStyles.HexNumber on save, so "0D" is stored as 13.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataFirst;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndex6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIndex5;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btnScaleTest;

        /// <summary>
        /// Creates the dialog and shows it modally. Returns true only when btnOk_Click has set
        /// DialogResult.OK, so Cancel, closing the window, or an OK that fails validation all give
        /// false.
        /// </summary>
        public static bool Show()
        {
            dlgPosSetup frm = new dlgPosSetup();
            return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        public dlgPosSetup()
        {
            InitializeComponent();
        }

        private void dlgPosSetup_Load(object sender, System.EventArgs e)
        {
            // The two close options are opposite views of one flag: when m_bPosCloseHide is false,
            // the exit box is checked and the hide box is cleared.
            chkPosCloseExit.Checked = !SysCfg.m_bPosCloseHide;
            chkPosCloseHide.Checked = SysCfg.m_bPosCloseHide;
            chkPosLock.Checked = SysCfg.m_bPosLock;
            chkUseMemberInPos.Checked = SysCfg.m_bUseMemberInPos;
            LoadScaleSettings();
            SetHelp();
        }

        private void SetHelp()
        {
            // Registers both the form and the help button under the same HelpType member.
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.前台设置);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnHelp, ZalneNex.Utility.HelpType.前台设置);
        }

        /** Saves the sales place settings.
         *
         */
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Before anything is validated or saved, the chosen port is opened as a test and
            // closed again at once. If it cannot be opened, a message naming the port is shown and
            // the method returns, leaving the dialog open and SysCfg unchanged.
            if (chkWeightScaleUse.Checked)
            {
                eldaVex.POS.Print.SerialControl slctr = eldaVex.POS.Print.SerialControl.Instance((string)cmbWeightScalePort.EditValue);
                if (!slctr.Open())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166190) + cmbWeightScalePort.EditValue);
                    return;
                }
                slctr.Close();
            }
            // The first and last data values must differ, and object.Equals also treats two empty
            // (null) selections as equal. Setting ErrorText and returning keeps the dialog open
            // without saving anything.
            if (object.Equals(cmbDataFirst.EditValue, cmbDataLast.EditValue))
            {
                cmbDataLast.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166234);
                return;
            }
            // Builds the list one index at a time and checks each new value against all earlier
            // ones, so the first duplicate in the order 1 to 6, then Last, gets the error mark.
            // Example: Index1=0, Index2=1, Index3=1 flags cmbIndex3. Convert.ToInt32 turns a null
            // EditValue into 0, so two empty combos count as duplicates. These checks run even
            // when the scale is disabled.
            System.Collections.Generic.List<int> check = new System.Collections.Generic.List<int>();
            check.Add(System.Convert.ToInt32(cmbIndex1.EditValue));
            if (check.Contains(System.Convert.ToInt32(cmbIndex2.EditValue)))
            {
                cmbIndex2.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166266);
                return;
            }
            check.Add(System.Convert.ToInt32(cmbIndex2.EditValue));
            if (check.Contains(System.Convert.ToInt32(cmbIndex3.EditValue)))
            {
                cmbIndex3.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166294);
                return;
            }
            check.Add(System.Convert.ToInt32(cmbIndex3.EditValue));
            if (check.Contains(System.Convert.ToInt32(cmbIndex4.EditValue)))
            {
                cmbIndex4.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166322);
                return;
            }
            check.Add(System.Convert.ToInt32(cmbIndex4.EditValue));
            if (check.Contains(System.Convert.ToInt32(cmbIndex5.EditValue)))
            {
                cmbIndex5.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166352);
                return;
            }
            check.Add(System.Convert.ToInt32(cmbIndex5.EditValue));
            if (check.Contains(System.Convert.ToInt32(cmbIndex6.EditValue)))
            {
                cmbIndex6.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166382);
                return;
            }
            check.Add(System.Convert.ToInt32(cmbIndex6.EditValue));
            if (check.Contains(System.Convert.ToInt32(cmbIndexLast.EditValue)))
            {
                cmbIndexLast.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166412);
                return;
            }
            check.Add(System.Convert.ToInt32(cmbIndexLast.EditValue));
            // By this point all seven values are known to be distinct, and cmbIndexLast must also
            // be the largest. Example: indexes 0 to 5 with Last=6 passes, but Index6=7 with Last=6
            // fails, because max becomes 7.
            int max = 0;
            foreach (int index in check)
            {
                if (max < index)
                    max = index;
            }
            if (max != System.Convert.ToInt32(cmbIndexLast.EditValue))
            {
                cmbIndexLast.ErrorText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166440);
                return;
            }
            SysCfg.m_WeidhtScale_Use = chkWeightScaleUse.Checked;
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
            // The use flag is written to the ini whether or not the scale is enabled. The
            // remaining scale values are written only when it is enabled, so turning the scale off
            // keeps the previously stored port and indexes in the ini.
            ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(160132), SysCfg.m_WeidhtScale_Use ? 1 : 0);
            if (SysCfg.m_WeidhtScale_Use)
            {
                SysCfg.m_WeidhtScale_Port = (string)cmbWeightScalePort.EditValue;
                SysCfg.m_WeightScale_Bounds = System.Convert.ToInt32(cmbWeightScaleBounds.EditValue);
                // int.Parse with HexNumber throws FormatException on text that is not hexadecimal;
                // no prefix such as 0x is accepted.
                SysCfg.m_WeightScale_DataFirst = int.Parse((string)cmbDataFirst.EditValue, System.Globalization.NumberStyles.HexNumber);
                SysCfg.m_WeidhtScale_Index1 = System.Convert.ToInt32(cmbIndex1.EditValue);
                SysCfg.m_WeidhtScale_Index2 = System.Convert.ToInt32(cmbIndex2.EditValue);
                SysCfg.m_WeidhtScale_Index3 = System.Convert.ToInt32(cmbIndex3.EditValue);
                SysCfg.m_WeidhtScale_Index4 = System.Convert.ToInt32(cmbIndex4.EditValue);
                SysCfg.m_WeidhtScale_Index5 = System.Convert.ToInt32(cmbIndex5.EditValue);
                SysCfg.m_WeidhtScale_Index6 = System.Convert.ToInt32(cmbIndex6.EditValue);
                SysCfg.m_WeidhtScale_IndexLast = System.Convert.ToInt32(cmbIndexLast.EditValue);
                SysCfg.m_WeidhtScale_DataLast = int.Parse((string)cmbDataLast.EditValue, System.Globalization.NumberStyles.HexNumber);
                // Every scale key goes into the same ini section, given as the shared first
                // argument of each write.
                ini.WriteString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(54212), SysCfg.m_WeidhtScale_Port);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166496), SysCfg.m_WeightScale_Bounds);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166512), SysCfg.m_WeightScale_DataFirst);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166534), SysCfg.m_WeidhtScale_Index1);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166550), SysCfg.m_WeidhtScale_Index2);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166566), SysCfg.m_WeidhtScale_Index3);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166582), SysCfg.m_WeidhtScale_Index4);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166598), SysCfg.m_WeidhtScale_Index5);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166614), SysCfg.m_WeidhtScale_Index6);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166630), SysCfg.m_WeidhtScale_IndexLast);
                ini.WriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166652), SysCfg.m_WeidhtScale_DataLast);
            }
            // The general POS flags are stored in SysCfg and saved by SaveConfig, separately from
            // the ini writes above. The scale fields in SysCfg have already been updated before
            // this point.
            SysCfg.m_bPosCloseHide = chkPosCloseHide.Checked;
            SysCfg.m_bPosLock = chkPosLock.Checked;
            SysCfg.m_bUseMemberInPos = chkUseMemberInPos.Checked;
            SysCfg.SaveConfig();
            // Setting DialogResult to OK closes the modal dialog and makes Show return true.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void chkPassword_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking the box clears it immediately, which raises CheckedChanged again with
            // Checked false. That nested call opens the password reset dialog for the current
            // user's name, and the outer call then returns. The box therefore never stays checked
            // and works as a one-shot trigger.
            if (chkPassword.Checked)
            {
                chkPassword.Checked = false;
                return;
            }
            eldaVex.SysManage.dlgPasswordReset.Show(eldaVex.Data.DataUser.CurrentUser.Name);
        }
    }
}

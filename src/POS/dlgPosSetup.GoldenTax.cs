/*
 * A modal setup dialog for POS printing, the serial port, the cash drawer, the warehouse and
 * golden tax. The constructor builds the layout, registers help, and copies the stored settings
 * from PublicFunc and SysCfg into the controls through Start. The test button only checks whether
 * the named serial port can be opened and closed. OK runs every validation first and writes
 * nothing until all of them pass, so a rejected entry leaves the stored settings as they were. It
 * then writes the golden tax ini file and settings, saves the warehouse config, and closes the
 * dialog with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using ZalneNex.Dev;
using eldaVex.POS.Print;
using ZalneNex.Utility;

namespace eldaVex.POS
{
    public partial class dlgPosSetup : DevExpress.XtraEditors.XtraForm
    {
        public static string HELP_TEXT = "设置端口号(串口)、打印份数以及选择是否打印";

        /// <summary>
        /// Returns true only when btnOK_Click set DialogResult to OK; closing or cancelling the
        /// dialog in any other way gives false.
        /// </summary>
        public static bool IsPosSetup()
        {
            dlgPosSetup f = new dlgPosSetup();
            return (f.ShowDialog() == DialogResult.OK);
        }

        public dlgPosSetup()
        {
            InitializeComponent();
            layoutManager1.Layout();
            // The checkbox comes from SysCfg.UseGoldenTax, but Start enables the golden tax fields
            // from PublicFunc.UseGoldenTax instead.
            chkIsgolden.Checked = SysCfg.UseGoldenTax;

            HelpManager.Instance.Add(this, GlobalHelpText.GetFuncText("POS设置"));
            HelpManager.Instance.Add(chkIsgolden, GlobalHelpText.GetFuncText("金税*"));
            HelpManager.Instance.AddClick(btnTest);

            // Start must run after InitializeComponent, because it fills controls that must
            // already exist.
            Start();

        }

        private void chkIsgolden_CheckedChanged(object sender, EventArgs e)
        {
            // Only the golden tax page follows the checkbox; the individual edits keep the state
            // SetGoldenTextEditEnabled gave them in Start.
            pagegold.PageEnabled = chkIsgolden.Checked;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            string COMName = txtPortName.Text;

            // The port is opened and closed again at once, so the test leaves the port closed
            // whatever state it started in.
            SerialControl m_SerialControl = SerialControl.Instance(COMName);

            // An already open port is closed first, so that Open below makes a new attempt rather
            // than reporting an existing connection.
            if (m_SerialControl.IsOpened)
            {
                m_SerialControl.Close();
            }

            if (!m_SerialControl.Open())
            {
                PublicFunc.MsgError(string.Format("端口打开失败(端口名:{0})！", COMName));
                return;
            }


            // The success message appears only if Close also succeeds; a failed close ends
            // silently.
            if (m_SerialControl.Close())
            {
                PublicFunc.MsgOK("端口打开成功！");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // These three checks run only when golden tax is enabled; otherwise its fields are
            // disabled and may stay empty.
            if (chkIsgolden.Checked && (cbGoldenDes.EditValue == null || cbGoldenDes.EditValue.ToString() == ""))
            {
                PublicFunc.MsgError("金税驱动必须选择");
                return;
            }

            if (chkIsgolden.Checked && txtGoldenDaima.Text == "")
            {
                DevFunc.TextEditMsgError(txtGoldenDaima, "开票点代码不能为空");
                return;
            }

            if (chkIsgolden.Checked && txtVehicleInvoiceMachineCode.Text == "")
            {
                DevFunc.TextEditMsgError(txtVehicleInvoiceMachineCode, "税控盘口令不能为空");
                return;
            }

            // "***" is the masked placeholder, so the key is written only when the user has typed
            // a new value, which must parse as an integer. It is written once all checks pass.
            int j = 0;
            // When the text is "***", j stays 0, but it is never written because the same "***"
            // test guards the write further down.
            if (txtSGoldenGKey.Text != "***" && !int.TryParse(txtSGoldenGKey.Text, out j))
            {
                DevFunc.TextEditMsgError(txtSGoldenGKey, "金税密钥必须为整数");
                return;
            }

            int p=0;

            if (string.IsNullOrEmpty(txtCopyNum.Text)==false)
            {
                // Accepts surrounding spaces, a sign and "1,000" as 1000, so a negative count reaches
                // the check below. Empty text leaves the count at 0.
                if (!int.TryParse(txtCopyNum.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, null, out p))
                {
                    PublicFunc.MsgError("打印份数必须为整数");
                    return;
                }
                if (p<0)
                {
                    PublicFunc.MsgError("打印份数不能为负数");
                    return;
                }
            }

            int nDelay;
            // With no NumberStyles argument, TryParse accepts surrounding spaces and a sign but no
            // thousands separator. Empty text fails, so a delay is required, while a negative
            // value passes.
            if (!int.TryParse(tedtCashTimeOut.Text, out nDelay))
            {
                DevFunc.TextEditMsgError(tedtCashTimeOut, "钱箱延时必须为整数");
                return;
            }

            if (txtSGoldenGKey.Text != "***")
            {
                // This is the first write of any setting, reached only after every check above has
                // passed.
                new Ini(PublicFunc.GoldenTaxIniFile).IniWriteInt("SYSTEM", "GOLDENGKEY", j);
            }

            if (chkIsgolden.Checked)
            {
                GoldenTaxIni ini = new GoldenTaxIni();
                ini.GOLDENPORT = Convert.ToString(txtGoldenPort.EditValue);

                ini.COMPANY = txtGoldenCompany.Text;
                ini.DAIMA = txtGoldenDaima.Text;
                ini.VIOMACHODE = txtVehicleInvoiceMachineCode.Text;
                ini.HYNSRQF = txtG_HYNSRQF.Text;
                ini.MACHCODE = txtMachCode.Text;

                // EditValue cannot be null here, because the first check rejects a null value
                // while golden tax is checked. SCLINI keeps the full path, and INVTYPE keeps only
                // the folder name. For example, NowPath + "jslib\A\GoldenSCLDes.ini" becomes "A".
                string ss = cbGoldenDes.EditValue.ToString();
                ini.SCLINI = ss;
                ss = ss.Replace(PublicFunc.NowPath + @"jslib\", "");
                ss = ss.Replace(@"\GoldenSCLDes.ini", "");
                ini.INVTYPE = ss;

                // The stored flag is inverted: direct mode enabled writes 0.
                if (chkEnableWenWuDirect.Checked)
                {
                    ini.ISWENWU = 0;
                }
                else
                {
                    ini.ISWENWU = 1;
                }
                PublicFunc.WriteToGoldenIni(ini);
            }
            else
            {
                // The tax invoice print flag is saved only when golden tax is off; with it on, the
                // earlier value stays.
                SysCfg.PrintTaxInvoice = chkPrintTax.Checked;
            }

            SysCfg.UseGoldenTax = chkIsgolden.Checked;
            // From here on the settings are saved whether or not golden tax is used.
            ZalneNex.Dev.PublicFunc.SetupSkin(sklController, 0);
            PublicFunc.SerialPosPrintPort = txtPortName.Text;
            PublicFunc.POSIsBego = chkPosIsBegoPrint.Checked;
            PublicFunc.POSPrintBillName = txtBillName.Text;
            PublicFunc.POSPrintDestine = cbPrintDestine.SelectedIndex;
            PublicFunc.SerialPosPrintParity = cbPosParity.SelectedIndex;
            PublicFunc.SerialPosPrintBaud = cbPosBaudRate.SelectedIndex;
            PublicFunc.Warehouse = cbxWarehouseName.SelectedIndex;
            PublicFunc.OpenCashDelayTime = nDelay;

            PublicFunc.SerialVehiclePrintDestine = cboVehiclePrintDestine.SelectedIndex;


            SysCfg.VehicleInvoicePrinter = cbxVehicleInvoicePorter.Text;
            // Radio index 1 means true and any other index means false, which mirrors how Start
            // sets the index.
            SysCfg.EnableAutoBack = rbtnisPrint.SelectedIndex == 1 ? true : false;
            SysCfg.VIRInvoicePrint = rbtnIRPrint.SelectedIndex == 1 ? true : false;
            SysCfg.EnableWenWuDirect = chkEnableWenWuDirect.Checked;


            // This runs after all the assignments above, so it saves the values just set.
            SysCfg.SaveWarehouseConfig();

            // Setting DialogResult on a modal form closes it, and this is the only path that makes
            // IsPosSetup return true.
            this.DialogResult = DialogResult.OK;
        }

        private void cbGoldenDes_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 启用/禁用金税
        /// </summary>
        /// <param name="enabled"></param>
        private void SetGoldenTextEditEnabled(bool enabled)
        {
            // The enabled flag is applied to every golden tax input in turn, including the key,
            // the point code and the control panel password that btnOK_Click checks.
            txtSILICensePhone.Enabled = enabled;
            txtSILICensePsw.Enabled = enabled;
            txtSlibserialNumber.Enabled = enabled;
            txtG_HYNSRQF.Enabled = enabled;
            cbGoldenDes.Enabled = enabled;
            txtDLLDes.Enabled = enabled;
            txtDLLVis.Enabled = enabled;
            txtGoldenCompany.Enabled = enabled;
            txtGoldenVis.Enabled = enabled;
            txtSILICensePsw.Enabled = enabled;
            txtOperateID.Enabled = enabled;
            txtOperateMachCode.Enabled = enabled;
            txtMachCode.Enabled = enabled;
            txtIP.Enabled = enabled;
            txtPORT.Enabled = enabled;
            txtUsername.Enabled = enabled;
            txtPassword.Enabled = enabled;
            txtCholistBak.Enabled = enabled;
            txtDLLDes.Enabled = enabled;
            cbGoldenDes.Enabled = enabled;
            txtSGoldenGKey.Enabled = enabled;
            txtGoldenDaima.Enabled = enabled;
            txtVehicleInvoiceMachineCode.Enabled = enabled;
                  
        }

        #region    重载

        /// <summary>
        /// Copies the stored values into the controls. The copy count, the golden tax ini values
        /// and the tax invoice print flag are not loaded here.
        /// </summary>
        private void Start()
        {
            
            txtPortName.Text = PublicFunc.SerialPosPrintPort;
            chkPosIsBegoPrint.Checked = PublicFunc.POSIsBego;
            txtBillName.Text = PublicFunc.POSPrintBillName;
            cbPrintDestine.SelectedIndex = PublicFunc.POSPrintDestine;
            cbPosBaudRate.SelectedIndex = PublicFunc.SerialPosPrintBaud;
            cbPosParity.SelectedIndex = PublicFunc.SerialPosPrintParity;
            tedtCashTimeOut.Text = PublicFunc.OpenCashDelayTime.ToString();
            // The warehouse list must be filled before its SelectedIndex is set below, or the
            // index would point at an empty list.
            GetAndLoadPortName();
            cbxWarehouseName.SelectedIndex = PublicFunc.Warehouse;

            cboVehiclePrintDestine.SelectedIndex = PublicFunc.SerialVehiclePrintDestine;

            rbtnIRPrint.SelectedIndex = SysCfg.VIRInvoicePrint == true ? 1 : 0;
            cbxVehicleInvoicePorter.Text = SysCfg.VehicleInvoicePrinter;
            rbtnisPrint.SelectedIndex = SysCfg.EnableAutoBack == true ? 1 : 0;
            chkEnableWenWuDirect.Checked = SysCfg.EnableWenWuDirect;

            SetGoldenTextEditEnabled(PublicFunc.UseGoldenTax);
        }

        private void GetAndLoadPortName()
        {
            // Clearing first means a repeated call rebuilds the list instead of adding the names
            // again.
            cbxWarehouseName.Properties.Items.Clear();
            string name = "";

            // Empty warehouse names are listed too, so a combo index matches a Warehouse index.
            for (int i = 0; i < SysCfg.Warehouse.Count; i++)
            {
                // Reads the WarehouseName column of row i, so list positions follow
                // SysCfg.Warehouse row order.
                name = SysCfg.Warehouse.GetVice("WarehouseName", i);
                cbxWarehouseName.Properties.Items.Add(name);
            }
        }

        #endregion

    }
}

/*
 * A setup dialog edits the cash drawer settings held in SysCfg's static m_CashDrawer_* fields:
 * port, baud rate, default or custom command bytes, auto-open at checkout, and a driver DLL with
 * its argument. On load it deep-clones SysCfg.Instance and copies the static fields into m_Saved,
 * then fills the controls from the live values. SaveCompleteCashDrawerSetting validates the
 * controls and writes them straight into SysCfg. Both OK (which then calls SysCfg.SaveCashDrawer)
 * and the test button go through it. Cancel puts back the clone and the copied values, undoing
 * anything the test button wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZalneNex.Dev;
using ZalneNex.Utility;

using eldaVex.POS.Print;

namespace eldaVex.Setup
{
    public class dlgSetupCashDrawer : XtraForm
    {
        /// <summary>
        /// These three fixed entries are added after Data.DataConst.NOT_DEFINED and before the
        /// ports from DlPort.ListPorts. Only PORT_DRIVER_FILE enables the driver file controls.
        /// </summary>
        const string PORT_OPTION_1 = "Option 1";
        const string PORT_OPTION_2 = "Option 2";
        const string PORT_DRIVER_FILE = "Driver File";
        /// <summary>
        /// Both port patterns are matched with IgnoreCase, so "com3" counts as a COM port but a
        /// bare "COM" does not. Only COM matches enable the baud rate box.
        /// </summary>
        const string PATTERN_COMPORT = @"^COM\d+$";
        const string PATTERN_LPTPORT = @"^LPT\d+$";
        /// <summary>
        /// Used with IgnoreCase, so lowercase digits such as "1b70" also pass. The pattern places
        /// no limit on the number of digits.
        /// </summary>
        const string PATTERN_HEX = @"^[0-9A-F]+$";
        const string PORT_ERRMSG = "無法開啟 {0}";

        /// <summary>
        /// A deep clone of SysCfg.Instance taken on load, which btnCancel_Click assigns back to
        /// SysCfg.Instance.
        /// </summary>
        SysCfg m_Cfg = null;
        // the static settings this dialog changes, as they were when it opened (restored on Cancel)
        object[] m_Saved;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnTestOpen;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.LabelControl lblCommand;
        private DevExpress.XtraEditors.LabelControl lblCustomCode;
        private DevExpress.XtraEditors.LabelControl lblCustomCodeHint;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPort;
        private DevExpress.XtraEditors.CheckEdit chkDefaultCommand;
        private DevExpress.XtraEditors.CheckEdit chkCustomCommand;
        private DevExpress.XtraEditors.TextEdit txtCustomCode;
        private DevExpress.XtraEditors.GroupControl grpCashDrawer;
        private DevExpress.XtraEditors.CheckEdit chkAutoOpen;
        private DevExpress.XtraEditors.ButtonEdit btnEditDriverFile;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBaudRate;
        private DevExpress.XtraEditors.LabelControl lblDriverFile;
        private DevExpress.XtraEditors.LabelControl lblBaudRate;
        private DevExpress.XtraEditors.TextEdit txtDriverFileArg;
        private DevExpress.XtraEditors.LabelControl lblDriverFileArg;

        public dlgSetupCashDrawer()
        {
            InitializeComponent();
        }

        private void dlgSetupCashDrawer_Load(object sender, EventArgs e)
        {
            ///
            /// 從 SysCfg.Instance 中複製出來用的
            ///
            m_Cfg = ZalneNex.PublicFunc.DeepClone(SysCfg.Instance) as SysCfg;
            // The order of this array must match the index-by-index casts in btnCancel_Click. For
            // example, slot 1 is unboxed as int and slot 4 as bool.
            m_Saved = new object[] { SysCfg.m_CashDrawer_Port, SysCfg.m_CashDrawer_CommandType, SysCfg.m_CashDrawer_CustomCode, SysCfg.m_CashDrawer_CustomCodeData,
                SysCfg.m_CashDrawer_AutoOpen, SysCfg.m_CashDrawer_BaudRate, SysCfg.m_CashDrawer_DriverFile, SysCfg.m_CashDrawer_DriverFileArg };

            cmbPort.Properties.DropDownRows = 20;
            cmbPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // NOT_DEFINED must remain item 0, because cmbPort_SelectedIndexChanged treats index 0
            // as "no drawer" and resets the command and auto-open choices.
            cmbPort.Properties.Items.Add(Data.DataConst.NOT_DEFINED);
            cmbPort.Properties.Items.Add(PORT_OPTION_1);
            cmbPort.Properties.Items.Add(PORT_OPTION_2);
            cmbPort.Properties.Items.Add(PORT_DRIVER_FILE);
            cmbPort.Properties.Items.AddRange(DlPort.ListPorts(0));
            cmbBaudRate.Properties.Items.AddRange(DlPort.GetBaudRates());

            ///
            /// 設定CashDrawer
            ///
            cmbPort.Text = SysCfg.m_CashDrawer_Port;
            cmbBaudRate.Text = SysCfg.m_CashDrawer_BaudRate.ToString();
            // Command type 0 means the default command. Any other stored value shows the custom
            // option.
            chkDefaultCommand.Checked = (SysCfg.m_CashDrawer_CommandType == 0);
            chkCustomCommand.Checked = !chkDefaultCommand.Checked;
            // Stored (and read by SysCfg.LoadConfig) as decimal bytes "27,112,0"; entered here as hex "1B7000".
            txtCustomCode.Text = BitConverter.ToString(mFun.String2Bytes(SysCfg.m_CashDrawer_CustomCode ?? "")).Replace("-", "");
            chkAutoOpen.Checked = SysCfg.m_CashDrawer_AutoOpen;
            btnEditDriverFile.Text = SysCfg.m_CashDrawer_DriverFile;
            txtDriverFileArg.Text = SysCfg.m_CashDrawer_DriverFileArg;
        }

        private void btnOK_Click(object e, System.EventArgs f)
        {
            ///
            /// 存設定檔
            ///

            if (!this.SaveCompleteCashDrawerSetting()) return;

            SysCfg.SaveCashDrawer();

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Validates the driver file and the custom code, returning false after showing a message
        /// if either is invalid. Only then does it copy every control into the static SysCfg
        /// fields, so a failed check writes nothing. Both btnOK_Click and btnTestOpen_Click depend
        /// on this.
        /// </summary>
        bool SaveCompleteCashDrawerSetting()
        {
            byte[] sharedKey = null;

            #region  檢查輸入有效性 (Cash Drawer)

            ///
            /// 如果選Driver File的話 ///
            if (cmbPort.Text == PORT_DRIVER_FILE)
            {
                // The driver file is checked only when the port combo shows "Driver File". A blank
                // name stops the save, and so does a path File.Exists cannot find.
                if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(btnEditDriverFile, "請輸入Driver file name"))
                {
                    return false;
                }
                else
                {
                    ///
                    /// Check file exist or not
                    /// 
                    if (!File.Exists(btnEditDriverFile.Text))
                    {                        
                        ZalneNex.Dev.DevFunc.TextEditMsgError(btnEditDriverFile, "指定的Driver file不存在");
                        return false;
                    }
                }
            }

            // txtCustomCode is enabled only while chkCustomCommand is checked, so the code is
            // validated and converted only for the custom command.
            if (txtCustomCode.Enabled)
            {
                ///
                /// 如果指定使用自訂命令
                /// 就要檢查是否有設定密文
                /// 
                /// 有設定之前會先轉成Byte再作存取
                /// 
                if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtCustomCode, "請輸入密文"))
                {
                    return false;
                }

                sharedKey = GetCustomCodeData();

                if (sharedKey == null)
                {
                    DevFunc.TextEditMsgError(txtCustomCode, "密文設定錯誤");
                    return false;
                }

                // After this point no check can fail, so the byte data and the remaining fields
                // below are written together.
                SysCfg.m_CashDrawer_CustomCodeData = sharedKey;
            }
            #endregion

            SysCfg.m_CashDrawer_Port = (string)cmbPort.Text.Trim();
            SysCfg.m_CashDrawer_CommandType = ((chkDefaultCommand.Checked) ? 0 : 1);
            // string.Join over a byte array writes each byte as a decimal number. For example,
            // bytes 1B 70 00 become "27,112,0", the form the load step converts back to hex.
            if (sharedKey != null)
                SysCfg.m_CashDrawer_CustomCode = string.Join(",", sharedKey);
            int nBaudRate;
            // If the baud rate text does not parse as an int, the previously stored rate is kept.
            if (int.TryParse(cmbBaudRate.Text, out nBaudRate))
                SysCfg.m_CashDrawer_BaudRate = nBaudRate;
            SysCfg.m_CashDrawer_AutoOpen = chkAutoOpen.Checked;

            // The driver file and argument are stored only for the "Driver File" port. With any
            // other port their earlier values are left in place.
            if (cmbPort.Text == PORT_DRIVER_FILE)
            {
                SysCfg.m_CashDrawer_DriverFile = (string)btnEditDriverFile.Text.Trim();
                SysCfg.m_CashDrawer_DriverFileArg = (string)txtDriverFileArg.Text.Trim();
            }

            return true;
        }

        /// <summary>
        /// Returns null when the custom command is off, the box is empty or the text is not all hex
        /// digits, showing the matching message for the last two cases. The caller treats null as a
        /// failed validation.
        /// </summary>
        private byte[] GetCustomCodeData()
        {
            string code;

            ///
            /// 如果沒有使用自訂命令的話
            /// 
            if (!txtCustomCode.Enabled) return null;

            code = (string)txtCustomCode.Text.Trim();
            ///
            /// 檢查密文是否合法 ///
            /// 
            if (DevFunc.TextEditMsgEmpty(txtCustomCode, "請輸入密文")) return null;

            if (!System.Text.RegularExpressions.Regex.IsMatch(code, PATTERN_HEX, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                DevFunc.TextEditMsgError(txtCustomCode, "密文格式不符，請輸入16進位的VSB格式");
                return null;
            }

            return DlConvert.StrToBytes(code);
        }

        private void btnTestOpen_Click(object e, System.EventArgs f)
        {
            string strPort = null;

            // Testing validates and writes the on-screen values into SysCfg first, because
            // CashDrawerHandler.OpenCashDrawer reads the stored settings. If the dialog is later
            // cancelled, btnCancel_Click restores them.
            if (!SaveCompleteCashDrawerSetting()) return;

            // Only port names matching COMn or LPTn get the open/close check, and a failed open
            // only shows a message. "Option 1", "Option 2", "Driver File" and NOT_DEFINED skip the
            // check.
            if (System.Text.RegularExpressions.Regex.IsMatch((strPort = (string)cmbPort.Text), PATTERN_COMPORT, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                SerialControl port = SerialControl.Instance(strPort);

                if (!port.IsOpened) ShowPortError(strPort);
                else port.Close();
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(strPort, PATTERN_LPTPORT, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                LPTControl port = LPTControl.Instance(strPort);

                if (!port.IsOpened) ShowPortError(strPort);
                else port.Close();
            }

            // The open command is sent after the port check whatever its result, using the
            // settings just written by SaveCompleteCashDrawerSetting.
            CashDrawerHandler.OpenCashDrawer();
            ZalneNex.Dev.PublicFunc.MsgInformation("已送出一次開啟命令");
        }
        
        private void ShowPortError(string e)
        {
            ZalneNex.Dev.PublicFunc.MsgError(string.Format(PORT_ERRMSG, e));
        }

        private void btnEditDriverFile_ButtonClick(object e, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs f)
        {
            // The file name is pre-filled and only .dll files are listed. Setting
            // btnEditDriverFile.Text on OK fires btnEditDriverFile_EditValueChanged, which enables
            // the argument box.
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.FileName = "Ex_LPU237NU";
            dialog.Filter = "dll file|*.dll";
            if (dialog.ShowDialog() == DialogResult.OK) 
            { 
                btnEditDriverFile.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// User Cancel掉dialog後做Restore
        /// </summary>
        private void btnCancel_Click(object e, System.EventArgs f)
        {
            // Because the form's CancelButton is btnCancel, pressing Esc also runs this restore.
            // The designer-set DialogResult.Cancel then closes the dialog.
            SysCfg.Instance = (SysCfg)m_Cfg;
            SysCfg.m_CashDrawer_Port = (string)m_Saved[0];
            SysCfg.m_CashDrawer_CommandType = (int)m_Saved[1];
            SysCfg.m_CashDrawer_CustomCode = (string)m_Saved[2];
            SysCfg.m_CashDrawer_CustomCodeData = (byte[])m_Saved[3];
            SysCfg.m_CashDrawer_AutoOpen = (bool)m_Saved[4];
            SysCfg.m_CashDrawer_BaudRate = (int)m_Saved[5];
            SysCfg.m_CashDrawer_DriverFile = (string)m_Saved[6];
            SysCfg.m_CashDrawer_DriverFileArg = (string)m_Saved[7];
        }

        private void btnEditDriverFile_EditValueChanged(object e, System.EventArgs f)
        {
            // The argument box is usable only while the driver file field is enabled (the "Driver
            // File" port) and holds a non-blank name.
            txtDriverFileArg.Enabled = btnEditDriverFile.Enabled && btnEditDriverFile.Text.Trim() != "";
        }

        private void chkCustomCommand_CheckedChanged(object e, System.EventArgs f)
        {
            txtCustomCode.Enabled = chkCustomCommand.Checked;
        }

        private void cmbPort_SelectedIndexChanged(object e, System.EventArgs f)
        {
            string selPort;

            // Choosing NOT_DEFINED at index 0 forces the default command and turns off auto-open.
            if (cmbPort.SelectedIndex == 0)
            {
                chkDefaultCommand.Checked = true;
                chkAutoOpen.Checked = false;
            }

            selPort = (string)cmbPort.Text.Trim();

            cmbBaudRate.Enabled = System.Text.RegularExpressions.Regex.IsMatch(selPort, PATTERN_COMPORT, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            btnEditDriverFile.Enabled = (selPort == PORT_DRIVER_FILE);
            // Unlike btnEditDriverFile_EditValueChanged, this test does not trim, so a name of
            // only spaces still enables the argument box here.
            txtDriverFileArg.Enabled = btnEditDriverFile.Enabled && btnEditDriverFile.Text != "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. chkDefaultCommand and chkCustomCommand share
        /// RadioGroupIndex 1, so checking one unchecks the other. The designer default of
        /// chkCustomCommand checked is overwritten by the load step.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestOpen = new DevExpress.XtraEditors.SimpleButton();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.lblCommand = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomCode = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomCodeHint = new DevExpress.XtraEditors.LabelControl();
            this.cmbPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkDefaultCommand = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomCommand = new DevExpress.XtraEditors.CheckEdit();
            this.txtCustomCode = new DevExpress.XtraEditors.TextEdit();
            this.grpCashDrawer = new DevExpress.XtraEditors.GroupControl();
            this.txtDriverFileArg = new DevExpress.XtraEditors.TextEdit();
            this.btnEditDriverFile = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDriverFileArg = new DevExpress.XtraEditors.LabelControl();
            this.lblDriverFile = new DevExpress.XtraEditors.LabelControl();
            this.lblBaudRate = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoOpen = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCashDrawer)).BeginInit();
            this.grpCashDrawer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverFileArg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDriverFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoOpen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(194, 314);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "確定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 314);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTestOpen
            // 
            this.btnTestOpen.Location = new System.Drawing.Point(170, 262);
            this.btnTestOpen.Name = "btnTestOpen";
            this.btnTestOpen.Size = new System.Drawing.Size(181, 23);
            this.btnTestOpen.TabIndex = 13;
            this.btnTestOpen.Text = "測試開啟錢櫃";
            this.btnTestOpen.Click += new System.EventHandler(this.btnTestOpen_Click);
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(36, 40);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(27, 14);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port";
            // 
            // lblCommand
            // 
            this.lblCommand.Location = new System.Drawing.Point(31, 123);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(32, 14);
            this.lblCommand.TabIndex = 6;
            this.lblCommand.Text = "命令";
            // 
            // lblCustomCode
            // 
            this.lblCustomCode.Location = new System.Drawing.Point(79, 170);
            this.lblCustomCode.Name = "lblCustomCode";
            this.lblCustomCode.Size = new System.Drawing.Size(76, 14);
            this.lblCustomCode.TabIndex = 9;
            this.lblCustomCode.Text = "自訂命令密文";
            // 
            // lblCustomCodeHint
            // 
            this.lblCustomCodeHint.Location = new System.Drawing.Point(79, 217);
            this.lblCustomCodeHint.Name = "lblCustomCodeHint";
            this.lblCustomCodeHint.Size = new System.Drawing.Size(260, 14);
            this.lblCustomCodeHint.TabIndex = 11;
            this.lblCustomCodeHint.Text = "請輸入16進位格式";
            // 
            // cmbPort
            // 
            this.cmbPort.Location = new System.Drawing.Point(79, 37);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPort.Size = new System.Drawing.Size(272, 21);
            this.cmbPort.TabIndex = 1;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            // 
            // chkDefaultCommand
            // 
            this.chkDefaultCommand.Location = new System.Drawing.Point(77, 121);
            this.chkDefaultCommand.Name = "chkDefaultCommand";
            this.chkDefaultCommand.Properties.Caption = "預設命令";
            this.chkDefaultCommand.Properties.RadioGroupIndex = 1;
            this.chkDefaultCommand.Size = new System.Drawing.Size(180, 19);
            this.chkDefaultCommand.TabIndex = 7;
            this.chkDefaultCommand.TabStop = false;
            // 
            // chkCustomCommand
            // 
            this.chkCustomCommand.EditValue = true;
            this.chkCustomCommand.Location = new System.Drawing.Point(77, 146);
            this.chkCustomCommand.Name = "chkCustomCommand";
            this.chkCustomCommand.Properties.Caption = "自訂命令";
            this.chkCustomCommand.Properties.RadioGroupIndex = 1;
            this.chkCustomCommand.Size = new System.Drawing.Size(153, 19);
            this.chkCustomCommand.TabIndex = 8;
            this.chkCustomCommand.CheckedChanged += new System.EventHandler(this.chkCustomCommand_CheckedChanged);
            // 
            // txtCustomCode
            // 
            this.txtCustomCode.Location = new System.Drawing.Point(79, 190);
            this.txtCustomCode.Name = "txtCustomCode";
            this.txtCustomCode.Size = new System.Drawing.Size(272, 21);
            this.txtCustomCode.TabIndex = 10;
            // 
            // grpCashDrawer
            // 
            this.grpCashDrawer.Controls.Add(this.txtDriverFileArg);
            this.grpCashDrawer.Controls.Add(this.btnEditDriverFile);
            this.grpCashDrawer.Controls.Add(this.cmbBaudRate);
            this.grpCashDrawer.Controls.Add(this.lblDriverFileArg);
            this.grpCashDrawer.Controls.Add(this.lblDriverFile);
            this.grpCashDrawer.Controls.Add(this.lblBaudRate);
            this.grpCashDrawer.Controls.Add(this.txtCustomCode);
            this.grpCashDrawer.Controls.Add(this.chkAutoOpen);
            this.grpCashDrawer.Controls.Add(this.chkCustomCommand);
            this.grpCashDrawer.Controls.Add(this.chkDefaultCommand);
            this.grpCashDrawer.Controls.Add(this.cmbPort);
            this.grpCashDrawer.Controls.Add(this.lblCustomCodeHint);
            this.grpCashDrawer.Controls.Add(this.lblCustomCode);
            this.grpCashDrawer.Controls.Add(this.lblCommand);
            this.grpCashDrawer.Controls.Add(this.lblPort);
            this.grpCashDrawer.Controls.Add(this.btnTestOpen);
            this.grpCashDrawer.Location = new System.Drawing.Point(12, 12);
            this.grpCashDrawer.Name = "grpCashDrawer";
            this.grpCashDrawer.Size = new System.Drawing.Size(363, 296);
            this.grpCashDrawer.TabIndex = 1;
            this.grpCashDrawer.Text = "錢櫃設定";
            // 
            // txtDriverFileArg
            // 
            this.txtDriverFileArg.Location = new System.Drawing.Point(270, 91);
            this.txtDriverFileArg.Name = "txtDriverFileArg";
            this.txtDriverFileArg.Size = new System.Drawing.Size(81, 21);
            this.txtDriverFileArg.TabIndex = 14;
            // 
            // btnEditDriverFile
            // 
            this.btnEditDriverFile.Location = new System.Drawing.Point(79, 91);
            this.btnEditDriverFile.Name = "btnEditDriverFile";
            toolTipItem1.Text = "選擇Driver file";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnEditDriverFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.btnEditDriverFile.Size = new System.Drawing.Size(151, 21);
            this.btnEditDriverFile.TabIndex = 5;
            this.btnEditDriverFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditDriverFile_ButtonClick);
            this.btnEditDriverFile.EditValueChanged += new System.EventHandler(this.btnEditDriverFile_EditValueChanged);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.EnterMoveNextControl = true;
            this.cmbBaudRate.Location = new System.Drawing.Point(79, 64);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBaudRate.Properties.DropDownRows = 20;
            this.cmbBaudRate.Size = new System.Drawing.Size(272, 21);
            this.cmbBaudRate.TabIndex = 3;
            // 
            // lblDriverFileArg
            // 
            this.lblDriverFileArg.Location = new System.Drawing.Point(241, 94);
            this.lblDriverFileArg.Name = "lblDriverFileArg";
            this.lblDriverFileArg.Size = new System.Drawing.Size(23, 14);
            this.lblDriverFileArg.TabIndex = 4;
            this.lblDriverFileArg.Text = "參數";
            // 
            // lblDriverFile
            // 
            this.lblDriverFile.Location = new System.Drawing.Point(42, 94);
            this.lblDriverFile.Name = "lblDriverFile";
            this.lblDriverFile.Size = new System.Drawing.Size(21, 14);
            this.lblDriverFile.TabIndex = 4;
            this.lblDriverFile.Text = "檔案";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Location = new System.Drawing.Point(3, 67);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(60, 14);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // chkAutoOpen
            // 
            this.chkAutoOpen.Location = new System.Drawing.Point(77, 237);
            this.chkAutoOpen.Name = "chkAutoOpen";
            this.chkAutoOpen.Properties.Caption = "結帳時自動開啟錢櫃";
            this.chkAutoOpen.Size = new System.Drawing.Size(282, 19);
            this.chkAutoOpen.TabIndex = 12;
            // 
            // dlgSetupCashDrawer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(388, 349);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpCashDrawer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSetupCashDrawer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "錢櫃設定";
            this.Load += new System.EventHandler(this.dlgSetupCashDrawer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCashDrawer)).EndInit();
            this.grpCashDrawer.ResumeLayout(false);
            this.grpCashDrawer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverFileArg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDriverFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoOpen.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

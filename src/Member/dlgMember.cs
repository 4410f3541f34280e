/*
 * Declares the fields of a DevExpress add/edit dialog for member records: text, date, combo,
 * calculator and check editors with their labels, plus a MemberInfo reference and an integer
 * setting. Dispose releases the components container before handing off to the base dialog's
 * disposal. No code here creates these controls or assigns them values; each reference stays null
 * until something assigns it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data.Model;
using DevExpress.XtraBars.Docking;

using System.Management;

namespace eldaVex.Member {
    public partial class dlgMember : eldaVex.Temp.dlgBaseAddEdit {
        /// <summary>
        /// Container for non-visual components tied to the form's lifetime; Dispose checks it for
        /// null, so the form must still dispose cleanly when no component was ever added.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboLevel;
        private DevExpress.XtraEditors.SimpleButton btnModifyPassword;
        private DevExpress.XtraEditors.SimpleButton btnModifyLevel;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl6zz;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.DateEdit dateExpire;
        private DevExpress.XtraEditors.TextEdit txtCardAddress;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtNoneAddress;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtCardID;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CheckEdit ckSetByID;
        private DevExpress.XtraEditors.CheckEdit ckSetByIC;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtMail;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        /// <summary>
        /// Both cDisc and cDayDisc are CalcEdit controls, so their values come from a numeric
        /// calculator editor rather than free text.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit cDisc;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.CalcEdit cDayDisc;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit cboCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit txtHPNumber;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.CheckEdit ckIsSpecial;
        private DevExpress.XtraEditors.CheckEdit ckInvalidCardMeg;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Despite its spin prefix, this is a CalcEdit, not a SpinEdit; any code reading it must
        /// use the CalcEdit value API.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit spinInitPoints;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtSpecialPWD;
        /// <summary>
        /// Starts as null, so any reader must handle the case where no MemberInfo has been assigned
        /// yet.
        /// </summary>
        private MemberInfo _setupInfo = null;
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int _iHotKeyType = 0;



        /// <summary>
        /// Follows the standard Windows Forms pattern: disposing is true on an explicit Dispose
        /// call and false on the finalizer path, when managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check allows for a form that never created its components container.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            // Runs on both paths so the base dialog always releases its own controls and handle,
            // after this class's components are gone.
            base.Dispose(disposing);
        }
    }
}

/*
 * Provides a modal settings dialog on a DevExpress XtraForm, declared as a tab control with six
 * tab pages plus many check boxes, combo boxes, calculator, spin, memo and text editors, labels
 * and buttons. Callers open it through the static Show method, which builds a fresh instance and
 * blocks until the user closes it. Alongside the controls the form carries fifteen bool, nine
 * string, four decimal and three int fields and two LangManage references. None of these fields
 * has an initializer, so each starts at its type default (false, null or 0) when an instance is
 * created.
 */
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using eldaVex.POS.Print;
using ZalneNex;

namespace eldaVex.SysManage
{
	public partial class dlgConfig : XtraForm
	{
		/// <summary>
		/// Plain state fields with numbered names, kept apart from the controls below. Check every
		/// assignment to a field before relying on what it holds, because the names alone do not
		/// say which setting each one stores.
		/// </summary>
		private bool flag1;
		private LangManage langManage1;
		private bool flag2;
		private string text1;
		private string text2;
		private string text3;
		private string text4;
		private decimal value1;
		private bool flag3;
		private int number1;
		private int number2;
		private int number3;
		private bool flag4;
		private string text5;
		private string text6;
		private decimal value2;
		private bool flag5;
		private string text7;
		private decimal value3;
		private bool flag6;
		private string text8;
		private decimal value4;
		private bool flag7;
		private bool flag8;
		private bool flag9;
		private bool flag10;
		private bool flag11;
		private bool flag12;
		private bool flag13;
		private bool flag14;
		private bool flag15;
		private string text9;
		/// <summary>
		/// A second LangManage reference next to langManage1; both stay null until assigned, since
		/// neither is initialized in its declaration.
		/// </summary>
		private LangManage langManage2;
		/// <summary>
		/// Non-visual component container of the kind Windows Forms classes use so that such
		/// components can be disposed along with the form.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// DevExpress editors for the settings pages: CheckEdit is a check box, CalcEdit and
		/// SpinEdit take numbers, ComboBoxEdit picks one item from a list, and MemoEdit takes
		/// multi-line text. The numbered names do not show which setting each control edits.
		/// </summary>
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private SimpleButton simpleButton1;
		private SimpleButton simpleButton2;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage xtraTabPage2;
		private XtraTabPage xtraTabPage3;
		private CheckEdit checkEdit3;
		private LabelControl labelControl4;
		private CalcEdit calcEdit1;
		private LabelControl labelControl5;
		private CheckEdit checkEdit4;
		private SimpleButton simpleButton3;
		private MemoEdit memoEdit1;
		private CalcEdit calcEdit2;
		private SimpleButton simpleButton4;
		private MemoEdit memoEdit2;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private CheckEdit checkEdit5;
		private CheckEdit checkEdit6;
		private XtraTabPage xtraTabPage4;
		private CheckEdit checkEdit7;
		private LabelControl labelControl8;
		private ComboBoxEdit comboBoxEdit1;
		private ComboBoxEdit comboBoxEdit2;
		private LabelControl labelControl9;
		private CheckEdit checkEdit8;
		private ComboBoxEdit comboBoxEdit3;
		private LabelControl labelControl10;
		private LabelControl labelControl11;
		private CheckEdit checkEdit9;
		private CheckEdit checkEdit10;
		private CheckEdit checkEdit11;
		private XtraTabPage xtraTabPage5;
		private SpinEdit spinEdit1;
		private SpinEdit spinEdit2;
		private LabelControl labelControl12;
		private LabelControl labelControl13;
		private CheckEdit checkEdit12;
		private LabelControl labelControl14;
		/// <summary>
		/// A standard Windows Forms Label, unlike the DevExpress LabelControl fields used for the
		/// other captions.
		/// </summary>
		private Label label1;
		private CheckEdit checkEdit13;
		private XtraTabPage xtraTabPage6;
		private CheckEdit checkEdit14;
		private CheckEdit checkEdit15;
		private LabelControl labelControl15;
		private SpinEdit spinEdit3;
		private LabelControl labelControl16;
		private SpinEdit spinEdit4;
		private SpinEdit spinEdit5;
		private LabelControl labelControl17;
		private CheckEdit checkEdit16;
		private CheckEdit checkEdit17;
		private CheckEdit checkEdit18;
		private LabelControl labelControl18;
		private SpinEdit spinEdit6;
		private ComboBoxEdit comboBoxEdit4;
		private CheckEdit checkEdit19;
		private LabelControl labelControl19;
		private CheckEdit checkEdit20;
		private CheckEdit checkEdit21;
		private CalcEdit calcEdit3;
		private LabelControl labelControl20;
		private LabelControl labelControl21;
		private ComboBoxEdit comboBoxEdit5;
		private ComboBoxEdit comboBoxEdit6;
		private CheckEdit checkEdit22;
		private CheckEdit checkEdit23;
		private CalcEdit calcEdit4;
		private CalcEdit calcEdit5;
		private LabelControl labelControl22;
		private LabelControl labelControl23;
		private LabelControl labelControl24;
		private LabelControl labelControl25;
		private CheckEdit checkEdit24;
		private CheckEdit checkEdit25;
		private ComboBoxEdit comboBoxEdit7;
		private LabelControl labelControl26;
		private CheckEdit checkEdit26;
		private SimpleButton simpleButton5;
		private CheckEdit checkEdit27;
		private CheckEdit checkEdit28;
		private CheckEdit checkEdit29;
		private CheckEdit checkEdit30;
		private CheckEdit checkEdit31;
		private CheckEdit checkEdit32;
		private CheckEdit checkEdit33;
		private LabelControl labelControl27;
		private CheckEdit checkEdit34;
		private ComboBoxEdit comboBoxEdit8;
		private LabelControl labelControl28;
		private ComboBoxEdit comboBoxEdit9;
		private CheckEdit checkEdit35;
		private ComboBoxEdit comboBoxEdit10;
		private ComboBoxEdit comboBoxEdit11;
		private LabelControl labelControl29;
		private LabelControl labelControl30;
		private CheckEdit checkEdit36;
		private CalcEdit calcEdit6;
		private LabelControl labelControl31;
		private SimpleButton simpleButton6;
		private SimpleButton simpleButton7;
		private SimpleButton simpleButton8;
		private CheckEdit checkEdit37;
		private SimpleButton simpleButton9;
		private CheckEdit checkEdit38;
		private ComboBoxEdit comboBoxEdit12;
		private LabelControl labelControl32;
		private CheckEdit checkEdit39;
		private ComboBoxEdit comboBoxEdit13;
		private LabelControl labelControl33;
		private LabelControl labelControl34;
		private CheckEdit checkEdit40;
		private CheckEdit checkEdit41;
		private CheckEdit checkEdit42;
		private ComboBoxEdit comboBoxEdit14;
		private LabelControl labelControl35;
		private CheckEdit checkEdit43;
		private SpinEdit spinEdit7;
		private SpinEdit spinEdit8;
		private LabelControl labelControl36;
		private CheckEdit checkEdit44;
		private CheckEdit checkEdit45;
		private LabelControl labelControl37;
		private TextEdit textEdit1;
		private ComboBoxEdit comboBoxEdit15;
		private SpinEdit spinEdit9;
		private LabelControl labelControl38;
		private LabelControl labelControl39;
		private ComboBoxEdit comboBoxEdit16;
		private LabelControl labelControl40;
		/// <summary>
		/// The only CheckedComboBoxEdit field, which lets the user tick several items in one
		/// drop-down instead of picking a single one.
		/// </summary>
		private CheckedComboBoxEdit checkedComboBoxEdit1;
		private CheckEdit checkEdit46;
		private CheckEdit checkEdit47;
		private TextEdit textEdit2;
		private CheckEdit checkEdit48;
		private CheckEdit checkEdit49;
		private SimpleButton simpleButton10;
		private SimpleButton simpleButton11;
		private CheckEdit checkEdit50;
		private CheckEdit checkEdit51;
		private CheckEdit checkEdit52;
		private ComboBoxEdit comboBoxEdit17;
		private CheckEdit checkEdit53;
		private CheckEdit checkEdit54;
		private LabelControl labelControl41;
		private CheckEdit checkEdit55;

		/// <summary>
		/// Entry point that needs no instance from the caller. Each call builds a new dialog, so
		/// state held in one instance's fields or controls does not carry over to the next opening.
		/// </summary>
		public static void Show()
		{
			var frm = new dlgConfig();
			// ShowDialog runs the form modally, so this method returns only after the user closes
			// the dialog; the DialogResult it returns is not used.
			frm.ShowDialog();
		}

		public dlgConfig()
		{
			// Must run before any other code in the form, so that the control fields refer to
			// created controls; reading one of them earlier would find null.
			InitializeComponent();
		}
	}
}

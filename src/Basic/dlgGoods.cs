using System.Windows.Forms;
using eldaVex.Data.Model;
using eldaVex.Temp;
using DevExpress.XtraEditors;
using ZalneNex.Dev;

namespace eldaVex.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl1;
        private CalcEdit calcEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextEdit textEdit1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private CalcEdit calcEdit2;
        private LabelControl labelControl12;
        private CalcEdit calcEdit3;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl15;
        private CalcEdit calcEdit4;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private TextEdit textEdit2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CalcEdit calcEdit5;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private CheckEdit checkEdit3;
        private DateEdit dateEdit1;
        private DateEdit dateEdit2;
        private CalcEdit calcEdit6;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private ComboBoxEdit comboBoxEdit3;
        private LabelControl labelControl24;
        private ComboBoxEdit comboBoxEdit4;
        private LabelControl labelControl25;
        private GroupControl groupControl1;
        private LabelControl labelControl26;
        private ImageEdit imageEdit1;
        private LabelControl labelControl27;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType1;
        private LabelControl labelControl28;
        private CalcEdit calcEdit7;
        private CheckEdit checkEdit4;
        private CalcEdit calcEdit8;
        private LabelControl labelControl29;
        private CheckEdit checkEdit5;
        private LabelControl labelControl30;
        private ButtonEdit buttonEdit1;
        private LabelControl labelControl31;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private ComboBoxEdit comboBoxEdit5;
        private ButtonEdit buttonEdit2;
        private GroupControl groupControl2;
        private ButtonEdit buttonEdit3;
        private TextEdit textEdit3;
        private LabelControl labelControl32;
        private TextEdit textEdit4;
        private LabelControl labelControl33;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private LabelControl labelControl34;
        private LabelControl labelControl35;
        private LabelControl labelControl36;
        private ButtonEdit buttonEdit4;
        private CalcEdit calcEdit9;
        private CheckEdit checkEdit8;
        /// <summary>
        /// Holds the product being added or edited by this dialog.
        /// </summary>
        private GoodsInfo _goods;
        private int _count;
        private bool _loaded;
        private string _text1;
        private string _text2;
        private string _text3;
        private int _mode;
        /// <summary>
        /// Parser for keyboard input arriving from a device; kept as a field so it lives as long as
        /// the dialog.
        /// </summary>
        private DevKeyDownParser _keyParser;

        /// <summary>
        /// Standard Windows Forms disposal override: runs once from Dispose() with disposing true,
        /// and may run from the finalizer with disposing false, when managed objects must not be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null once the designer has created the container, so the null
            // check keeps disposal of a form built without it from throwing.
            if (disposing && components != null)
            {
                // Disposing the container releases the components registered in it; controls added
                // to the form's Controls collection are released by the base Control disposal
                // instead.
                components.Dispose();
            }
            // The base call must always run, including when disposing is false, so the form's
            // window handle and child controls are released along this chain.
            base.Dispose(disposing);
        }
    }
}

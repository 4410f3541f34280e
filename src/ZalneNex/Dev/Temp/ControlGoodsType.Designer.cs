using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
namespace ZalneNex.Dev.Temp
{
    public partial class ControlGoodsType : DevExpress.XtraEditors.PopupContainerEdit
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditKeyWord;
        public DevExpress.XtraEditors.LabelControl labelControlSetup;
        public DevExpress.XtraTreeList.TreeList treeListData;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        public DevExpress.XtraEditors.LabelControl labelControlOk;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private int m_ID = 0;
        private bool m_bNeedReFresh = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKeyWord = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSetup = new DevExpress.XtraEditors.LabelControl();
            this.treeListData = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControlOk = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKeyWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListData)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(100, 200);
            this.popupContainerControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 34);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "名称：";
            // 
            // textEditKeyWord
            // 
            this.textEditKeyWord.Location = new System.Drawing.Point(0, 0);
            this.textEditKeyWord.Name = "textEditKeyWord";
            this.textEditKeyWord.Size = new System.Drawing.Size(126, 21);
            this.textEditKeyWord.TabIndex = 0;
            // 
            // labelControlSetup
            // 
            this.labelControlSetup.Appearance.Image = eldaVex.Properties.Resources.tXQhF6QN9b;
            this.labelControlSetup.Appearance.Options.UseImage = true;
            this.labelControlSetup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSetup.Location = new System.Drawing.Point(0, 0);
            this.labelControlSetup.Name = "labelControlSetup";
            this.labelControlSetup.Size = new System.Drawing.Size(20, 20);
            toolTipItem1.Text = "管理科目";
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControlSetup.SuperTip = superToolTip1;
            this.labelControlSetup.TabIndex = 0;
            // 
            // treeListData
            // 
            this.treeListData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumn1 });
            this.treeListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListData.KeyFieldName = "U_ID";
            this.treeListData.Location = new System.Drawing.Point(0, 34);
            this.treeListData.Name = "treeListData";
            this.treeListData.OptionsBehavior.Editable = false;
            this.treeListData.ParentFieldName = "N_PARENT";
            this.treeListData.RootValue = -1;
            this.treeListData.Size = new System.Drawing.Size(209, 500);
            this.treeListData.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "栏目标题";
            this.treeListColumn1.FieldName = "S_CODE";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // labelControlOk
            // 
            this.labelControlOk.Appearance.Image = eldaVex.Properties.Resources.a89POihDsd;
            this.labelControlOk.Appearance.Options.UseImage = true;
            this.labelControlOk.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlOk.Location = new System.Drawing.Point(0, 0);
            this.labelControlOk.Name = "labelControlOk";
            this.labelControlOk.Size = new System.Drawing.Size(20, 20);
            this.labelControlOk.TabIndex = 0;
            // 
            // ControlGoodsType
            // 
            this.Size = new System.Drawing.Size(100, 21);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKeyWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Wraps a GridLookUpEdit so the editor holds a code column as its value but shows a name from
 * another column, and lets typed names be added as new rows. The constructor configures the
 * editor, adds a clear button and subscribes the display-text, button, new-value and focus
 * handlers, then stores the wrapper in the editor's Tag. Callers add columns with AddColumn, which
 * sums their widths, and then call SetDataSource, which sizes the popup from that width and the
 * row count. Typed names that are not found become rows with negative codes when AllowInputNew is
 * set, and SaveNewData later passes ObjArgSave to SaveNewHandler. Reset removes the handlers, the
 * clear button and the columns.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace ZalneNex.Dev.Temp
{
    /// <summary>
    /// ユーザコード検索モードのリポジトリアイテム用
    /// </summary>
    public class DevGridLookUpEditList
    {
        /// <summary>
        /// 新規追加のハンドラ
        /// </summary>
        public DeleSaveNew SaveNewHandler;
        /// <summary>
        /// 新規追加のハンドラ型
        /// </summary>
        /// <param name="gridLookUpEdit">登録対象のgridLookUpEdit</param>
        /// <param name="argSave">登録用データ</param>
        /// <returns>登録に成功した場合 true</returns>
        public delegate bool DeleSaveNew(GridLookUpEdit gridLookUpEdit, Object argSave);

        /// <summary>
        /// 新規追加用のデータオブジェクト
        /// </summary>
        public object ObjArgSave { get; set; }

        /// <summary>
        /// リストを表示する最大行数
        /// </summary>
        protected readonly int MAX_DISPLAY_ROW_COUNT;

        /// <summary>
        /// 新規追加を許可するか
        /// </summary>
        public bool AllowInputNew { get; set; }

        /// <summary>
        /// 値がない時用の表示文字列
        /// </summary>
        public string NullText
        {
            set
            {
                lookUpEdit.Properties.NullText = value;
            }
            get
            {
                return lookUpEdit.Properties.NullText as string;
            }
        }
        /// <summary>
        /// コード列の列名
        /// </summary>
        public string ValueMember
        {
            set
            {
                lookUpEdit.Properties.ValueMember = value;
            }
            get
            {
                return lookUpEdit.Properties.ValueMember;
            }
        }
        /// <summary>
        /// 検索対象となる列名
        /// </summary>
        public string DisplayMember
        {
            set
            {
                lookUpEdit.Properties.DisplayMember = value;
            }
            get
            {
                return lookUpEdit.Properties.DisplayMember;
            }
        }
        /// <summary>
        /// 2つ目の予備の列名
        /// </summary>
        public string DisplayMember2 { get; set; }

        /// <summary>対象のグリッドルックアップ</summary>
        protected DevExpress.XtraEditors.GridLookUpEdit lookUpEdit;

        /// <summary>
        /// データソースセット
        /// </summary>
        /// <param name="dt">データソース</param>
        public void SetDataSource(DataTable dt)
        {
            // Call this after every AddColumn call, because Resize reads the summed column width;
            // dt must not be null, since Resize reads its row count.
            lookUpEdit.Properties.DataSource = dt;
            Resize();
        }

        /// <summary>
        /// コントロールのサイズをリサイズして
        /// 表示行数を調整する
        /// </summary>
        protected void Resize()
        {
            int nCount;
            // Height is 25 per row plus 25, capped at 10 rows: 3 rows give 3 * 25 + 25 = 100, and
            // 30 rows give 10 * 25 + 25 = 275. Width is the column total plus 40, so columns of
            // 100 and 150 give 290.
            nCount = (lookUpEdit.Properties.DataSource as DataTable).Rows.Count;

            if (nCount > MAX_DISPLAY_ROW_COUNT)
            {
                nCount = MAX_DISPLAY_ROW_COUNT;
            }
            int nHeight = nCount * 25 + 25;
            lookUpEdit.Properties.PopupFormSize = new Size(m_nFormWidth + 40, nHeight);
        }

        /// <summary>
        /// ポップアップ時の幅
        /// </summary>
        private int m_nFormWidth;
        /// <summary>
        /// 選択時の色
        /// </summary>
        protected Color m_colorInit;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="edit">初期化対象のルックアップ</param>
        public DevGridLookUpEditList(GridLookUpEdit edit)
        {
            lookUpEdit = edit;

            // The readonly row limit can only be assigned here, and it must be set before
            // SetDataSource calls Resize.
            MAX_DISPLAY_ROW_COUNT = 10;
            // Text colour used when a value is present; ChangeForeColor switches to gray when the
            // value is null.
            m_colorInit = Color.Black;

            // Sets the default members, the clear button, the grid options and the event
            // subscriptions that Reset later removes.
            InitLookUpEdit();

            // The wrapper is reachable from the editor through Tag until Reset clears it.
            lookUpEdit.Tag = this;
        }

        /// <summary>
        /// 新規追加した場合の登録処理を行う
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Returns false without calling the handler when new input is not allowed.
            if (AllowInputNew == false)
            {
                return false;
            }

            // Returns true only when a handler is set and it reports success; a missing handler
            // counts as failure.
            if (SaveNewHandler != null && SaveNewHandler(lookUpEdit, ObjArgSave) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 追加前の状態にする
        /// </summary>
        public void Reset()
        {
            ObjArgSave = null;
            AllowInputNew = false;

            // データソースの設定
            lookUpEdit.Properties.DataSource = null;
            // Clearing the data source first means the display-text handler returns early until it
            // is unsubscribed below.
            lookUpEdit.EditValue = null;

            // イベントハンドラ削除
            lookUpEdit.Tag = null;
            // Removing a new delegate instance works because delegates compare equal by target and
            // method, so each handler subscribed in InitLookUpEdit is detached.
            lookUpEdit.CustomDisplayText -= new CustomDisplayTextEventHandler(lookUpEdit_CustomDisplayText);
            lookUpEdit.ButtonClick -= new ButtonPressedEventHandler(lookUpEdit_ButtonClick);
            lookUpEdit.ProcessNewValue -= new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);
            (lookUpEdit.Properties.View as GridView).FocusedRowChanged -= new FocusedRowChangedEventHandler(lookUpEdit_FocusedRowChanged);
            SaveNewHandler = null;

            // 追加したボタンの削除
            lookUpEdit.Properties.Buttons.RemoveAt(1);

            // リスアイテムの解放
            (lookUpEdit.Properties.View as GridView).Columns.Clear();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        protected void InitLookUpEdit()
        {
            // These defaults can be replaced afterwards through the NullText, ValueMember and
            // DisplayMember properties.
            lookUpEdit.Properties.NullText = "選択してください";

            // valueのメンバ
            lookUpEdit.Properties.ValueMember = "cUserCd";

            // 検索対象のメンバ
            lookUpEdit.Properties.DisplayMember = "cUser";

            // コンボボックスでないテキストエリアでの入力を可能にする
            lookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            (lookUpEdit.Properties as RepositoryItemGridLookUpEdit).AutoComplete = false;

            // クリア用ボタン追加
            EditorButton b = new EditorButton(ButtonPredefines.Right, "");
            // The clear button goes after the editor's existing button, so it sits at index 1 when
            // the editor has one button. The click handler and Reset both rely on that index.
            lookUpEdit.Properties.Buttons.Add(b);
            lookUpEdit.ButtonClick += new ButtonPressedEventHandler(lookUpEdit_ButtonClick);

            // grid定義
            GridView view = lookUpEdit.Properties.View as GridView;

            // Only columns added through AddColumn appear, so the code column stays hidden unless
            // added on purpose.
            view.OptionsBehavior.AutoPopulateColumns = false;       // コードが表示されないようにする
            // Keeps each column at the width given to AddColumn, so the popup width that Resize
            // computes matches the grid.
            view.OptionsView.ColumnAutoWidth = false;

            // Lets the clear button and empty input leave EditValue null, which then shows
            // NullText in gray.
            lookUpEdit.Properties.AllowNullInput = DefaultBoolean.True;

            // 新規追加ハンドラ
            lookUpEdit.ProcessNewValue += new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);

            // 先頭行へのフォーカス
            view.FocusedRowChanged += new FocusedRowChangedEventHandler(lookUpEdit_FocusedRowChanged);

            // 表示テキストを名称にする
            lookUpEdit.CustomDisplayText += new CustomDisplayTextEventHandler(lookUpEdit_CustomDisplayText);
        }

        /// <summary>
        /// skinの色変更
        /// </summary>
        protected void ChangeForeColor(bool bNullColor)
        {
            // Gray marks the null-text state; any other value uses m_colorInit.
            lookUpEdit.ForeColor = bNullColor ? Color.Gray : m_colorInit;
        }

        /// <summary>
        /// 新規追加時
        /// </summary>
        protected virtual void lookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // The editor raises this when typed text matches no list entry; nothing is added
            // unless new input is allowed.
            if (AllowInputNew == false)
            {
                return;
            }

            // 未入力の場合
            if (e.DisplayValue.ToString().Trim() == "")
            {
                return;
            }

            // DisplayMember2 must name a column of this table, because both the search and the new
            // row below use it.
            DataTable dt = lookUpEdit.Properties.DataSource as DataTable;

            // データソースが空の場合
            if (dt == null)
            {
                return;
            }

            // Compares the trimmed text exactly against DisplayMember2. On a match the code
            // replaces EditValue only while EditValue still holds the typed string, and no row is
            // added.
            foreach (DataRow dr in dt.Rows)
            {
                // 同じ名称が既にある場合はそのコードを選択
                if (dr[this.DisplayMember2].ToString() == e.DisplayValue.ToString().Trim())
                {
                    if (lookUpEdit.EditValue is string)
                    {
                        lookUpEdit.EditValue = dr[lookUpEdit.Properties.ValueMember];
                    }
                    return;
                }
            }
            // 追加
            DataRow drNew = dt.NewRow();
            // The new code is minus one more than the row count: with 4 rows the new row gets -5.
            // The same text goes into both name columns.
            drNew[lookUpEdit.Properties.ValueMember] = -(dt.Rows.Count + 1);
            drNew[lookUpEdit.Properties.DisplayMember] = e.DisplayValue.ToString();
            drNew[this.DisplayMember2] = e.DisplayValue.ToString();
            dt.Rows.Add(drNew);
            // Marks the typed value as accepted so the editor keeps it instead of rejecting the
            // new text.
            e.Handled = true;
        }

        /// <summary>
        /// カラム追加
        /// </summary>
        public GridColumn AddColumn(string strField, int nWidth, string strCaption)
        {
            // Defaults to a plain column with no number formatting.
            return this.AddColumn(strField, nWidth, strCaption, false);
        }

        /// <summary>
        /// カラム追加
        /// </summary>
        public GridColumn AddColumn(string strField, int nWidth, string strCaption, bool bMoney)
        {
            GridColumn col;
            col = lookUpEdit.Properties.View.Columns.Add();
            // Using the count after the add places each new column last in visible order.
            col.VisibleIndex = lookUpEdit.Properties.View.Columns.Count;
            col.Visible = true;
            col.Caption = strCaption;
            col.FieldName = strField;               // view名としてDBの対象カラムを指定

            if(bMoney == true)
            {
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Shows money as a whole number with group separators, for example 1234567 as
                // 1,234,567 in an English culture.
                col.DisplayFormat.FormatString = "n0";
            }
            col.Width = nWidth;
            // The width total only grows here; Resize adds 40 to it for the popup width.
            this.m_nFormWidth += nWidth;        // ポップアップ幅更新

            return col;
        }

        /// <summary>
        /// ボタンが押された時
        /// </summary>
        private void lookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the added button at index 1 clears the value; other buttons keep their default
            // behaviour.
            if (e.Button == lookUpEdit.Properties.Buttons[1])
            {
                lookUpEdit.EditValue = null;
            }
        }

        /// <summary>
        /// 表示テキストを名称にする
        /// </summary>
        private void lookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            DataTable dt;

            dt = lookUpEdit.Properties.DataSource as DataTable;
            // With no DataTable bound, the editor's own text is left unchanged.
            if (dt == null )
            {
                return;
            }

            // 空欄
            if (e.Value == null)
            {
                // NULLは灰色
                ChangeForeColor(true);
                // A null value keeps NullText and only turns the text gray.
                return;
            }

            // 通常
            ChangeForeColor(false);

            // Finds the row whose DisplayMember value equals the current text ignoring case and
            // shows that row's DisplayMember2 value instead; for example, "abc" matches the text
            // "ABC". With no match the text stays as it is.
            foreach (DataRow r in dt.Rows)
            {
                // 見た目だけ名称（※値はコード）
                if (r[this.DisplayMember].ToString().ToUpper() == e.DisplayText.ToUpper())
                {
                    e.DisplayText = r[this.DisplayMember2].ToString();
                    return;
                }
            }
        }

        /// <summary>
        /// フォーカス行がない場合は先頭行にする
        /// </summary>
        private void lookUpEdit_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView v = lookUpEdit.Properties.View as GridView;

            // A negative handle means no data row is focused, so the first row is focused whenever
            // the grid has rows.
            if (e.FocusedRowHandle < 0)
            {
                if (v.RowCount > 0)
                {
                    v.FocusedRowHandle = 0;
                }
            }
        }
    }
}

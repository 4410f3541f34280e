/*
 * Wraps single WinForms, DevExpress, database and arithmetic operations in static methods that
 * take loosely typed object arguments, cast each one to the concrete type it needs and forward the
 * call. Each wrapper is marked NoInlining, so the JIT keeps it as a separate call rather than
 * folding it into its caller. Because the casts are explicit, an argument of the wrong runtime
 * type compiles but throws InvalidCastException when the wrapper runs. The methods keep no state
 * of their own: shared state lives only in the Instance members some of them return and in the
 * controls and models passed in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace eldaVex.Member
{
    public partial class dlgMember : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// The form wrappers cast to Form, so any Form subclass, XtraForm included, is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        /// <summary>
        /// A null name passes the string cast; an object that is not a string throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// Subscribes with +=, so each call adds another subscription; calling it twice on one form
        /// makes the handler run twice on every Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Closes the batch of changes opened by a matching BeginInit on the same component; a
        /// component that does not implement ISupportInitialize fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout true, layout requests held back since SuspendLayout are applied at
        /// once; with false they wait for the next layout pass or an explicit PerformControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same as ResumeControlLayout but requires an XtraForm, so a plain Form throws
        /// InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Accepts any dlgBaseAddEdit subclass, dlgMember included, and writes the EditID it
        /// inherits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditId(object dialog, int value)
        {
            ((eldaVex.Temp.dlgBaseAddEdit)dialog).EditID = value;
        }

        /// <summary>
        /// Blocks the caller until the form closes and returns the DialogResult it closed with,
        /// such as a value assigned through SetDialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitAutoSelectDay(object dateEdit)
        {
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay((DateEdit)dateEdit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitMemberTypeInfo(object comboBox)
        {
            eldaVex.Data.ThisPublic.InitMemberTypeInfo((ComboBoxEdit)comboBox);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Returns the Array from Enum.GetValues as object, ordered by underlying value; a type
        /// that is not an enum throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumValues(Type type)
        {
            return Enum.GetValues(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)repositoryItem).Items;
        }

        /// <summary>
        /// Returns the index the item was given, so the first item added to an empty collection
        /// yields 0, a value SetSelectedIndex can take.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object comboBox, int index)
        {
            ((ComboBoxEdit)comboBox).SelectedIndex = index;
        }

        /// <summary>
        /// Reads the same 生日提醒2 property that SetBirthdayReminder writes, so a value read here can
        /// be written back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static eldaVex.Data.BirthdayInformType GetBirthdayReminder(object member)
        {
            return ((eldaVex.Data.Model.MemberInfo)member).生日提醒2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedItem(object comboBox, object item)
        {
            ((ComboBoxEdit)comboBox).SelectedItem = item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static eldaVex.Data.InfoStatus GetStatusType(object member)
        {
            return ((eldaVex.Data.Model.MemberInfo)member).StatusType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkEdit, bool value)
        {
            ((CheckEdit)checkEdit).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalcValue(object calcEdit, decimal value)
        {
            ((CalcEdit)calcEdit).Value = value;
        }

        /// <summary>
        /// Decimal scales add under multiplication: Multiply(2.5m, 4m) returns 10.0m. Like Add and
        /// Subtract, a result beyond decimal's range throws OverflowException instead of wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RoundCalcEdit(object calcEdit)
        {
            return ZalneNex.Dev.DevFunc.Round((CalcEdit)calcEdit);
        }

        /// <summary>
        /// Subtract(5.00m, 1.5m) returns 3.50m, keeping the larger scale of the two operands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Subtract(decimal left, decimal right)
        {
            return left - right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCalcValue(object calcEdit)
        {
            return ((CalcEdit)calcEdit).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Add(decimal left, decimal right)
        {
            return left + right;
        }

        /// <summary>
        /// Returns HelpManager.Instance as object; AddHelp and AddHelpClick cast it back, so
        /// whatever is passed to them must be a HelpManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTipInfo(object control)
        {
            ZalneNex.Dev.Help.TipManager.SetTipInfo((BaseControl)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataMgrSql()
        {
            return eldaVex.Data.DataMgrSql.Instance;
        }

        /// <summary>
        /// BeginTransaction, CommitTransaction and RollbackTransaction cast to ZalneNex.Db.SqlConn,
        /// whereas RollbackSqlite casts to ZalneNex.Db.Sqlite; handing one wrapper a connection of
        /// the other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object connection)
        {
            ((ZalneNex.Db.SqlConn)connection).BeginTrans();
        }

        /// <summary>
        /// Returns the int from DataCRUD.SaveMemberInfo unchanged; the argument must be a
        /// MemberInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int SaveMemberInfo(object member)
        {
            return eldaVex.Data.DataCRUD.SaveMemberInfo((eldaVex.Data.Model.MemberInfo)member);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object connection)
        {
            ((ZalneNex.Db.SqlConn)connection).Commit();
        }

        /// <summary>
        /// Returns dlg_trans_main.Instance as object; RefreshAllForms casts it back to
        /// dlg_trans_main.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTransMain()
        {
            return dlg_trans_main.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllForms(object mainForm)
        {
            ((dlg_trans_main)mainForm).RefreshAllForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataMgr()
        {
            return eldaVex.Data.DataMgr.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackSqlite(object connection)
        {
            ((ZalneNex.Db.Sqlite)connection).Rollback();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        /// <summary>
        /// On a form shown through ShowFormDialog, assigning any value other than None closes it
        /// and makes that call return the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object connection)
        {
            ((ZalneNex.Db.SqlConn)connection).Rollback();
        }

        /// <summary>
        /// Returns the bool from DevFunc.TextEditMsgEmpty unchanged; the editor must be a TextEdit
        /// or a subclass of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEditMsgEmpty(object textEdit, object caption)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((TextEdit)textEdit, (string)caption);
        }

        /// <summary>
        /// Returns Control.Text as object; TrimText, ReplaceChar and TextNotEqual cast such values
        /// back to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// A null text throws NullReferenceException; "  abc " becomes "abc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Passes the three strings and the id through to SqlConn.IsExist and returns its int
        /// unchanged; each string argument must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IsExist(object connection, object table, object where, object column, int id)
        {
            return ((ZalneNex.Db.SqlConn)connection).IsExist((string)table, (string)where, (string)column, id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TextEditMsgError(object textEdit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((TextEdit)textEdit, (string)message);
        }

        /// <summary>
        /// Compares by ordinal value and case-sensitively: "abc" against "ABC" returns true, and
        /// null against an empty string also returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBoxEdit)comboBox).SelectedItem;
        }

        /// <summary>
        /// Returns EditValue uncast, so callers must convert it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object edit)
        {
            return ((BaseEdit)edit).EditValue;
        }

        /// <summary>
        /// Calendar.ToDateTime throws ArgumentOutOfRangeException for parts outside the calendar's
        /// range, such as month 13 or day 31 in a 30-day month.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime CalendarToDateTime(object calendar, int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            return ((System.Globalization.Calendar)calendar).ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentMethod()
        {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }

        /// <summary>
        /// The cast to string[] accepts a null array but rejects an object[] even when every
        /// element is a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ShowLog(object exception, object method, object args)
        {
            return ZalneNex.PublicFunc.ShowLog((Exception)exception, (System.Reflection.MethodBase)method, (string[])args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPinyinCode(object text)
        {
            return ZalneNex.PublicFunc.Get拼音简码((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBirthdayReminder(object member, eldaVex.Data.BirthdayInformType value)
        {
            ((eldaVex.Data.Model.MemberInfo)member).生日提醒2 = value;
        }

        /// <summary>
        /// Reads the same Checked property SetChecked writes, so the two round-trip a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        /// <summary>
        /// Replaces every occurrence, not just the first: ReplaceChar("a,b,c", ',', ';') returns
        /// "a;b;c".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceChar(object text, char oldChar, char newChar)
        {
            return ((string)text).Replace(oldChar, newChar);
        }

        /// <summary>
        /// Divide(10m, 4m) returns 2.5m; a zero right operand throws DivideByZeroException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Divide(decimal left, decimal right)
        {
            return left / right;
        }

        /// <summary>
        /// Forwards to DlMath.Round with no precision argument and returns its result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundAmount(decimal value)
        {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        /// <summary>
        /// Decimal equality ignores scale, so AmountEquals(1.0m, 1.00m) is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AmountEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// AmountLessOrEqual and AmountGreater are exact complements: for any pair exactly one is
        /// true, and (3m, 3m) gives true here and false there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AmountLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AmountGreater(decimal left, decimal right)
        {
            return left > right;
        }
    }
}

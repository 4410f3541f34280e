/*
 * Thin static forwarders used by the goods dialog. Each one takes its arguments mostly as object,
 * casts them to the concrete type its target expects, and then makes a single call, property read,
 * conversion or comparison. The targets are the .NET framework, DevExpress editors, or the
 * application's data and utility classes. The wrappers keep no state of their own; anything shared
 * is either passed in by the caller or is a singleton they return as object, such as the help
 * manager or the SQL manager. Each is marked NoInlining so it remains a separate call frame. A
 * wrong runtime type throws InvalidCastException at the cast, and a null receiver throws
 * NullReferenceException when its member is used.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    public partial class dlgGoods : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Close releases the stream passed in. A null argument passes the cast and then throws on
        /// the call, so it is not ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseStream(object e)
        {
            ((System.IO.Stream)e).Close();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentMethodBase()
        {
            // GetCurrentMethod reports the method that is running, which is this wrapper and not
            // its caller. NoInlining keeps the wrapper as its own frame.
            return System.Reflection.MethodBase.GetCurrentMethod();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ShowExceptionLog(object e, object f, object m)
        {
            // Casts the three arguments to Exception, MethodBase and string[] in that order and
            // returns ShowLog's result boxed as object.
            return ZalneNex.PublicFunc.ShowLog((System.Exception)e, (System.Reflection.MethodBase)f, (string[])m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetJpegFormat()
        {
            // Returned as object so it can go straight into SaveImageToStream, whose third
            // parameter is cast back to ImageFormat.
            return System.Drawing.Imaging.ImageFormat.Jpeg;
        }
        /// <summary>
        /// Image.Save writes the encoded image starting at the stream's current position. With the
        /// format from GetJpegFormat, the stream receives JPEG bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveImageToStream(object e, object f, object m)
        {
            ((System.Drawing.Image)e).Save((System.IO.Stream)f, (System.Drawing.Imaging.ImageFormat)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStreamBuffer(object e)
        {
            // GetBuffer hands back the MemoryStream's internal array without copying it, so the
            // array can be longer than the data written; only the first Length bytes are stream
            // content. It throws UnauthorizedAccessException for a MemoryStream built over an
            // array whose buffer is not publicly visible.
            return ((System.IO.MemoryStream)e).GetBuffer();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowCustomFieldDialog()
        {
            // The dialog's bool result comes back unchanged; this wrapper adds no handling of its
            // own.
            return dlgCustomField.Show();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadCustomField()
        {
            eldaVex.Data.DataCRUD.GetCustomField();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object e, object f)
        {
            // The string overload of Concat treats null as empty, so ("x", null) gives "x". A
            // non-string argument throws at the cast rather than being converted.
            return string.Concat((string)e, (string)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowMultiCodeDialog(object e, object f, object m)
        {
            // All three arguments must be strings or null; the bool result of the dialog is
            // returned as is.
            return dlgMultiCode.Show((string)e, (string)f, (string)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int QueryBarCodePrefix()
        {
            return eldaVex.Data.DataCRUD.GetBarCodePrifix();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int QueryLastBarCodeNo()
        {
            return eldaVex.Data.DataCRUD.GetLastBarCodeNo();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object BuildEan13Code(int nPrefix, int nNo)
        {
            // Passes the two ints through unchanged and boxes the returned code as object.
            return eldaVex.Data.ThisPublic.GetEAN13Code(nPrefix, nNo);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowBarCodeNoSetupDialog()
        {
            dlgBarCodeNoSetup.Show();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowGoodsNoSetupDialog()
        {
            dlgGoodsNoSetup.Show();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int QueryLastGoodsNo()
        {
            return eldaVex.Data.DataCRUD.GetLastGoodsNo();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            // The singleton comes back as object. AddHelp and AddHelpClick cast it back to
            // HelpManager, so only that instance may be passed to them.
            return ZalneNex.Utility.HelpManager.Instance;
        }
        /// <summary>
        /// The control or item in f is forwarded untyped; only the manager and the HelpType are
        /// typed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddHelp(object e, object f, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)e).Add(f, htType);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object e, object f, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)e).AddClick(f, htType);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e)
        {
            // KeyCode holds the key alone with the modifier flags stripped, so Ctrl+S yields
            // Keys.S.
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsEditorActiveOf(object e)
        {
            return ((DevExpress.XtraEditors.BaseEdit)e).IsEditorActive;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object f)
        {
            // The object overload of Concat calls ToString on each non-null argument and treats
            // null as empty, so (5, null) gives "5".
            return string.Concat(e, f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteConsoleLine(object e)
        {
            // The argument is cast to string first, so any other object throws instead of being
            // printed through ToString.
            System.Console.WriteLine((string)e);
        }
        /// <summary>
        /// The parser object and the KeyEventArgs are both cast back here before the key is handed
        /// on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ParseKeyDownWith(object e, object f)
        {
            ((DevKeyDownParser)e).ParseKeyDown((System.Windows.Forms.KeyEventArgs)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetComboSelectedIndex(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int SaveSupplier(object e)
        {
            // The string result of the cast is saved as is, and the int returned by
            // SaveSupplierInfo is passed straight back.
            return eldaVex.Data.DataCRUD.SaveSupplierInfo((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSqlManager()
        {
            // The manager singleton is returned as object, with no cast on the way out.
            return eldaVex.Data.DataMgrSql.Instance;
        }
        /// <summary>
        /// The three transaction wrappers act only on the connection object they are given. Commit
        /// and rollback therefore reach the transaction that BeginTransaction opened only when the
        /// same object is passed to each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object e)
        {
            ((ZalneNex.Db.SqlConn)e).BeginTrans();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int SaveGoods(object e, object f)
        {
            // The GoodsInfo comes first and the string second; the int from SaveGoodsInfo is
            // returned untouched.
            return eldaVex.Data.DataCRUD.SaveGoodsInfo((eldaVex.Data.Model.GoodsInfo)e, (string)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveGoodsNoAndBarCodeOf(object e, object f, object m)
        {
            // The argument order here is string, string, GoodsInfo, which is the reverse of
            // SaveGoods, where the GoodsInfo comes first.
            SaveGoodsNoAndBarCode((string)e, (string)f, (eldaVex.Data.Model.GoodsInfo)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object e)
        {
            ((ZalneNex.Db.SqlConn)e).Commit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTransMain()
        {
            // Returns the main window singleton as object; RefreshAllForms casts it back to
            // dlg_trans_main.
            return dlg_trans_main.Instance;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshAllForms(object e)
        {
            ((dlg_trans_main)e).RefreshAllForm();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowSuccessMessage(object e)
        {
            // The message must be a string or null; any other type throws at the cast before
            // anything is shown.
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectControl(object e)
        {
            ((System.Windows.Forms.Control)e).Select();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteLog(eldaVex.Data.LogType logType, object e)
        {
            // The LogType arrives typed, and only the message is cast from object.
            eldaVex.Data.DataCRUD.SaveLog(logType, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object e)
        {
            ((ZalneNex.Db.SqlConn)e).Rollback();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowErrorMessage(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StoreLastGoodsNo()
        {
            eldaVex.Data.DataCRUD.SaveLastGoodsNo();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StoreLastBarCodeNo()
        {
            eldaVex.Data.DataCRUD.SaveLastBarCodeNo();
        }
        /// <summary>
        /// Setting DialogResult on a form shown modally with ShowDialog closes it and makes
        /// ShowDialog return that value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, System.Windows.Forms.DialogResult f)
        {
            ((System.Windows.Forms.Form)e).DialogResult = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object f, object m)
        {
            // Three-string Concat, with null treated as empty: ("A", null, "C") gives "AC".
            return string.Concat((string)e, (string)f, (string)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckTextEmpty(object e, object f)
        {
            // Returns the bool from TextEditMsgEmpty unchanged; the second argument is the message
            // text.
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((DevExpress.XtraEditors.TextEdit)e, (string)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit)e).Checked;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetCalcValue(object e)
        {
            // CalcEdit.Value is read as a decimal exactly as entered, with no rounding at this
            // point.
            return ((DevExpress.XtraEditors.CalcEdit)e).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLessOrEqual(decimal e, decimal f)
        {
            // Decimal comparisons look at numeric value and ignore scale, so 2.50m <= 2.5m is
            // true. The same holds for AreEqual, IsLess and IsGreater.
            return e <= f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowTextError(object e, object f)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)e, (string)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CheckExists(object e, object f, object m, object o, int ar)
        {
            // The connection and three strings are cast back, while the int passes through. The
            // int result of IsExist is returned as is.
            return ((ZalneNex.Db.SqlConn)e).IsExist((string)f, (string)m, (string)o, ar);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGoodsTypeId(object e)
        {
            // Reads the ID property of the goods-type control after casting the object back.
            return ((ZalneNex.Dev.Temp.ControlGoodsType)e).ID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPinyinInitials(object e)
        {
            return ZalneNex.Utility.JianPin2.GetJP((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundValue(decimal e)
        {
            // The one-argument and two-argument Round overloads are wrapped separately;
            // RoundToDigits passes the digit count f through.
            return ZalneNex.Utility.DlMath.Round(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboSelectedItem(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedItem;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object e)
        {
            // EditValue is returned as the raw object the editor holds, without any conversion.
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt32(decimal e)
        {
            // The explicit decimal-to-int conversion truncates toward zero, so 3.9m gives 3 and
            // -3.9m gives -3. Values outside the Int32 range throw OverflowException even in
            // unchecked code.
            return (int)e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundToDigits(decimal e, int f)
        {
            return ZalneNex.Utility.DlMath.Round(e, f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadMultiCode(object e, object f)
        {
            return eldaVex.Data.DataCRUD.GetMultiCode((string)e, (string)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object e, object f, object m)
        {
            // Replace swaps every ordinal occurrence, so ("a-b-c", "-", "") gives "abc". An empty
            // old value throws ArgumentException, a null old value throws ArgumentNullException,
            // and a null new value removes the matches.
            return ((string)e).Replace((string)f, (string)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFileExtension(object e)
        {
            // The extension keeps its dot and its case, so "img.JPG" gives ".JPG". A name without
            // an extension gives an empty string, and null gives null.
            return System.IO.Path.GetExtension((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static long GetStreamLength(object e)
        {
            // Length throws NotSupportedException for a stream that cannot seek.
            return ((System.IO.Stream)e).Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ReadStream(object e, object f, int m, int o)
        {
            // Read can store fewer bytes than the count o, and it returns 0 at the end of the
            // stream. A single call therefore need not fill the buffer; the result is the number
            // of bytes written from offset m onward.
            return ((System.IO.Stream)e).Read((byte[])f, m, o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreEqual(decimal e, decimal f)
        {
            // Equality is numeric, so 1.0m == 1.00m is true even though the two values have
            // different scales.
            return e == f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal CalcProfitRate(decimal dcCost, decimal dcPrice)
        {
            // Cost comes first and price second; swapping them changes the result passed back from
            // CalcProfitPercent.
            return eldaVex.Data.ThisPublic.CalcProfitPercent(dcCost, dcPrice);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLess(decimal e, decimal f)
        {
            return e < f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ToDouble(decimal e)
        {
            // A decimal converted to double can lose digits, because double keeps roughly 15 to 17
            // significant digits against decimal's 28 to 29.
            return (double)e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(long e)
        {
            // Every long fits in a decimal exactly, so a stream length converted here loses
            // nothing.
            return (decimal)e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreater(decimal e, decimal f)
        {
            return e > f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsRepositoryReadOnly(object e)
        {
            // Reads ReadOnly from the repository item's settings after casting the object back to
            // RepositoryItem.
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).ReadOnly;
        }
    }
}

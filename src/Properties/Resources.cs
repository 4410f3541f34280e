/*
 * Serves UI text and images as static members. Each string property returns a fixed literal. Every
 * image member, whether property or method, returns the result of Blank(). No image is cached, so
 * each read allocates a new GDI+ bitmap that then belongs to the caller.
 */
using System.Drawing;

namespace eldaVex.Properties
{
    /// <summary>
    /// 程序的资源：提示文字，以及图片。原图不在源码里，这里每个都是一张空白占位图（16x16，透明）。
    /// 名字是乱码的是混淆后的取图函数，调用处按原样保留。
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Each string is a getter over a literal rather than a field, so a read costs a call but
        /// always yields the same interned string.
        /// </summary>
        public static string Btn_Add { get { return "添加"; } }
        public static string Btn_OK { get { return "确定"; } }
        public static string Gender_Male { get { return "男"; } }
        public static string Gender_Female { get { return "女"; } }
        /// <summary>
        /// The message texts are complete and contain no format placeholders, so they are shown as
        /// returned.
        /// </summary>
        public static string Msg_Confirm_Delete { get { return "确定要删除选中的记录吗？"; } }
        public static string Msg_DataDelete_OK { get { return "删除成功"; } }
        public static string Msg_EditFailed { get { return "保存失败"; } }
        /// <summary>
        /// The leading and trailing spaces are part of the text, so "A" + Msg_EditTo + "B" gives "A
        /// 改为 B".
        /// </summary>
        public static string Msg_EditTo { get { return " 改为 "; } }
        public static string Msg_NameIsExist { get { return "名称已存在"; } }
        public static string Msg_NameNotEmpty { get { return "名称不能为空"; } }
        public static string CustomDate { get { return "自定义"; } }
        public static string SelectGoodsToReview { get { return "请选择要查看的记录"; } }
        public static string SelectedGoodsInvalid { get { return "所选单据"; } }
        public static string CanNotDelete { get { return "已审核，不能删除"; } }
        public static string DeleteFailed { get { return "删除失败"; } }
        public static string Msg_ResourceNoExists { get { return "记录不存在"; } }
        /// <summary>供应商列表（Report.dlgCustomerList4）的查询：列名即列表的字段，UseFlag 为整数</summary>
        public static string SupplierQuery { get { return "SELECT ID AS SupplierId, CardNo AS SupplierNo, Type AS SupplierType, Name AS SupplierName, Contact, Tel AS Phone, Phone AS Mobile, Address AS SupplierAddress, '' AS Fax, Email, '' AS BusinessScope, Bank, AccountNo AS Account, NULL AS FirstDate, '' AS Operator, Memo AS Remark, Status AS UseFlag FROM Supplier ORDER BY ID"; } }

        /// <summary>
        /// Every image member routes through here, so changing this one method changes all of them;
        /// new Bitmap(16, 16) uses the 32-bit ARGB pixel format and is never disposed by this
        /// class.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Because each get builds a new Bitmap, Resources.About == Resources.About is false, and
        /// code that compares images by reference never finds a match.
        /// </summary>
        public static Bitmap About { get { return Blank(); } }
        /// <summary>
        /// Identifiers made of Chinese characters are valid C# and must be referenced exactly as
        /// written.
        /// </summary>
        public static Bitmap 交班结算 { get { return Blank(); } }
        public static Bitmap 库存盘点 { get { return Blank(); } }
        public static Bitmap 商品积分设置 { get { return Blank(); } }
        /// <summary>
        /// Alarm and alarm further down are separate members because C# names are case-sensitive;
        /// the same holds for Help and help.
        /// </summary>
        public static Bitmap Alarm { get { return Blank(); } }
        /// <summary>
        /// A number in a name says nothing about size: ArrowDown16, down32 and up32 all return the
        /// same 16x16 bitmap.
        /// </summary>
        public static Bitmap ArrowDown16 { get { return Blank(); } }
        public static Bitmap ArrowLeft { get { return Blank(); } }
        public static Bitmap ArrowRight { get { return Blank(); } }
        public static Bitmap ArrowUp16 { get { return Blank(); } }
        public static Bitmap Backup { get { return Blank(); } }
        public static Bitmap Blank16 { get { return Blank(); } }
        public static Bitmap ButtonClose { get { return Blank(); } }
        public static Bitmap Close { get { return Blank(); } }
        public static Bitmap Customer225 { get { return Blank(); } }
        public static Bitmap Flag { get { return Blank(); } }
        public static Bitmap Help { get { return Blank(); } }
        public static Bitmap MoveLeft { get { return Blank(); } }
        public static Bitmap MoveLower { get { return Blank(); } }
        public static Bitmap MoveRight { get { return Blank(); } }
        public static Bitmap MoveUpper { get { return Blank(); } }
        /// <summary>
        /// NavImage1 to NavImage6 and NavItem1Image to NavItem6Image are separate members returning
        /// identical blank images.
        /// </summary>
        public static Bitmap NavImage1 { get { return Blank(); } }
        public static Bitmap NavImage2 { get { return Blank(); } }
        public static Bitmap NavImage3 { get { return Blank(); } }
        public static Bitmap NavImage4 { get { return Blank(); } }
        public static Bitmap NavImage5 { get { return Blank(); } }
        public static Bitmap NavImage6 { get { return Blank(); } }
        public static Bitmap NavItem1Image { get { return Blank(); } }
        public static Bitmap NavItem2Image { get { return Blank(); } }
        public static Bitmap NavItem3Image { get { return Blank(); } }
        public static Bitmap NavItem4Image { get { return Blank(); } }
        public static Bitmap NavItem5Image { get { return Blank(); } }
        public static Bitmap NavItem6Image { get { return Blank(); } }
        public static Bitmap OKGlyph_16x16 { get { return Blank(); } }
        public static Bitmap Restore { get { return Blank(); } }
        public static Bitmap StockIn { get { return Blank(); } }
        public static Bitmap StockOther { get { return Blank(); } }
        public static Bitmap StockOut { get { return Blank(); } }
        /// <summary>
        /// Assigning one member to several controls gives each control its own Bitmap object.
        /// </summary>
        public static Bitmap TopIcon { get { return Blank(); } }
        public static Bitmap a89POihDsd { get { return Blank(); } }
        public static Bitmap alarm { get { return Blank(); } }
        public static Bitmap arrow_left { get { return Blank(); } }
        public static Bitmap arrow_right { get { return Blank(); } }
        public static Bitmap btn_view_16 { get { return Blank(); } }
        public static Bitmap cancel { get { return Blank(); } }
        public static Bitmap cross { get { return Blank(); } }
        public static Bitmap delete16 { get { return Blank(); } }
        public static Bitmap detail { get { return Blank(); } }
        public static Bitmap down32 { get { return Blank(); } }
        public static Bitmap help { get { return Blank(); } }
        public static Bitmap helpx16 { get { return Blank(); } }
        public static Bitmap info { get { return Blank(); } }
        public static Bitmap left { get { return Blank(); } }
        public static Bitmap mTouch { get { return Blank(); } }
        public static Bitmap pic { get { return Blank(); } }
        public static Bitmap picture { get { return Blank(); } }
        public static Bitmap print1 { get { return Blank(); } }
        public static Bitmap right { get { return Blank(); } }
        public static Bitmap s_add { get { return Blank(); } }
        public static Bitmap s_camera { get { return Blank(); } }
        public static Bitmap s_exit { get { return Blank(); } }
        public static Bitmap s_new { get { return Blank(); } }
        public static Bitmap s_ok { get { return Blank(); } }
        public static Bitmap select { get { return Blank(); } }
        public static Bitmap tXQhF6QN9b { get { return Blank(); } }
        public static Bitmap up32 { get { return Blank(); } }
        public static Bitmap wiht_lbl { get { return Blank(); } }

        /// <summary>
        /// From here on the images are parameterless methods rather than properties, so callers
        /// write Resources.X(); turning one into a property, or back, breaks those calls.
        /// </summary>
        public static Bitmap CdWP4nhNAP() { return Blank(); }
        public static Bitmap Errv5bGSqE() { return Blank(); }
        public static Bitmap FOtd28HUgf() { return Blank(); }
        public static Bitmap FXUvnCYd5H() { return Blank(); }
        public static Bitmap GGjPE2MsT6() { return Blank(); }
        public static Bitmap GN9PFefGN2() { return Blank(); }
        /// <summary>
        /// GetButtonImage and GetPicture take no argument and return the same blank image as every
        /// other member.
        /// </summary>
        public static Bitmap GetButtonImage() { return Blank(); }
        public static Bitmap GetPicture() { return Blank(); }
        public static Bitmap ILbPiaWPaY() { return Blank(); }
        public static Bitmap JEVdiEiJf8() { return Blank(); }
        public static Bitmap LFEPRBZeVm() { return Blank(); }
        public static Bitmap MZAv6E3ndq() { return Blank(); }
        public static Bitmap MjPhxQ6U81() { return Blank(); }
        public static Bitmap PhAPoFCV1Y() { return Blank(); }
        public static Bitmap Q4TvqaOM0y() { return Blank(); }
        public static Bitmap QjMd6qJKX8() { return Blank(); }
        public static Bitmap RGtvey3s97() { return Blank(); }
        public static Bitmap RPsApnQsaE() { return Blank(); }
        public static Bitmap RVGAmpfkeV() { return Blank(); }
        public static Bitmap S7wASwfBxw() { return Blank(); }
        public static Bitmap SerAcxENcx() { return Blank(); }
        /// <summary>
        /// StockEqualImage and StockLowImage are distinct calls returning equal-looking but
        /// separate bitmaps.
        /// </summary>
        public static Bitmap StockEqualImage() { return Blank(); }
        public static Bitmap StockLowImage() { return Blank(); }
        public static Bitmap TZZv1ppGi4() { return Blank(); }
        public static Bitmap VL5dtJbX2o() { return Blank(); }
        public static Bitmap WMNdW5SjO6() { return Blank(); }
        public static Bitmap WTide5o6mN() { return Blank(); }
        public static Bitmap aOqAUrTjgh() { return Blank(); }
        public static Bitmap adlAHIc3tn() { return Blank(); }
        public static Bitmap agwAyN1HEl() { return Blank(); }
        public static Bitmap cdqvgEhIvH() { return Blank(); }
        public static Bitmap d1PP076StK() { return Blank(); }
        public static Bitmap ekdPBqmgUY() { return Blank(); }
        public static Bitmap elVvHaYJ7N() { return Blank(); }
        public static Bitmap gmivtu0Plq() { return Blank(); }
        public static Bitmap hMavVanIjS() { return Blank(); }
        public static Bitmap j1DdDC7lub() { return Blank(); }
        public static Bitmap jGwARvgChw() { return Blank(); }
        public static Bitmap jxoAlGXJrg() { return Blank(); }
        public static Bitmap kTIv71mNN2() { return Blank(); }
        public static Bitmap kf4AwyDdvn() { return Blank(); }
        public static Bitmap mNnvPoaeDo() { return Blank(); }
        public static Bitmap nPndvUnJVW() { return Blank(); }
        public static Bitmap niOvWsCTdl() { return Blank(); }
        public static Bitmap o3ZvrkE0P3() { return Blank(); }
        public static Bitmap oWMhiOKpw9() { return Blank(); }
        public static Bitmap p5UAIVUU9r() { return Blank(); }
        public static Bitmap pB4Ph9W7hZ() { return Blank(); }
        public static Bitmap qHeduFcR6E() { return Blank(); }
        public static Bitmap qd0AosXUXZ() { return Blank(); }
        public static Bitmap ryePm2odG7() { return Blank(); }
        public static Bitmap sm2PCt7kMx() { return Blank(); }
        public static Bitmap smDAr1lp07() { return Blank(); }
        public static Bitmap tcsv9DVhly() { return Blank(); }
        public static Bitmap vV5PjeSo3O() { return Blank(); }
        public static Bitmap vbhAG9uXVW() { return Blank(); }
        public static Bitmap wZEPxjUQNi() { return Blank(); }
        public static Bitmap wvWdbsCweV() { return Blank(); }
        public static Bitmap xX0va2c6kR() { return Blank(); }
        public static Bitmap xjsAOmB9DY() { return Blank(); }
        public static Bitmap xsIAAeW38t() { return Blank(); }
        public static Bitmap yJddgIwIFG() { return Blank(); }
        public static Bitmap yVWPLv9ukm() { return Blank(); }
        /// <summary>
        /// Disposing the bitmap returned here affects no other member, since no two calls share an
        /// instance.
        /// </summary>
        public static Bitmap yexP8JvflK() { return Blank(); }
    }
}

/*
 * Renders either a plain text string or a receipt layout to the configured receipt printer through
 * a System.Drawing PrintDocument, optionally showing it first in a preview dialog. The constructor
 * sets up the brush and default font, then Init selects the printer, attaches the PrintPage
 * handler and stores the text and mode. Print then either opens the preview or prints directly,
 * and both paths raise PrintPage, where the handler chooses a layout by PrintType. The receipt
 * layout in PrintPos reads its ticket, info, header and footer strings from static TicketBase and
 * SysCfg values, and stacks blocks down the page using the heights PrintOne returns. The static
 * Print creates a fresh instance for each call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using eldaVex.Properties;
using System.Windows.Forms;

namespace eldaVex.POS.Print
{
    /// <summary>
    /// Prints text and receipts on the receipt printer.
    /// </summary>
    public class DrivePrinter
    {
        #region fields

        /// <summary>
        /// Setting this rebuilds the font from the configured default face name at the given size
        /// with regular style; reading it returns the current font's size.
        /// </summary>
        public float FontSize
        {
            set { font = new Font(((SysCfg)SysCfg.Instance).m_strPrintFont_Default_Name, value); }
            get { return font.Size; }
        }

        /// <summary>
        /// 預覽窗口
        /// </summary>
        PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
        /// <summary>
        /// 文件
        /// </summary>
        PrintDocument printDocument = new PrintDocument();
        Brush brushPrint;
        Font font;
        RectangleF rectHeader;
        StringFormat format = new StringFormat();

        /// <summary>
        /// Drawn by the ptData and ptText modes; in ptPOS mode the receipt content comes from
        /// TicketBase instead.
        /// </summary>
        string strPrintText;
        PrintType _ptType;

        #endregion

        #region methods

        /// <summary>
        /// The brush and font are assigned before Init so they are ready when PrintPage fires. The
        /// font uses the configured default face and receipt default size.
        /// </summary>
        public DrivePrinter(string strTextToPrint, PrintType ptType)
        {
            brushPrint = Brushes.Black;
            font = new Font(((SysCfg)SysCfg.Instance).m_strPrintFont_Default_Name, (float)SysCfg.m_ReceiptPrinter_DefaultFontSize);

            this.rectHeader = new RectangleF(0, 0, 280, 20);

            Init(strTextToPrint, ptType);
        }

        /// <summary>
        /// 仅供print进行model数据的赋值
        /// </summary>
        protected void Init(string strTextToPrint, PrintType ptType)
        {
            #region Print Document

            // The printer name is resolved from the configured receipt printer name before any
            // print or preview call uses the document.
            printDocument.PrinterSettings.PrinterName = ZalneNex.Print.PublicFunc.GetPrinterEx(((SysCfg)SysCfg.Instance).m_ReceiptPrinter_Name);

            // PrintDocument_PrintPage runs for every page rendered, whether it is printed or
            // previewed.
            printDocument.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);

            #endregion

            // The preview is bound to the same document, so preview and print go through the same
            // PrintPage handler; zoom 1 shows the page at 100%.
            this.printPreviewDialog.Document = printDocument;
            this.printPreviewDialog.PrintPreviewControl.Zoom = 1d;

            this._ptType = ptType;

            this.strPrintText = strTextToPrint;
        }

        /// <summary>
        /// With true, the modal preview renders the page through PrintPage. With false, the
        /// document is sent straight to the printer.
        /// </summary>
        public void Print(bool bPreview)
        {
            if (bPreview == true)
            {
                printPreviewDialog.ShowDialog();
            }
            else
            {
                printDocument.Print();
            }
        }

        /// <summary>
        /// HasMorePages is never set, so each job prints a single page. The text is logged before
        /// any drawing takes place.
        /// </summary>
        private void PrintDocument_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Font fInfo;

            ZalneNex.PublicFunc.ShowLog(MethodBase.GetCurrentMethod(), new string[] { "", this.strPrintText });

            switch (_ptType)
            {
                case PrintType.ptData:
                    e.Graphics.DrawString(this.strPrintText, this.font, this.brushPrint, 0, 0);
                    break;
                case PrintType.ptPOS:
                    PrintPos(e, brushPrint);
                    break;
                case PrintType.ptText:
                    // Without the default-font setting, plain text uses the custom Info font,
                    // applying its configured name, size and bold flag.
                    if (SysCfg.m_bPrintDefaultFont)
                    {
                        e.Graphics.DrawString(this.strPrintText, this.font, this.brushPrint, 0, 0);
                    }
                    else
                    {
                        fInfo = new Font(SysCfg.m_ReceiptPrinter_CustomFont_Info_Name,
                            (float)SysCfg.m_ReceiptPrinter_CustomFont_Info_Size,
                            SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold ? FontStyle.Bold : FontStyle.Regular);

                        e.Graphics.DrawString(this.strPrintText, fInfo, this.brushPrint, 0, 0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Picks the trial header and footer when the trial flag is set, and trims one trailing
        /// CRLF from the info text so its measured block does not end in a blank line. When logo
        /// printing is enabled, the logo is drawn first at full page width and text starts below
        /// it. With the default font, the whole ticket text is drawn in one call. Otherwise the
        /// header, info and footer blocks are stacked, each wrapped to the width of the info text.
        /// </summary>
        public static void PrintPos(PrintPageEventArgs e, Brush br)
        {
            float yPos = 0;
            string strHeader;
            string strFooter;
            string strInfo;

            strInfo = TicketBase.m_strInfo;

            strHeader = SysCfg.Bill_Header;
            strFooter = SysCfg.Bill_Footer;

            if (SysCfg.m_bIsTrial)
            {
                strHeader = SysCfg.m_strBill_HeaderFree;
                strFooter = SysCfg.m_strBill_FooterFree;
            }

            if (strInfo.EndsWith("\r\n"))
            {
                strInfo = strInfo.Remove(strInfo.Length - 2);
            }

            yPos = 0f;

            if (((SysCfg)SysCfg.Instance).m_ReceiptPrint_UseLogo)
            {
                Image img = Image.FromFile(SysCfg.APP_FILE_PATH_LOGO);
                if (img != null)
                {
                    int width = e.PageBounds.Width;
                    // Keeps the logo's aspect ratio; for example, a page width of 280 with a
                    // 560x200 image gives 280/560*200 = 100, and the cast to int truncates any
                    // fraction.
                    int height = (int)((decimal)width * 1.0M / (decimal)img.Width * (decimal)img.Height);

                    Rectangle rect = new Rectangle(0, 0, width, height);
                    e.Graphics.DrawImage(img,
                        rect,
                        0, 0, img.Width, img.Height,
                        GraphicsUnit.Pixel);

                    // Text starts directly under the logo, at the logo's scaled height.
                    yPos = height;
                }
            }

            if (SysCfg.m_bPrintDefaultFont)
            {
                Font font = new Font(((SysCfg)SysCfg.Instance).m_strPrintFont_Default_Name,
                    (float)SysCfg.m_ReceiptPrinter_DefaultFontSize,
                    SysCfg.m_ReceiptPrinter_DefaultFontBold ? FontStyle.Bold : FontStyle.Regular);

                e.Graphics.DrawString(TicketBase.m_strTicket, font, br, 0, yPos);
            }
            else
            {
                Font fontHeader = new Font(
                    ((SysCfg)SysCfg.Instance).m_ReceiptPrinter_CustomFont_Title_Name,
                    (float)((SysCfg)SysCfg.Instance).m_ReceiptPrinter_CustomFont_Title_Size,
                    ((SysCfg)SysCfg.Instance).m_ReceiptPrinter_CustomFont_Title_Bold ? FontStyle.Bold : FontStyle.Regular);
                Font fontFooter = new Font(SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name,
                    (float)SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size,
                    SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold ? FontStyle.Bold : FontStyle.Regular);
                Font fontInfo = new Font(SysCfg.m_ReceiptPrinter_CustomFont_Info_Name,
                    (float)SysCfg.m_ReceiptPrinter_CustomFont_Info_Size,
                    SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold ? FontStyle.Bold : FontStyle.Regular);

                // The unwrapped width of the info text becomes the column width, so the header and
                // footer wrap to the same width as the info block.
                SizeF size = e.Graphics.MeasureString(strInfo, fontInfo);
                float fInfoWidth = size.Width;

                // Each PrintOne call returns the height it used, and adding it to yPos places the
                // next block directly below.
                yPos += PrintOne(e, strHeader, fontHeader, br, yPos, fInfoWidth, true);

                yPos += PrintOne(e, strInfo, fontInfo, br, yPos, fInfoWidth, true);

                yPos += PrintOne(e, strFooter, fontFooter, br, yPos, fInfoWidth, true);
            }
        }

        /// <summary>
        /// Same header, info and footer stacking as the other overload, but with no logo. In
        /// default-font mode, all three blocks use the default face and size with regular style.
        /// </summary>
        public static void PrintPos(PrintPageEventArgs e, string strText, Brush br)
        {
            float yPos = 0;
            string strHeader;
            string strFooter;
            string strInfo;

            strInfo = TicketBase.m_strInfo;

            strHeader = SysCfg.Bill_Header;
            strFooter = SysCfg.Bill_Footer;

            if (SysCfg.m_bIsTrial)
            {
                strHeader = SysCfg.m_strBill_HeaderFree;
                strFooter = SysCfg.m_strBill_FooterFree;
            }

            if (strInfo.EndsWith("\r\n"))
            {
                strInfo = strInfo.Remove(strInfo.Length - 2);
            }

            yPos = 0f;

            if (SysCfg.m_bPrintDefaultFont)
            {
                Font font = new Font(((SysCfg)SysCfg.Instance).m_strPrintFont_Default_Name, (float)SysCfg.m_ReceiptPrinter_DefaultFontSize);

                // The info text is measured in the default font to fix the wrap width for all
                // three blocks.
                SizeF size = e.Graphics.MeasureString(strInfo, font);
                float fInfoWidth = size.Width;

                yPos += PrintOne(e, strHeader, font, br, yPos, fInfoWidth, true);

                yPos += PrintOne(e, strInfo, font, br, yPos, fInfoWidth, true);

                yPos += PrintOne(e, strFooter, font, br, yPos, fInfoWidth, true);
            }
            else
            {
                Font fontHeader = new Font(
                    ((SysCfg)SysCfg.Instance).m_ReceiptPrinter_CustomFont_Title_Name,
                    (float)((SysCfg)SysCfg.Instance).m_ReceiptPrinter_CustomFont_Title_Size,
                    ((SysCfg)SysCfg.Instance).m_ReceiptPrinter_CustomFont_Title_Bold ? FontStyle.Bold : FontStyle.Regular);
                Font fontFooter = new Font(SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name,
                    (float)SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size,
                    SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold ? FontStyle.Bold : FontStyle.Regular);
                Font fontInfo = new Font(SysCfg.m_ReceiptPrinter_CustomFont_Info_Name,
                   (float)SysCfg.m_ReceiptPrinter_CustomFont_Info_Size,
                   SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold ? FontStyle.Bold : FontStyle.Regular);

                SizeF size = e.Graphics.MeasureString(strInfo, fontInfo);
                float fInfoWidth = size.Width;

                yPos += PrintOne(e, strHeader, fontHeader, br, yPos, fInfoWidth, true);

                yPos += PrintOne(e, strInfo, fontInfo, br, yPos, fInfoWidth, true);

                yPos += PrintOne(e, strFooter, fontFooter, br, yPos, fInfoWidth, true);
            }
        }

        /// <summary>
        /// 打印一项
        /// </summary>
        public static float PrintOne(PrintPageEventArgs e,
            string strText, Font font, Brush br, float fTop, float fWidth, bool bMeasureWidth)
        {
            // Measures the text wrapped at fWidth rounded up to a whole number; for example, 180.4
            // becomes 181. It then draws the text in a rectangle of that width starting at fTop
            // and returns the measured height, which callers add to their running y position.
            SizeF size;
            size = e.Graphics.MeasureString(strText, font, (int)System.Math.Ceiling(fWidth));

            RectangleF rect = new RectangleF(0, fTop, fWidth, size.Height);

            e.Graphics.DrawString(strText, font, br, rect);

            return size.Height;
        }

        #endregion

        #region static methods

        /// <summary>
        /// Any extra argument, whatever its value, turns on preview: Print(text, type, false) still
        /// previews, and only a call with no extra arguments prints directly.
        /// </summary>
        public static void Print(string strText, PrintType ptType, params object[] paras)
        {
            DrivePrinter printer = new DrivePrinter(strText, ptType);

            bool isPreview = false;
            if (paras.Length > 0)
            {
                isPreview = true;
            }

            printer.Print(isPreview);
        }

        #endregion
    }
}

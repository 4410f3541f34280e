/*
 * Event handlers for the dlgConfig form. Most handlers read one value from a source field through
 * WNsw55ElUxB5YncYbG4T and pass that same value, field by field, to TR4CuTE9pNjSEDaRvP9O, so one
 * setting drives a group of dependent fields. Some groups chain: a field driven in one handler is
 * the source field read by another handler. The port handler compares the selected port string to
 * pick an LPTControl or SerialControl path, and both paths fall back to jNvWIKb7EtY. The close
 * handler copies values held in form fields into SysCfg, but only when the dialog result is not OK
 * and QagWIST5ym7 is set.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using eldaVex.Data;
using eldaVex.POS.Print;
using eldaVex.UI;
using ZalneNex.Dev;

namespace eldaVex.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the form has closed. Axd5XKE9NvK1AJ0fEiAv is called before either check, so it
        /// runs on every close, including an OK close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HxyWILBEuDS(object sender, FormClosedEventArgs e) {
            Axd5XKE9NvK1AJ0fEiAv();
            // On an OK result the method stops here, and no field value below is written into
            // SysCfg.
            if (v8xIFIE9kpBl9leHN9PX(this) == System.Windows.Forms.DialogResult.OK)
                return;
            // When QagWIST5ym7 is false there is nothing to write, so the method stops even though
            // the result was not OK.
            if (!QagWIST5ym7)
                return;

            // Each line copies one form field into one SysCfg member. A setting added to the
            // dialog has to be listed here as well, or it is left untouched on this path.
            SysCfg.m_strBill_Header = VD1WINC0J0u;
            SysCfg.m_strBill_Footer = xJCWIRyJ584;
            SysCfg.m_strBill_HeaderFree = f7JWInCG0cI;
            SysCfg.m_strBill_FooterFree = ISfWIfMLKfi;
            SysCfg.m_ReceiptPrinter_DefaultFontSize = BWDWIDuKERn;
            SysCfg.m_bPrintMember_Point = xqKWI8WJT8Q;
            SysCfg.m_nPrintAdditionalLines = yUYWIacc29V;
            SysCfg.m_nPrintLenCharCount = zYoWI465aHr;
            SysCfg.m_nPrintStyle = p2iWIrn2Oas;
            SysCfg.m_bPrintDefaultFont = VfpWIBvQJSc;
            ((SysCfg)Vgryw6ElN882QGudtR3m()).m_strPrintFont_Default_Name = O3YWIln6qGG;
            ((SysCfg)Vgryw6ElN882QGudtR3m()).m_ReceiptPrinter_CustomFont_Title_Name = SbQWIETZ62G;
            ((SysCfg)Vgryw6ElN882QGudtR3m()).m_ReceiptPrinter_CustomFont_Title_Size = hK4WI9o6lum;
            ((SysCfg)Vgryw6ElN882QGudtR3m()).m_ReceiptPrinter_CustomFont_Title_Bold = y5yWIiR133i;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Name = DoWWIH6i1dP;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Size = X6wWIFMOkqC;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold = x4LWIywKVOx;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name = ACnWIx6MWV9;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size = mRfWI3Rfq0G;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold = yJNWIYMurIX;
            SysCfg.m_bPrintSalerName = RJoWIzox8wi;
            SysCfg.m_bPrintAssistantName = jSNWKQbHDAW;
            SysCfg.m_bPrintPayType = viPWKWv7ZfI;
            SysCfg.m_bPrintProductionDate = ygVWKCfAohE;
            SysCfg.m_bPrintShelfLife = ItWWK6CZiS6;
            SysCfg.m_bPrintProductionBatch = Q6XWKOohNWF;
            SysCfg.m_bUsePrinter = ddUWKhOeArZ;
            SysCfg.m_strPrinterPort = WH7WKPloC9o;
            SysCfg.m_bPrintTermNo = MKTWKslZ7Bl;
            // Runs after all SysCfg assignments, with wHnWKAhOVHK as its argument.
            javs1AElB0ud2HGV7eqW(wHnWKAhOVHK);
        }

        /// <summary>
        /// One source value, read from w3cWKoX38GC, drives seven fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IDsWIbneHXJ(object sender, EventArgs e) {
            bool enabled = WNsw55ElUxB5YncYbG4T(w3cWKoX38GC);
            TR4CuTE9pNjSEDaRvP9O(StgWKm0T4yU, WNsw55ElUxB5YncYbG4T(w3cWKoX38GC));
            // GBnWK88rbFZ gets the negated value, so it is always in the opposite state to the
            // other six fields.
            TR4CuTE9pNjSEDaRvP9O(GBnWK88rbFZ, !WNsw55ElUxB5YncYbG4T(w3cWKoX38GC));
            TR4CuTE9pNjSEDaRvP9O(N5lWKajGwdw, WNsw55ElUxB5YncYbG4T(w3cWKoX38GC));
            TR4CuTE9pNjSEDaRvP9O(XjpWcib5yqk, WNsw55ElUxB5YncYbG4T(w3cWKoX38GC));
            // These three fields reuse the value captured in enabled at the start, not a fresh
            // read.
            TR4CuTE9pNjSEDaRvP9O(ftBWqhwypRH, enabled);
            TR4CuTE9pNjSEDaRvP9O(EQWWqKFEQSX, enabled);
            TR4CuTE9pNjSEDaRvP9O(a82WqI87JLs, enabled);
        }

        /// <summary>
        /// Four fields follow the value read from hquWKDFdlPX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BgVWI0ceKKk(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(maCWKRloSNd, WNsw55ElUxB5YncYbG4T(hquWKDFdlPX));
            TR4CuTE9pNjSEDaRvP9O(MAIWc3dCKfi, WNsw55ElUxB5YncYbG4T(hquWKDFdlPX));
            TR4CuTE9pNjSEDaRvP9O(dKIWc9LRssO, WNsw55ElUxB5YncYbG4T(hquWKDFdlPX));
            TR4CuTE9pNjSEDaRvP9O(CcgWqQTXEEt, WNsw55ElUxB5YncYbG4T(hquWKDFdlPX));
        }

        /// <summary>
        /// Four fields follow the value read from njbWKNo0lQ5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void JZWWI12wLbB(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(kOnWK2sk7h2, WNsw55ElUxB5YncYbG4T(njbWKNo0lQ5));
            TR4CuTE9pNjSEDaRvP9O(GZ0WcHU9Okx, WNsw55ElUxB5YncYbG4T(njbWKNo0lQ5));
            TR4CuTE9pNjSEDaRvP9O(v0tWquuUmd8, WNsw55ElUxB5YncYbG4T(njbWKNo0lQ5));
            TR4CuTE9pNjSEDaRvP9O(MaDWqwaAMkg, WNsw55ElUxB5YncYbG4T(njbWKNo0lQ5));
        }

        /// <summary>
        /// Does nothing unless nZ2WIm9QHNr is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void wPBWIIuHt5N(object sender, EventArgs e) {
            if (!nZ2WIm9QHNr)
                return;

            // The port text comes from StgWKm0T4yU, which IDsWIbneHXJ toggles together with the
            // source value of w3cWKoX38GC.
            string port = (string)FLg4YFElubLqfZaiT9DG(uaM0dhElDQoTS4kKeJFn(StgWKm0T4yU));
            // The port must pass ThRgv2E9FGMMMwNtRW7C against the string for key 202868, or no
            // control is created.
            if (!ThRgv2E9FGMMMwNtRW7C(port, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(202868)))
                return;

            // The first match against the string for key 168876 takes the LPTControl path. A port
            // matching neither this string nor the one for key 166672 falls through, and nothing
            // happens.
            if (jgw2q4ElGQF0Rxr8De0n(port, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168876)))
            {
                eldaVex.POS.Print.LPTControl lpt = (eldaVex.POS.Print.LPTControl)CMr24gE9Hf2iYeHMGWG7(port);
                // When gQSi0CE9Zbhgu14YEPbM returns true, the control goes to
                // uqkrfLE9anJW18gD79QZ. Otherwise the port string goes to jNvWIKb7EtY.
                if (gQSi0CE9Zbhgu14YEPbM(lpt))
                    uqkrfLE9anJW18gD79QZ(lpt);
                else
                    jNvWIKb7EtY(port);
            }
            else if (jgw2q4ElGQF0Rxr8De0n(port, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166672)))
            {
                // Same pattern as the LPT branch, using SerialControl with RtggH2E97AitaTmqNI9e
                // and cd7GplE9AlL8KbXBI9j0.
                eldaVex.POS.Print.SerialControl serial = (eldaVex.POS.Print.SerialControl)x37eqEE94wdCAJYb29Y0(port);
                if (RtggH2E97AitaTmqNI9e(serial))
                    cd7GplE9AlL8KbXBI9j0(serial);
                else
                    jNvWIKb7EtY(port);
            }
        }

        /// <summary>
        /// Shared fallback for both port branches. It combines the string for key 204422 with the
        /// port through o0SOWDE9lxYXZ6fwjBk5 and passes the result to snFiyDE9qLK2qZEoFMxZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void jNvWIKb7EtY(string port) {
            snFiyDE9qLK2qZEoFMxZ(o0SOWDE9lxYXZ6fwjBk5(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204422), port));
        }

        /// <summary>
        /// hn0WK9lsMrG drives six fields. O1rWcOAkybR, k7RWcsxdny0 and VBMWqAWjYrQ are among them,
        /// and each of those is the source field for one of the next three handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AtmWIcPM8c3(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(zFAWKBlryEh, WNsw55ElUxB5YncYbG4T(hn0WK9lsMrG));
            TR4CuTE9pNjSEDaRvP9O(O1rWcOAkybR, WNsw55ElUxB5YncYbG4T(hn0WK9lsMrG));
            TR4CuTE9pNjSEDaRvP9O(k7RWcsxdny0, WNsw55ElUxB5YncYbG4T(hn0WK9lsMrG));
            TR4CuTE9pNjSEDaRvP9O(VBMWqAWjYrQ, WNsw55ElUxB5YncYbG4T(hn0WK9lsMrG));
            TR4CuTE9pNjSEDaRvP9O(GidWqLwIrNC, WNsw55ElUxB5YncYbG4T(hn0WK9lsMrG));
            TR4CuTE9pNjSEDaRvP9O(k8FWczRMKlE, WNsw55ElUxB5YncYbG4T(hn0WK9lsMrG));
        }

        /// <summary>
        /// Second level of the chain: two fields follow O1rWcOAkybR.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void a5vWIqGLuSk(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(vO1WcWl7vli, WNsw55ElUxB5YncYbG4T(O1rWcOAkybR));
            TR4CuTE9pNjSEDaRvP9O(adQWcCDE7yb, WNsw55ElUxB5YncYbG4T(O1rWcOAkybR));
        }

        /// <summary>
        /// Two fields follow k7RWcsxdny0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RlAWIMwYPr1(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(IaHWKzoDTpT, WNsw55ElUxB5YncYbG4T(k7RWcsxdny0));
            TR4CuTE9pNjSEDaRvP9O(x9dWKrdMH5L, WNsw55ElUxB5YncYbG4T(k7RWcsxdny0));
        }

        /// <summary>
        /// Two fields follow VBMWqAWjYrQ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void KHyWItFrawV(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(qixWqvXUGVl, WNsw55ElUxB5YncYbG4T(VBMWqAWjYrQ));
            TR4CuTE9pNjSEDaRvP9O(wHQWqdCEC8Q, WNsw55ElUxB5YncYbG4T(VBMWqAWjYrQ));
        }

        /// <summary>
        /// afiWcRaTpjR takes true for every count except 二位. For 二位 it takes false, and its value
        /// is also forced to DecimalHandleType.四舍五入. For example, choosing 二位 leaves afiWcRaTpjR at
        /// false holding 四舍五入, while any other count leaves its value as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CcvWIGCa5sR(object sender, EventArgs e) {
            eldaVex.Data.DecimalCountType count = (eldaVex.Data.DecimalCountType)e8itBhElYu7LaQHNNDuO(YrXWcfk1M73);
            TR4CuTE9pNjSEDaRvP9O(afiWcRaTpjR, !(count == eldaVex.Data.DecimalCountType.二位));
            if (count == eldaVex.Data.DecimalCountType.二位)
                DACSL0El8Huy8k9jHUZB(afiWcRaTpjR, (object)eldaVex.Data.DecimalHandleType.四舍五入);
        }

        /// <summary>
        /// Same rule as CcvWIGCa5sR, applied to the pair dnHWc8RqsyE and aM4WcaDgud3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rXcWIVK6x49(object sender, EventArgs e) {
            eldaVex.Data.DecimalCountType count = (eldaVex.Data.DecimalCountType)e8itBhElYu7LaQHNNDuO(dnHWc8RqsyE);
            TR4CuTE9pNjSEDaRvP9O(aM4WcaDgud3, !(count == eldaVex.Data.DecimalCountType.二位));
            if (count == eldaVex.Data.DecimalCountType.二位)
                DACSL0El8Huy8k9jHUZB(aM4WcaDgud3, (object)eldaVex.Data.DecimalHandleType.四舍五入);
        }

        /// <summary>
        /// Two independent sources share this handler: XHyWcdrR5hv drives only D0xWKXrQkPr, while
        /// lcKWcLncs9Q drives the other nine fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void qvgWIjkiJ4q(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(D0xWKXrQkPr, WNsw55ElUxB5YncYbG4T(XHyWcdrR5hv));
            TR4CuTE9pNjSEDaRvP9O(QikWcv4D6M6, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(wo5Wc06ufhi, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(pIdWcb5DP1i, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(eCoWccSGfCM, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(OKRWcGRgkWP, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(m9IWcMLxk8R, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(csNWcKvOIUx, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(s8yWctDjbwh, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
            TR4CuTE9pNjSEDaRvP9O(PAHWcqb3sjQ, WNsw55ElUxB5YncYbG4T(lcKWcLncs9Q));
        }

        /// <summary>
        /// m9VWcUo49y5 follows claWcgUkcbE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void y26WIeik43l(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(m9VWcUo49y5, WNsw55ElUxB5YncYbG4T(claWcgUkcbE));
        }

        /// <summary>
        /// Builds a new dlgLang from wSLWI29QVWN on each call and hands it to AmAnYdEpMgmHPd5gDvoE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OviWIJH1aAa(object sender, EventArgs e) {
            eldaVex.SysManage.dlgLang dlg = new eldaVex.SysManage.dlgLang(wSLWI29QVWN);
            AmAnYdEpMgmHPd5gDvoE(dlg);
        }

        /// <summary>
        /// KEXWq5RYPvB follows f6XWqUS7xGm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void snJWIZuqo2n(object sender, EventArgs e) {
            TR4CuTE9pNjSEDaRvP9O(KEXWq5RYPvB, WNsw55ElUxB5YncYbG4T(f6XWqUS7xGm));
        }
    }
}

// Stand-in for DevExpress: bar code symbologies of DevExpress.XtraPrinting.BarCode, each drawing its
// bars (Code 128 set B, Code 39, EAN-13) with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
        /// <summary>The bar pattern: widths in modules, alternately bar and space, starting with a bar.</summary>
        protected abstract List<int> Pattern(string text);

        internal void Draw(Graphics g, RectangleF r, string text, bool showText, Font font, Color color, float module)
        {
            List<int> widths = Pattern(text ?? "");
            int total = 0;
            foreach (int w in widths) total += w;
            if (total == 0) return;
            float m = module > 0 ? module : r.Width / total;
            font = Brick.UnitFont(font);
            float textH = showText ? font.GetHeight() : 0;
            float x = r.X + Math.Max(0, (r.Width - total * m) / 2);
            using (var b = new SolidBrush(color))
            {
                for (int i = 0; i < widths.Count; i++)
                {
                    if (i % 2 == 0) g.FillRectangle(b, x, r.Y, widths[i] * m, Math.Max(1, r.Height - textH));
                    x += widths[i] * m;
                }
                if (showText)
                    using (var sf = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(text, font, b, new RectangleF(r.X, r.Bottom - textH, r.Width, textH), sf);
            }
        }

        protected static void Add(List<int> list, string digits) { foreach (char c in digits) list.Add(c - '0'); }
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        static readonly string[] Codes = {
            "212222","222122","222221","121223","121322","131222","122213","122312","132212","221213","221312","231212","112232","122132","122231","113222",
            "123122","123221","223211","221132","221231","213212","223112","312131","311222","321122","321221","312212","322112","322211","212123","212321",
            "232121","111323","131123","131321","112313","132113","132311","211313","231113","231311","112133","112331","132131","113123","113321","133121",
            "313121","211331","231131","213113","213311","213131","311123","311321","331121","312113","312311","332111","314111","221411","431111","111224",
            "111422","121124","121421","141122","141221","112214","112412","122114","122411","142112","142211","241211","221114","413111","241112","134111",
            "111242","121142","121241","114212","124112","124211","411212","421112","421211","212141","214121","412121","111143","111341","131141","114113",
            "114311","411113","411311","113141","114131","311141","411131","211412","211214","211232","2331112" };

        protected override List<int> Pattern(string text)
        {
            var p = new List<int>();
            int sum = 104;
            Add(p, Codes[104]);
            for (int i = 0; i < text.Length; i++)
            {
                // Always character set B: a character below a space is drawn as a space and one
                // above '~' as '~', whereas DevExpress Code 128 can also encode sets A and C.
                int v = Math.Max(0, Math.Min(94, text[i] - 32));
                sum += v * (i + 1);
                Add(p, Codes[v]);
            }
            Add(p, Codes[sum % 103]);
            Add(p, Codes[106]);
            return p;
        }
    }

    public class Code39Generator : BarCodeGeneratorBase
    {
        const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";
        static readonly string[] Codes = {
            "111221211","211211112","112211112","212211111","111221112","211221111","112221111","111211212","211211211","112211211",
            "211112112","112112112","212112111","111122112","211122111","112122111","111112212","211112211","112112211","111122211",
            "211111122","112111122","212111121","111121122","211121121","112121121","111111222","211111221","112111221","111121221",
            "221111112","122111112","222111111","121121112","221121111","122121111","121111212","221111211","122111211","121212111",
            "121211121","121112121","111212121","121121211" };

        protected override List<int> Pattern(string text)
        {
            var p = new List<int>();
            foreach (char c in "*" + text.ToUpperInvariant().Replace("*", "") + "*")
            {
                int i = Chars.IndexOf(c);
                if (i < 0) continue;
                foreach (char w in Codes[i]) p.Add(w == '2' ? 3 : 1);
                p.Add(1);
            }
            if (p.Count > 0) p.RemoveAt(p.Count - 1);
            return p;
        }
    }

    public class EAN13Generator : BarCodeGeneratorBase
    {
        static readonly string[] L = { "3211", "2221", "2122", "1411", "1132", "1231", "1114", "1312", "1213", "3112" };
        static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        protected override List<int> Pattern(string text)
        {
            string d = new string(Array.FindAll(text.ToCharArray(), char.IsDigit));
            d = d.Length >= 12 ? d.Substring(0, 12) : d.PadLeft(12, '0');
            int sum = 0;
            for (int i = 0; i < 12; i++) sum += (d[i] - '0') * (i % 2 == 0 ? 1 : 3);
            d += (char)('0' + (10 - sum % 10) % 10);
            var p = new List<int> { 1, 1, 1 };
            string parity = Parity[d[0] - '0'];
            for (int i = 1; i <= 6; i++)
            {
                string w = L[d[i] - '0'];
                if (parity[i - 1] == 'G') w = new string(new[] { w[3], w[2], w[1], w[0] });
                // Left-hand digits begin with a space; the pattern list alternates bar/space from the guard.
                Add(p, w);
            }
            p.AddRange(new[] { 1, 1, 1, 1, 1 });
            for (int i = 7; i <= 12; i++) Add(p, L[d[i] - '0']);
            p.AddRange(new[] { 1, 1, 1 });
            return p;
        }
    }
}

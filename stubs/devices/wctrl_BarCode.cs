// Stand-in for wctrl_BarCode, the barcode drawing helper of the label printing windows: draws
// EAN-13 bars (with the digits under them) and label text with GDI+ onto the Graphics it is
// given, the same way on a print page or a picture.
using System;
using System.Drawing;

namespace caltalia
{
    public static class wctrl_BarCode
    {
        // Left-hand digits, odd parity (L) and even parity (G); right-hand digits (R). 1 = bar.
        private static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] G = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
        private static readonly string[] R = { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" };
        // Parity of the six left digits, chosen by the first digit (L = odd, G = even).
        private static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        /// <summary>The check digit of 12 digits.</summary>
        public static int CheckDigit(string first12)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++) sum += (first12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// Draws the EAN-13 code of 12 or 13 digits (the check digit is worked out for 12, and a
        /// wrong 13th is replaced) filling rect: 95 modules of bars, guard bars longer, digits
        /// below. Anything that is not 12 or 13 digits is drawn as plain text in the rectangle.
        /// </summary>
        public static void Paint_EAN13(string code, Graphics g, Rectangle rect)
        {
            string c = (code ?? "").Trim();
            bool digits = c.Length == 12 || c.Length == 13;
            foreach (char ch in c) if (ch < '0' || ch > '9') digits = false;
            if (!digits)
            {
                using (Font f = new Font("宋体", Math.Max(6f, rect.Height / 4f), GraphicsUnit.Pixel))
                    g.DrawString(c, f, Brushes.Black, rect);
                return;
            }
            c = c.Substring(0, 12) + CheckDigit(c);

            string bits = "101";
            string parity = Parity[c[0] - '0'];
            for (int i = 1; i <= 6; i++) bits += (parity[i - 1] == 'L' ? L : G)[c[i] - '0'];
            bits += "01010";
            for (int i = 7; i <= 12; i++) bits += R[c[i] - '0'];
            bits += "101";

            // 7 modules of quiet zone on the left for the first digit, 95 of code, 2 to the right.
            float module = rect.Width / 104f;
            float x0 = rect.X + 7 * module;
            float textHeight = Math.Max(6f, Math.Min(rect.Height * 0.22f, module * 9));
            float barBottom = rect.Bottom - textHeight;
            float guardBottom = rect.Bottom - textHeight / 2;
            for (int i = 0; i < bits.Length; i++)
            {
                if (bits[i] != '1') continue;
                bool guard = i < 3 || (i >= 45 && i < 50) || i >= 92;
                float bottom = guard ? guardBottom : barBottom;
                g.FillRectangle(Brushes.Black, x0 + i * module, rect.Y, module, bottom - rect.Y);
            }
            using (Font f = new Font("Arial", textHeight, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
            {
                g.DrawString(c.Substring(0, 1), f, Brushes.Black, new RectangleF(rect.X, barBottom, 7 * module, textHeight + 2), sf);
                g.DrawString(c.Substring(1, 6), f, Brushes.Black, new RectangleF(x0 + 3 * module, barBottom, 42 * module, textHeight + 2), sf);
                g.DrawString(c.Substring(7, 6), f, Brushes.Black, new RectangleF(x0 + 50 * module, barBottom, 42 * module, textHeight + 2), sf);
            }
        }

        /// <summary>Draws the text with its top-left at (x, y) in a font h pixels high.</summary>
        public static void Paint_txt(string text, Graphics g, int x, int y, int h)
        {
            using (Font f = new Font("宋体", Math.Max(1, h), GraphicsUnit.Pixel))
                g.DrawString(text ?? "", f, Brushes.Black, x, y);
        }
    }
}

// Stand-in for TM, the wrapper of the TSC label printer library (TSCLIB): no label printer is
// attached here, so the commands the printer would get are appended, in TSPL form, to
// <working directory>/label_printer.txt. openport answers 1 (opened) or 0, as TSCLIB does.
using System;
using System.IO;
using System.Text;

namespace caltalia
{
    public static class TM
    {
        /// <summary>The file standing for the label printer.</summary>
        public static string OutputFile { get { return Path.Combine(Environment.CurrentDirectory, "label_printer.txt"); } }

        private static StreamWriter port;

        /// <summary>Opens the printer: 1 when done, 0 when the port is taken or cannot be opened.</summary>
        public static int openport(string printername)
        {
            if (port != null) return 0;
            try
            {
                port = new StreamWriter(new FileStream(OutputFile, FileMode.Append, FileAccess.Write, FileShare.Read), new UTF8Encoding(false));
            }
            catch (IOException) { return 0; }
            catch (UnauthorizedAccessException) { return 0; }
            port.WriteLine("; openport \"" + printername + "\" " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return 1;
        }

        private static int Send(string command)
        {
            if (port == null) throw new InvalidOperationException("标签打印机端口没有打开");
            port.WriteLine(command);
            return 1;
        }

        /// <summary>Label width/height (mm), speed, density, sensor (0 gap, 1 black mark), gap/mark height and its offset (mm).</summary>
        public static int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset)
        {
            Send("SIZE " + width + " mm, " + height + " mm");
            Send("SPEED " + speed);
            Send("DENSITY " + density);
            string gap = (vertical == "" ? "0" : vertical) + " mm, " + (offset == "" ? "0" : offset) + " mm";
            return Send(sensor == "1" ? "BLINE " + gap : "GAP " + gap);
        }

        public static int clearbuffer()
        {
            return Send("CLS");
        }

        /// <summary>BARCODE x,y,"type",height,readable,rotation,narrow,wide,"content" (dots).</summary>
        public static int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code)
        {
            return Send("BARCODE " + x + "," + y + ",\"" + type + "\"," + height + "," + readable + "," + rotation + "," + narrow + "," + wide + ",\"" + code + "\"");
        }

        /// <summary>
        /// Text in a Windows font (TSCLIB draws it into a bitmap for the printer); recorded as
        /// WINDOWSFONT x,y,height,rotation,style,underline,"face","content".
        /// </summary>
        public static int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, string szFaceName, string content)
        {
            return Send("WINDOWSFONT " + x + "," + y + "," + fontheight + "," + rotation + "," + fontstyle + "," + fontunderline + ",\"" + szFaceName + "\",\"" + content + "\"");
        }

        /// <summary>PRINT sets,copies.</summary>
        public static int printlabel(string set, string copy)
        {
            return Send("PRINT " + set + "," + copy);
        }

        public static int closeport()
        {
            if (port == null) return 0;
            port.WriteLine("; closeport");
            port.Close();
            port = null;
            return 1;
        }
    }
}

// Stand-in for LPTControl, the parallel-port (LPT1) receipt printer: no port exists here, so
// what the printer would get goes to the file standing for the port, <working directory>/LPT1.txt
// (the same file the kernel32 stand-in opens for POSPrinter's CreateFile("LPT1")). The port name
// is lf.set.打印端口设置 when it names a port (LPT1, COM2, ...), else LPT1.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace caltalia
{
    public class LPTControl
    {
        private FileStream port;

        /// <summary>The file standing for a port name such as "LPT1", "LPT1:" or "\\.\COM2".</summary>
        public static string PortFile(string name)
        {
            string n = (name ?? "").Trim();
            if (n.StartsWith(@"\\.\")) n = n.Substring(4);
            n = n.TrimEnd(':').ToUpperInvariant();
            if (!Regex.IsMatch(n, @"^(LPT\d+|COM\d+|PRN)$")) n = "LPT1";
            return Path.Combine(Environment.CurrentDirectory, n + ".txt");
        }

        /// <summary>Opens the port; false when it cannot be opened.</summary>
        public bool Open()
        {
            if (port != null) return true;
            string name = lf.set == null ? null : lf.set.打印端口设置;
            try
            {
                port = new FileStream(PortFile(name), FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                return true;
            }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }

        /// <summary>Sends the text and a line break, in the system code page as the printer takes it.</summary>
        public bool PrintLine(string str)
        {
            if (port == null) return false;
            byte[] b = Encoding.Default.GetBytes(str + "\r\n");
            port.Write(b, 0, b.Length);
            port.Flush();
            return true;
        }

        public void Close()
        {
            if (port == null) return;
            port.Close();
            port = null;
        }
    }
}

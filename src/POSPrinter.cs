using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace caltalia
{
    /// <summary>
    /// 文本格式打印
    /// </summary>
    public class POSPrinter
    {

        #region 串口打印机定义

        /// <summary>
        /// Defaults to the port from the settings unless the constructor overrides it.
        /// </summary>
        private string prnPort = lf.set.打印端口设置;

        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateFile(
        string lpFileName,
        int dwDesiredAccess,
        int dwShareMode,
        int lpSecurityAttributes,
        int dwCreationDisposition,
        int dwFlagsAndAttributes,
        int hTemplateFile
      );

        private const int OPEN_EXISTING = 0x00000003;

        public POSPrinter()
        {
        }

        public POSPrinter( string prnPort )
        {
            this.prnPort = prnPort;
        }

        public bool PrintLine( string str )
        {
            uint GENERIC_ALL = 0x10000000;
            uint GENERIC_WRITE = 0x40000000;


            // Share mode 0 opens the port exclusively. OPEN_EXISTING fails if the port name does
            // not exist.
            IntPtr handle = CreateFile(prnPort, (int)(GENERIC_ALL | GENERIC_WRITE), 0, 0, OPEN_EXISTING, 0, 0);
            // -1 is the invalid-handle value that CreateFile returns on failure.
            if (handle.ToInt32() == -1)
            {
                MessageBox.Show("打开端口错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Console.WriteLine(handle.ToString());
            FileStream fs = new FileStream(handle, FileAccess.ReadWrite);

            // Encoding.Default writes in the system ANSI code page, so Chinese text goes out in
            // the local encoding. The bytes are written as they are: a StreamWriter would put a
            // byte-order mark first where the default encoding is UTF-8 (Mono).
            byte[] bytes = Encoding.Default.GetBytes(str + Environment.NewLine);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();

            return true;
        }
        #endregion
    }
}

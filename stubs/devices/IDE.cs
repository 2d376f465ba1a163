// Stand-in for IDE, which read the serial number of a hard disk through the Windows disk driver:
// this machine's identity is taken instead from /etc/machine-id (or /var/lib/dbus/machine-id),
// falling back to the host name. The drive number is not used: there is one id per machine.
using System;
using System.IO;

namespace caltalia
{
    public static class IDE
    {
        public static string Read(int drive)
        {
            foreach (string f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                try
                {
                    if (File.Exists(f))
                    {
                        string id = File.ReadAllText(f).Trim();
                        if (id != "") return id.ToUpperInvariant();
                    }
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            return Environment.MachineName.ToUpperInvariant();
        }
    }
}

// Stand-in for DBPaperSize, which added custom paper forms to a Windows printer through winspool:
// custom forms are kept for this run of the program (per printer), and the printer's own paper
// sizes come from System.Drawing.Printing (CUPS here).
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace caltalia
{
    public class DBPaperSize
    {
        private static readonly Dictionary<string, List<PaperSize>> custom = new Dictionary<string, List<PaperSize>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds (or replaces) a form of width × height millimetres for the printer.</summary>
        public void AddCustomPaperSize(string printerName, string paperName, float widthMm, float heightMm)
        {
            List<PaperSize> list;
            if (!custom.TryGetValue(printerName ?? "", out list)) custom[printerName ?? ""] = list = new List<PaperSize>();
            list.RemoveAll(p => string.Equals(p.PaperName, paperName, StringComparison.OrdinalIgnoreCase));
            // PaperSize takes hundredths of an inch; user forms get kinds from 256 (DMPAPER_USER) up.
            PaperSize size = new PaperSize(paperName, (int)Math.Round(widthMm / 25.4 * 100), (int)Math.Round(heightMm / 25.4 * 100));
            size.RawKind = 256 + list.Count;
            list.Add(size);
        }

        /// <summary>The printer's form of that name (a custom one first), or null.</summary>
        public PaperSize GetPrintForm(string printerName, string paperName)
        {
            List<PaperSize> list;
            if (custom.TryGetValue(printerName ?? "", out list))
                foreach (PaperSize p in list)
                    if (string.Equals(p.PaperName, paperName, StringComparison.OrdinalIgnoreCase)) return p;
            if (string.IsNullOrEmpty(paperName)) return null;
            PrinterSettings ps = new PrinterSettings();
            if (!string.IsNullOrEmpty(printerName)) ps.PrinterName = printerName;
            if (!ps.IsValid) return null;
            foreach (PaperSize p in ps.PaperSizes)
                if (string.Equals(p.PaperName, paperName, StringComparison.OrdinalIgnoreCase)) return p;
            return null;
        }
    }
}

// Stand-in for the GrapeCity ActiveReports document (the pages a run produced) and its printing:
// Print saves each page as a PNG file in the folder named by the appSetting carpeta_impresiones.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Sections;

namespace GrapeCity.ActiveReports.Document.Sections
{
    public class Page
    {
        public Image Image { get; set; }
    }

    public class PagesCollection : List<Page> { }
}

namespace GrapeCity.ActiveReports.Document
{
    public class Printer
    {
        public string PrinterName { get; set; } = "";
    }

    public class SectionDocument
    {
        public PagesCollection Pages { get; } = new PagesCollection();
        public Printer Printer { get; } = new Printer();
    }
}

namespace GrapeCity.ActiveReports
{
    public static class PrintExtension
    {
        /// <summary>
        /// "Prints" the pages: writes them as PNG files named after the printer and the time into the
        /// folder of carpeta_impresiones (relative to the working directory). No dialog is shown.
        /// </summary>
        public static bool Print(SectionDocument document, bool showPrintDialog, bool showProgressDialog)
        {
            string carpeta = ConfigurationManager.AppSettings["carpeta_impresiones"];
            if (string.IsNullOrEmpty(carpeta)) carpeta = "impresiones";
            Directory.CreateDirectory(carpeta);
            string impresora = string.IsNullOrEmpty(document.Printer.PrinterName) ? "impresora" : document.Printer.PrinterName;
            foreach (char c in Path.GetInvalidFileNameChars()) impresora = impresora.Replace(c, '_');
            string nombre = impresora + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            for (int i = 0; i < document.Pages.Count; i++)
                document.Pages[i].Image.Save(Path.Combine(carpeta, nombre + "_" + (i + 1) + ".png"), ImageFormat.Png);
            return document.Pages.Count > 0;
        }
    }
}

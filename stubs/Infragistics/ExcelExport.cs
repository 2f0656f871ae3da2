// Stands in for Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter: writes the
// grid's visible columns and rows as an Office Open XML workbook (.xlsx parts in a zip).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer contenedor) { if (contenedor != null) contenedor.Add(this); }

        public void Export(UltraGrid grid, string fileName)
        {
            // Only the root band is written, so the rows of any child band are left out;
            // Infragistics' exporter also writes child bands.
            UltraGridBand banda = grid.DisplayLayout.Bands.Raiz;
            List<UltraGridColumn> columnas = new List<UltraGridColumn>();
            if (banda != null) foreach (UltraGridColumn c in banda.Columns) if (!c.Hidden && c.Style != ColumnStyle.Button) columnas.Add(c);
            columnas.Sort(UltraGridColumn.PorPosicion);

            StringBuilder hoja = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int n = 1;
            hoja.Append("<row r=\"1\">");
            foreach (UltraGridColumn c in columnas) Texto(hoja, c.Header.Caption, 1);
            hoja.Append("</row>");
            foreach (UltraGridRow f in grid.Rows)
            {
                if (f.Hidden || f.IsFilteredOut) continue;
                n++;
                hoja.Append("<row r=\"").Append(n).Append("\">");
                foreach (UltraGridColumn c in columnas)
                {
                    object v = f.Cells[c.Key].Value;
                    if (v == null || v is DBNull) hoja.Append("<c/>");
                    else if (v is DateTime) hoja.Append("<c s=\"2\"><v>").Append(((DateTime)v).ToOADate().ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                    else if (v is bool) hoja.Append("<c t=\"b\"><v>").Append((bool)v ? 1 : 0).Append("</v></c>");
                    else if (v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal)
                        hoja.Append("<c><v>").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</v></c>");
                    else Texto(hoja, f.Cells[c.Key].Text, 0);
                }
                hoja.Append("</row>");
            }
            hoja.Append("</sheetData></worksheet>");

            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Parte(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/></Types>");
                Parte(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Parte(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Hoja1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Parte(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/></Relationships>");
                Parte(zip, "xl/styles.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><numFmts count=\"1\"><numFmt numFmtId=\"164\" formatCode=\"dd/mm/yyyy hh:mm\"/></numFmts><fonts count=\"2\"><font><sz val=\"11\"/><name val=\"Calibri\"/></font><font><b/><sz val=\"11\"/><name val=\"Calibri\"/></font></fonts><fills count=\"2\"><fill><patternFill patternType=\"none\"/></fill><fill><patternFill patternType=\"gray125\"/></fill></fills><borders count=\"1\"><border><left/><right/><top/><bottom/><diagonal/></border></borders><cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"/></cellStyleXfs><cellXfs count=\"3\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\"/><xf numFmtId=\"0\" fontId=\"1\" fillId=\"0\" borderId=\"0\" xfId=\"0\" applyFont=\"1\"/><xf numFmtId=\"164\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\" applyNumberFormat=\"1\"/></cellXfs><cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\"/></cellStyles></styleSheet>");
                Parte(zip, "xl/worksheets/sheet1.xml", hoja.ToString());
            }
        }

        static void Texto(StringBuilder sb, string texto, int estilo)
        {
            sb.Append("<c t=\"inlineStr\"").Append(estilo > 0 ? " s=\"" + estilo + "\"" : "").Append("><is><t xml:space=\"preserve\">")
              .Append(SecurityElement.Escape(texto ?? "")).Append("</t></is></c>");
        }

        static void Parte(ZipArchive zip, string nombre, string contenido)
        {
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(nombre).Open(), new UTF8Encoding(false))) w.Write(contenido);
        }
    }
}

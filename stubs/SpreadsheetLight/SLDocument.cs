// Stand-in for SpreadsheetLight, which no registry serves: the members that src/ calls, handing the work to ClosedXML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using ClosedXML.Excel;

namespace SpreadsheetLight
{
    public class SLDefinedName
    {
        public string Name { get; internal set; }
        /// <summary>The reference as Excel writes it: '2024'!$C$12</summary>
        public string Text { get; internal set; }
    }

    public class SLWorksheetStatistics
    {
        public int EndRowIndex { get; internal set; }
        public int EndColumnIndex { get; internal set; }
    }

    public class SLStyle
    {
        internal Color? FontColor { get; private set; }
        public void SetFontColor(Color color) => FontColor = color;
    }

    public class SLDocument
    {
        private readonly XLWorkbook workbook;
        private readonly IXLWorksheet sheet;

        /// <summary>Opens the sheet of an existing workbook.</summary>
        public SLDocument(string fileName, string sheetName)
        {
            workbook = new XLWorkbook(fileName);
            sheet = workbook.Worksheet(sheetName);
        }

        /// <summary>A new workbook of one sheet.</summary>
        public SLDocument()
        {
            workbook = new XLWorkbook();
            sheet = workbook.AddWorksheet("Sheet1");
        }

        /// <summary>The names of the workbook and those of each sheet.</summary>
        public List<SLDefinedName> GetDefinedNames() =>
            workbook.DefinedNames.Concat(workbook.Worksheets.SelectMany(w => w.DefinedNames))
                .Select(n => new SLDefinedName { Name = n.Name, Text = n.RefersTo }).ToList();

        public SLWorksheetStatistics GetWorksheetStatistics() => new SLWorksheetStatistics
        {
            EndRowIndex = sheet.LastRowUsed()?.RowNumber() ?? 0,
            EndColumnIndex = sheet.LastColumnUsed()?.ColumnNumber() ?? 0
        };

        public string GetCellValueAsString(string cellReference) => AsString(sheet.Cell(cellReference));
        public string GetCellValueAsString(int rowIndex, int columnIndex) => AsString(sheet.Cell(rowIndex, columnIndex));
        public decimal GetCellValueAsDecimal(string cellReference) => AsDecimal(sheet.Cell(cellReference));
        public decimal GetCellValueAsDecimal(int rowIndex, int columnIndex) => AsDecimal(sheet.Cell(rowIndex, columnIndex));
        public DateTime GetCellValueAsDateTime(int rowIndex, int columnIndex) => AsDateTime(sheet.Cell(rowIndex, columnIndex));

        /// <summary>A text that starts with '=' is a formula.</summary>
        public bool SetCellValue(string cellReference, string data)
        {
            var cell = sheet.Cell(cellReference);
            if (data != null && data.StartsWith("=")) cell.FormulaA1 = data.Substring(1);
            else cell.Value = data;
            return true;
        }

        public bool SetCellValue(string cellReference, decimal data) { sheet.Cell(cellReference).Value = data; return true; }

        /// <summary>
        /// Returns an empty style whatever the cell holds, unlike SpreadsheetLight, which returns
        /// the cell's current style, so a style built from this one carries only what the caller
        /// adds.
        /// </summary>
        public SLStyle GetCellStyle(string cellReference) => new SLStyle();

        /// <summary>
        /// Applies only a font colour and ignores every other part of the style, unlike
        /// SpreadsheetLight, which applies the whole style.
        /// </summary>
        public bool SetCellStyle(string cellReference, SLStyle style)
        {
            if (style.FontColor.HasValue) sheet.Cell(cellReference).Style.Font.FontColor = XLColor.FromArgb(style.FontColor.Value.ToArgb());
            return true;
        }

        /// <summary>Copies value or formula and style; relative references move as Excel's copy does.</summary>
        public bool CopyCell(string anchorCellReference, string destinationCellReference)
        {
            sheet.Cell(destinationCellReference).CopyFrom(sheet.Cell(anchorCellReference));
            return true;
        }

        public void Save() => workbook.Save();
        public void SaveAs(string fileName) => workbook.SaveAs(fileName);

        private static XLCellValue Value(IXLCell cell) => cell.HasFormula ? cell.CachedValue : cell.Value;

        private static string AsString(IXLCell cell)
        {
            var value = Value(cell);
            if (value.IsNumber) return value.GetNumber().ToString(CultureInfo.InvariantCulture);
            if (value.IsDateTime) return value.GetDateTime().ToOADate().ToString(CultureInfo.InvariantCulture);
            return value.IsBlank ? string.Empty : value.ToString();
        }

        private static decimal AsDecimal(IXLCell cell)
        {
            decimal.TryParse(AsString(cell), NumberStyles.Any, CultureInfo.InvariantCulture, out var result);
            return result;
        }

        private static DateTime AsDateTime(IXLCell cell)
        {
            var value = Value(cell);
            if (value.IsDateTime) return value.GetDateTime();
            if (value.IsNumber) return DateTime.FromOADate(value.GetNumber());
            DateTime.TryParse(AsString(cell), CultureInfo.GetCultureInfo("fr-FR"), DateTimeStyles.None, out var result);
            return result;
        }
    }
}

/*
 * Sheet helpers for the ribbon: each reads the active sheet of the Excel application that
 * Globals.ThisAddIn holds.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace EZSplit
{
    public class ExcelHelper
    {
        private static Excel.Worksheet ActiveSheet()
        {
            return (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;
        }

        /// <summary>Last used row of the active sheet.</summary>
        public static int getLastRow()
        {
            Excel.Range used = ActiveSheet().UsedRange;
            return used.Row + used.Rows.Count - 1;
        }

        /// <summary>Last used column of the active sheet.</summary>
        public static int getLastColumn()
        {
            Excel.Range used = ActiveSheet().UsedRange;
            return used.Column + used.Columns.Count - 1;
        }

        /// <summary>
        /// The value of a sheet-level name of the sheet, "" meaning the active sheet; "" when the
        /// sheet has no such name. Names compare without regard to case, as Excel's do.
        /// </summary>
        public static string getVarSheet(string sheet, string name)
        {
            Excel.Worksheet ws = sheet == "" ? ActiveSheet()
                : (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets[sheet];
            try
            {
                // A name holds a formula such as =3 or ="3".
                return Convert.ToString(ws.Names.Item(name).RefersTo).TrimStart('=').Trim('"');
            }
            catch (COMException)
            {
                return "";
            }
        }

        /// <summary>Outline level of a row of the active sheet; 1 for an ungrouped row.</summary>
        public static int GetOutLineLevel(int row)
        {
            return Convert.ToInt32(((Excel.Range)ActiveSheet().Rows[row]).OutlineLevel);
        }

        public static bool isRowHidden(int row)
        {
            return Convert.ToBoolean(((Excel.Range)ActiveSheet().Rows[row]).Hidden);
        }

        /// <summary>Last row of the current region around A1 of the active sheet.</summary>
        public static int CurRegRow()
        {
            Excel.Range region = ActiveSheet().get_Range("A1").CurrentRegion;
            return region.Row + region.Rows.Count - 1;
        }

        /// <summary>Activates a sheet of the active workbook.</summary>
        public static void SelectSheet(string name)
        {
            ((Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets[name]).Activate();
        }
    }
}

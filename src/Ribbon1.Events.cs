using Excel = Microsoft.Office.Interop.Excel;

namespace EZSplit
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Hooks the ribbon's refresh handlers to Excel's application events; Ribbon1_Load calls it
        /// once the macro workbook is connected.
        /// </summary>
        private void ApplyGlobalEventHandlers()
        {
            Excel.Application xApp = Globals.ThisAddIn.Application;
            xApp.SheetActivate += new Excel.AppEvents_SheetActivateEventHandler(SheetChange);
            xApp.WorkbookActivate += new Excel.AppEvents_WorkbookActivateEventHandler(WorkbookActivate);
            xApp.WorkbookOpen += new Excel.AppEvents_WorkbookOpenEventHandler(BookChange);
            xApp.WorkbookBeforeClose += new Excel.AppEvents_WorkbookBeforeCloseEventHandler(BeforeBookClose);
        }
    }
}

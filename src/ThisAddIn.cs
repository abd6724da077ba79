/*
 * The add-in's entry class, as in a VSTO project: Excel hands it its Application and asks it for
 * the ribbon to show. Globals is the ribbon's way back to Excel.
 */
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace EZSplit
{
    public partial class ThisAddIn
    {
        internal Excel.Application Application;

        public ThisAddIn(Excel.Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }

        public OfficeRibbon[] CreateRibbonObjects()
        {
            return new OfficeRibbon[] { new Ribbon1() };
        }
    }

    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn;
    }
}

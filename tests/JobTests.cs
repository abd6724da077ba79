/*
 * Drives the add-in's ribbon through the host, one test for each job, and checks what the user
 * would see and what gets stored. Each test writes vendor registry values with Set before
 * StartWith, because the values are read when the host starts. It builds CSV sheets with Sheet and
 * sends text commands through Do, and the order of those commands matters. It then checks ribbon
 * control state and the "run <macro>" lines in the captured console output. It also reads options
 * back from the registry with Saved and compares the message texts in Host.Messages.
 */
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace EZSplit.Tests
{
    /// <summary>One test a job of shared/jobs.md, run from the host's start.</summary>
    public class JobTests : AddInTest
    {
        [Fact]
        public void Load_OpensTheMacroWorkbookAndRestoresSavedOptions()
        {
            // These options are stored as strings and are expected to reappear on the ribbon after
            // start: "1" checks a box, and the other values are copied into the text boxes as they
            // stand.
            Set("EZSplit", "NoTable", "1");
            Set("EZSplit", "AllValues", "1");
            Set("EZSplit", "UnPivotLookup", "1");
            Set("EZSplit", "SetColumns", "4");
            Set("EZSplit", "CatName", "Region");
            StartWith();

            // StartUpExcel points at the test folder, so the macro workbook is reached without the
            // TestSPLITXLA probe. RuleTests sees that probe run only when EZSplit.xla is already
            // open and StartUpExcel points nowhere.
            Assert.False(Ran("TestSPLITXLA"));
            Assert.True(Ran("ezsplitregister.xla!IsRegistered"));
            Assert.Equal("Split Worksheet by Single Values", Ribbon.SplitValues.ScreenTip);
            Assert.True(Ribbon.OnAddinRibbon.Checked);
            Assert.True(Ribbon.NoTable.Checked && Ribbon.AllValues.Checked && Ribbon.UnPivotLookup.Checked);
            // DeleteLastField has no saved value, so it stays unchecked, unlike the three options
            // set above.
            Assert.False(Ribbon.DeleteLastField.Checked);
            // "4" and "Region" replace the fallbacks "5" and "Category" that RuleTests sees when
            // nothing is saved.
            Assert.Equal("4", Ribbon.CollapseColumns.Text);
            Assert.Equal("Region", Ribbon.CollapseName.Text);
        }

        [Fact]
        public void RegistrationStatus_ShowsTheTrialDaysAndOfficeId()
        {
            // Trial "12" appears as "12 Days Left in Trial" in the status label. O_0 is shown with
            // a leading space in OfficeID1 and after "OfficeID: " in OfficeId.
            Set("EZSplit", "Trial", "12");
            Set("EZSplit", "O_0", "K-77");
            // UnPivot "1" is what leaves group6 visible at the end.
            // SavedOptions_AreWrittenWhenClicked shows group6 hidden once UnPivot is saved as "0".
            Set("EZSplit", "UnPivot", "1");
            StartWith();

            // With a nonzero trial and no Status, the tab label gets the suffix "Trial". RuleTests
            // shows Trial "0" giving the plain "EZ-Split".
            Assert.Equal("EZ-SplitTrial", Ribbon.EZSplit.Label);
            Assert.Equal("EZ-Split: 12 Days Left in Trial", Ribbon.Status.Label);
            Assert.Equal(" K-77", Ribbon.OfficeID1.Text);
            Assert.Equal("OfficeID: K-77", Ribbon.OfficeId.Label);
            Assert.Equal("Purchase For This Computer", Ribbon.OfficeRegister.Label);
            Assert.True(Ribbon.PurchaseLite.Visible && Ribbon.RegisterNow.Visible && Ribbon.DisplayOfficeKeys.Visible);
            Assert.True(Ribbon.SplitValSelect.Enabled && Ribbon.group3.Visible && Ribbon.group6.Visible);
        }

        [Fact]
        public void ExcelEvents_RefreshTheTabForTheActiveSheet()
        {
            // Note is a 1-by-1 sheet, so it fails the two-rows-and-two-columns size rule when it
            // is made active, while List (6 by 3) passes.
            StartWith(Sheet("List", 6, 3), Sheet("Note", 1, 1));
            // SRow must be named before the switch, because the refresh on activating a sheet is
            // what reads it.
            Do("name SRow 2", "sheet Note");
            Assert.False(Ribbon.SplitValues.Enabled || Ribbon.Merge.Enabled || Ribbon.SetRow.Enabled);
            // The folder buttons don't depend on the sheet's size, so they stay enabled on Note.
            Assert.True(Ribbon.OpenSplitFolder.Enabled && Ribbon.SetMergeFolder.Enabled);

            Do("sheet List");
            Assert.True(Ribbon.SplitValues.Enabled && Ribbon.Merge.Enabled && Ribbon.SplitColumns.Enabled);
            // The label shows SRow's value; compare "Set Title Row(1)" when no macro workbook is
            // connected.
            Assert.Equal("Last Title Row(2)", Ribbon.SetRow.Label);
            Assert.True(Ran("ezsplitregister.xla!SetUnPivotSplit"));
        }

        [Fact]
        public void SplitBySingleValues_MovesFromFeaturesToDemoDataAndRunsTheSplit()
        {
            // The click is expected to activate DemoData before SetLastRow and XFMakeGroupSheets2
            // run, without any message box.
            StartWith(Sheet("Features", 3, 2), Sheet("DemoData", 6, 3));
            Do("click SplitValues");

            Assert.Equal("DemoData", ((Microsoft.Office.Interop.Excel.Worksheet)Host.Application.ActiveSheet).Name);
            Assert.True(Ran("ezsplitregister.xla!SetLastRow"));
            Assert.True(Ran("ezsplitregister.xla!XFMakeGroupSheets2"));
            Assert.Empty(Host.Messages);
        }

        [Fact]
        public void SplitByMultipleValues_RunsForAListFromA1()
        {
            // No SRow name is set and the base constructor resets RowStart to 1, so the list
            // counts as starting in A1. With SRow 3 the same click warns instead.
            StartWith(Sheet("List", 6, 3));
            Do("click SplitValSelect");
            Assert.True(Ran("ezsplitregister.xla!SelectValueSheets"));
            Assert.Empty(Host.Messages);
        }

        /// <summary>
        /// Each row pairs a control id with the exact macro string expected in the output, because
        /// Ran matches the whole line "run " + macro. Fix and FixSub expect the same macro, and
        /// SetEmail's macro has no workbook prefix.
        /// </summary>
        [Theory]
        [InlineData("SplitSheets", "ezsplitregister.xla!SplitSelectedSheets")]
        [InlineData("SplitColumns", "ezsplitregister.xla!SplitColToSheets")]
        [InlineData("SpreadCols", "ezsplitregister.xla!SpreadNumbers")]
        [InlineData("SplitStrings", "ezsplitregister.xla!SplitStrings")]
        [InlineData("ExportData", "ezsplitregister.xla!EZSplitExportDataRun")]
        [InlineData("OpenLookup", "ezsplitregister.xla!OpenLookupFile")]
        [InlineData("FixEmailLookup", "ezsplitregister.xla!EmailFixCode")]
        [InlineData("OpenSplitFolder", "ezsplitregister.xla!XFValuesOpen")]
        [InlineData("SetSplitFolder", "ezsplitregister.xla!SetSplitFolder")]
        [InlineData("DeleteFiles", "ezsplitregister.xla!DeleteAllSplitFiles")]
        [InlineData("OpenMergeFolder", "ezsplitregister.xla!MergeFolderOpen")]
        [InlineData("SetMergeFolder", "ezsplitregister.xla!SetMergeFolder")]
        [InlineData("Merge", "ezsplitregister.xla!MergeWorkbooks")]
        [InlineData("DataAboveColumn", "ezsplitregister.xla!SplitFillCol1")]
        [InlineData("DataAboveAll", "ezsplitregister.xla!SplitFill1")]
        [InlineData("Fix", "xlsubsplit.xla!FixSubtotals")]
        [InlineData("FixSub", "xlsubsplit.xla!FixSubtotals")]
        [InlineData("UnFix", "xlsubsplit.xla!UnFixSubtotals")]
        [InlineData("OnOffSubtotal", "xlsubsplit.xla!ToggleSubtotals")]
        [InlineData("ToggleTopBottom", "xlsubsplit.xla!ToggleUpDown")]
        [InlineData("Optimize", "xlsubsplit.xla!ResetOutlineLevelFilter")]
        [InlineData("OpenDemo", "ezsplitregister.xla!RunDemoEZSplit")]
        [InlineData("Video", "ezsplitregister.xla!EZSplitVideo")]
        [InlineData("WebPage", "ezsplitregister.xla!EZSplitWebPage")]
        [InlineData("Support", "ezsplitregister.xla!EZSplitSupport")]
        [InlineData("Uninstall", "ezsplitregister.xla!EZSplitUninstall")]
        [InlineData("About", "ezsplitregister.xla!EZSplitAbout")]
        [InlineData("OfficeRegister", "ezsplitregister.xla!PurchaseRegister")]
        [InlineData("PurchaseLite", "ezsplitregister.xla!WhyPurchaseLite")]
        [InlineData("DisplayOfficeKeys", "ezsplitregister.xla!EmailFilex")]
        [InlineData("SetEmail", "SetEmailValues")]
        public void Click_RunsTheControlsMacro(string control, string macro)
        {
            // A 6-by-3 list passes both the size rule and the flat-list rule, so every control in
            // the table is enabled. An empty Messages list means no warning box appeared.
            StartWith(Sheet("List", 6, 3));
            Do("click " + control);
            Assert.True(Ran(macro));
            Assert.Empty(Host.Messages);
        }

        [Fact]
        public void EmailWorkbooks_TurnsEventsBackOn()
        {
            StartWith(Sheet("List", 6, 3));
            // Events are switched off first, so the assertion below only passes if the click turns
            // them back on.
            Host.Application.EnableEvents = false;
            Do("click EMailNow");
            Assert.True(Ran("ezsplitregister.xla!SelectBooksEmail"));
            Assert.True(Host.Application.EnableEvents);
        }

        [Fact]
        public void SetTitleRow_RunsEditLastRowsThenRefreshes()
        {
            StartWith(Sheet("List", 6, 3));
            // SRow becomes 3 before the click, so the label refreshed after EditLastRows reads 3.
            Do("name SRow 3", "click SetRow");
            Assert.True(Ran("ezsplitregister.xla!EditLastRows"));
            Assert.Equal("Last Title Row(3)", Ribbon.SetRow.Label);
        }

        [Fact]
        public void UnSplitColumns_SavesTheBoxesAndTheLookupOption()
        {
            Set("EZSplit", "UnPivot", "1");
            StartWith(Sheet("List", 6, 3));
            // The type command keeps everything after the control id, so "Quarter Name" is saved
            // whole, with its space.
            Do("type CollapseColumns 3", "type CollapseName Quarter Name", "click UnPivot", "click UnPivotLookup", "click PopulateLookup");
            Assert.True(Ran("ezsplitregister.xla!UnPivotSheet") && Ran("ezsplitregister.xla!PopulateLookup"));
            // Saved reads the stored value back from the registry, so these assertions check what
            // was written, not just what the boxes show.
            Assert.Equal("3", Saved("SetColumns"));
            Assert.Equal("Quarter Name", Saved("CatName"));
            Assert.Equal("1", Saved("UnPivotLookup"));
        }

        [Fact]
        public void SettingsLinks_HiddenDownloadCantBeClicked()
        {
            StartWith(Sheet("List", 6, 3));
            // The host refuses a click on a hidden or disabled control and logs that line instead,
            // so the download macro never runs.
            Do("click Download");
            Assert.False(Ran("ezsplitregister.xla!EZSplitDownload"));
            Assert.Contains("can't click Download: it is disabled or hidden", Lines);
        }

        [Fact]
        public void RegisterNow_ChecksRegistrationAndRegistersNothing()
        {
            StartWith(Sheet("List", 6, 3));
            Do("click RegisterNow");
            // SkipWhile and Take(2) require IsRegistered to be the very next output line after
            // RegisterCode.
            Assert.Equal(new[] { "run ezsplitregister.xla!RegisterCode", "run ezsplitregister.xla!IsRegistered" },
                Lines.SkipWhile(l => l != "run ezsplitregister.xla!RegisterCode").Take(2));
            // No Status value is written and the tab stays in trial, so the click stores no
            // registration.
            Assert.Null(Saved("Status"));
            Assert.Equal("EZ-SplitTrial", Ribbon.EZSplit.Label);
        }

        [Fact]
        public void SavedOptions_AreWrittenWhenClicked()
        {
            StartWith(Sheet("List", 6, 3), Sheet("Note", 6, 3));
            // The four clicks come before the sheet switch, so the refresh on Note sees the newly
            // saved values. OnAddinRibbon stores NoCommandBars and runs EZSplitIconMenu, and
            // UnSplitCheck stores UnPivot.
            Do("click OnAddinRibbon", "click UnSplitCheck", "click NoTable", "click AllValues", "sheet Note");
            Assert.True(Ribbon.group6.Visible);
            Assert.Equal("1", Saved("NoCommandBars"));
            Assert.True(Ran("EZSplitIconMenu"));
            Assert.Equal("1", Saved("UnPivot"));
            Assert.Equal("1", Saved("NoTable"));
            Assert.Equal("1", Saved("AllValues"));

            // A second click on each option stores "0". AllValues is not clicked again.
            Do("click OnAddinRibbon", "click UnSplitCheck", "click NoTable");
            Assert.Equal("0", Saved("NoCommandBars"));
            Assert.Equal("0", Saved("UnPivot"));
            Assert.False(Ribbon.group6.Visible);
            // A refresh keeps the saved choice.
            Do("sheet List");
            // The refresh on switching sheets reads UnPivot "0" from the registry and keeps group6
            // hidden.
            Assert.False(Ribbon.group6.Visible);
            Assert.Equal("0", Saved("NoTable"));
        }

        [Fact]
        public void FailingMacro_ShowsTheUninstallNotice()
        {
            // Only the subtotal workbook is open and the loader can't be found.
            Host.Application.Workbooks.Open(System.IO.Path.Combine(Folder, "xlsubsplit.xla"));
            // With StartUpExcel pointing nowhere and only the subtotal workbook open, the loader
            // can't be reached.
            Set("", "StartUpExcel", "/nowhere");
            StartWith(Sheet("List", 6, 3));
            Do("click DeleteFiles", "click ExportData");

            // Each of the two clicks shows the same uninstall notice once, in order, and
            // Interactive is back on afterwards.
            Assert.Equal(Enumerable.Repeat("EZ-Split Add-in has already been uninstalled: To uninstall the Microsoft Excel EZ-Split Ribbon\n\nUse Start >> Control Panel >> Uninstall a Program ", 2),
                Host.Messages);
            Assert.True(Host.Application.Interactive);
        }
    }
}

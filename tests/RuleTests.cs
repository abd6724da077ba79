/*
 * Checks the branches beneath the jobs. The registry values L, Trial and Status, plus EZFormat's
 * Status, choose the tab, status and purchase labels. Other tests cover the load fallbacks, the
 * probe for an already open macro workbook, the Installfolder guard, and the size and flat-list
 * rules that enable buttons. The rest check the detail-row test, the title-row fallback, the
 * warnings shown instead of running a macro, and the disabling that follows closing the last
 * workbook.
 */
using Xunit;

namespace EZSplit.Tests
{
    /// <summary>The rules, branches and error paths under the jobs.</summary>
    public class RuleTests : AddInTest
    {
        /// <summary>
        /// Columns are L, Trial, EZSplit Status, EZFormat Status, then the expected tab label,
        /// status label, OfficeRegister label and RegisterNow visibility. A "Registered" Status
        /// under either app key gives "EZ-Split: Registered". With L "1" as well, the tab becomes
        /// "EZ-SplitLite" and the purchase offers an upgrade.
        /// </summary>
        [Theory]
        [InlineData(null, "0", null, null, "EZ-Split", "Trial is Over", "Purchase For This Computer", true)]
        [InlineData(null, "0", "Registered", null, "EZ-Split", "EZ-Split: Registered", "Purchase Copy for Another Computer", false)]
        [InlineData("1", "0", "Registered", null, "EZ-SplitLite", "EZ-Split: Registered", "Purchase Upgrade to Full Version of EZ-Split", true)]
        [InlineData(null, "0", null, "Registered", "EZ-Split", "EZ-Split: Registered", "Purchase Copy for Another Computer", true)]
        public void SetStatus_Branches(string lite, string trial, string status, string ezFormat,
            string tab, string statusLabel, string officeRegister, bool registerNow)
        {
            // A null argument leaves the value absent, because the base constructor deleted the
            // whole vendor key; Trial is written in every row.
            if (lite != null) Set("EZSplit", "L", lite);
            Set("EZSplit", "Trial", trial);
            if (status != null) Set("EZSplit", "Status", status);
            // EZFormat is a sibling app key under the vendor key, written through the same Set.
            if (ezFormat != null) Set("EZFormat", "Status", ezFormat);
            StartWith();

            Assert.Equal(tab, Ribbon.EZSplit.Label);
            Assert.Equal(statusLabel, Ribbon.Status.Label);
            Assert.Equal(officeRegister, Ribbon.OfficeRegister.Label);
            Assert.Equal(registerNow, Ribbon.RegisterNow.Visible);
            // DisplayOfficeKeys shows only when neither Status is set. PurchaseLite shows whenever
            // EZSplit's own Status is absent, even if EZFormat is registered.
            Assert.Equal(status == null && ezFormat == null, Ribbon.DisplayOfficeKeys.Visible);
            Assert.Equal(status == null, Ribbon.PurchaseLite.Visible);
            // The Lite gate: L "1" disables the multiple-values split and hides two groups.
            Assert.Equal(lite != "1", Ribbon.SplitValSelect.Enabled);
            Assert.Equal(lite != "1", Ribbon.group3.Visible);
            if (lite == "1") Assert.Equal("Upgrade Registration for EZ-Split", Ribbon.RegisterNow.Label);
        }

        [Fact]
        public void Load_FallsBackWhenNothingIsSaved()
        {
            // NoCommandBars "1" leaves OnAddinRibbon unchecked. With no SetColumns or CatName
            // saved, the boxes fall back to "5" and "Category".
            Set("EZSplit", "NoCommandBars", "1");
            StartWith();
            Assert.False(Ribbon.OnAddinRibbon.Checked);
            Assert.Equal("5", Ribbon.CollapseColumns.Text);
            Assert.Equal("Category", Ribbon.CollapseName.Text);
        }

        [Fact]
        public void ConnectXLA_ProbeFindsAnOpenMacroWorkbook()
        {
            // EZSplit.xla is opened before start and StartUpExcel points nowhere, so the macro
            // workbook can only be found among the open workbooks. TestSPLITXLA running and the
            // screen tip being set show that this route works.
            Host.Application.Workbooks.Open(System.IO.Path.Combine(Folder, "EZSplit.xla"));
            Set("", "StartUpExcel", "/nowhere");
            StartWith();
            Assert.True(Ran("TestSPLITXLA"));
            Assert.Equal("Split Worksheet by Single Values", Ribbon.SplitValues.ScreenTip);
        }

        [Fact]
        public void ConnectXLA_WithoutTheMacroWorkbookNothingMoreHappens()
        {
            // With no macro workbook to reach, IsRegistered never runs, the super tip stays null,
            // the status label has nothing after its colon, and the title row shows the default
            // RowStart of 1.
            Set("", "StartUpExcel", "/nowhere");
            StartWith(Sheet("List", 6, 3));
            Assert.False(Ran("ezsplitregister.xla!IsRegistered"));
            Assert.Null(Ribbon.SplitValues.SuperTip);
            Assert.Equal("EZ-Split:", Ribbon.Status.Label);
            Assert.Equal("Set Title Row(1)", Ribbon.SetRow.Label);
        }

        [Fact]
        public void InstallfolderGuard_BuildsNoTab()
        {
            // An empty Installfolder stops the tab from being built; the host then lists no tabs
            // and logs the reason.
            Set("EZSplit", "Installfolder", "");
            StartWith();
            Assert.Empty(Host.Ribbon.Tabs);
            Assert.Contains("no tab: the setup value Installfolder is empty", Lines);
        }

        [Fact]
        public void SizeRule_NeedsTwoRowsAndTwoColumns()
        {
            // A single column fails the size rule, which turns off split, merge, data-above and
            // title-row controls, but leaves the folder and delete-files buttons on.
            StartWith(Sheet("Column", 6, 1));
            Assert.False(Ribbon.SplitValues.Enabled || Ribbon.Merge.Enabled || Ribbon.DataAboveAll.Enabled || Ribbon.SetRow.Enabled);
            Assert.True(Ribbon.OpenMergeFolder.Enabled && Ribbon.DeleteFiles.Enabled);
        }

        [Fact]
        public void FlatListRule_SplitsNeedAnUngroupedListOfThreeRows()
        {
            // Two rows pass the size rule, so SplitValues is enabled, but the column split and the
            // data-above-column fill need at least three rows.
            StartWith(Sheet("Short", 2, 3));
            Assert.True(Ribbon.SplitValues.Enabled);
            Assert.False(Ribbon.SplitColumns.Enabled || Ribbon.DataAboveColumn.Enabled);

            // Rows 2 to 6 of Grouped are put in an outline group, then switching away and back
            // refreshes the tab for it. Splitting by values stays enabled, while the column split,
            // spread and data-above fill need an ungrouped list.
            Do("open " + Sheet("Grouped", 6, 3) + " " + Sheet("Other", 6, 3), "group 2 6", "sheet Other", "sheet Grouped");
            Assert.True(Ribbon.SplitValues.Enabled);
            Assert.False(Ribbon.SplitColumns.Enabled || Ribbon.SpreadCols.Enabled || Ribbon.DataAboveAll.Enabled);
        }

        [Fact]
        public void IsDetail_LooksForVisibleRowsAtTheFirstDataRowsLevel()
        {
            // With rows 2 to 7 grouped and rows 3 to 5 hidden, rows 6 and 7 still show, so
            // isDetail holds. Once rows 3 to 7 are all hidden, SplitValues shows the detail notice
            // instead of running the split.
            StartWith(Sheet("List", 8, 3));
            Assert.True(Ribbon.isDetail());

            Do("group 2 7", "hide 3 5");
            Assert.True(Ribbon.isDetail());

            Do("hide 6 7");
            Do("click SplitValues");
            Assert.Equal(new[] { "Split can not happen without detail records exposed" }, Host.Messages);
            Assert.False(Ran("ezsplitregister.xla!XFMakeGroupSheets2"));
        }

        /// <summary>
        /// Rows: a numeric Srow becomes RowStart as it stands, a non-numeric Srow falls back to 1,
        /// and no name at all falls back to 1 and also asks SetLastRow.
        /// </summary>
        [Theory]
        [InlineData("4", 4, false)]
        [InlineData("x", 1, false)]
        [InlineData(null, 1, true)]
        public void GetLastRow_FallsBackToRowOne(string srow, int rowStart, bool asksTheMacro)
        {
            StartWith(Sheet("List", 6, 3));
            if (srow != null) Do("name Srow " + srow);
            // RowStart is static, so it is set to 9 first; a result of 4 or 1 therefore proves
            // that GetLastRow wrote it.
            Ribbon1.RowStart = 9;
            Host.Execute(() => Ribbon.GetLastRow());
            Assert.Equal(rowStart, Ribbon1.RowStart);
            Assert.Equal(asksTheMacro, Ran("ezsplitregister.xla!SetLastRow"));
        }

        [Fact]
        public void MultipleValues_WarnsWhenTheTitleRowIsBelowRowOne()
        {
            StartWith(Sheet("List", 6, 3));
            // A title row of 3 means the list doesn't begin in A1, so the click shows the warning,
            // with its embedded newline, and the multiple-values macro is skipped.
            Do("name Srow 3", "click SplitValSelect");
            Assert.Equal(new[] { "EZ-Split Warning: Mult-Value Splitting works with Lists \nbeginning in Cell A1" }, Host.Messages);
            Assert.False(Ran("ezsplitregister.xla!SelectValueSheets"));
        }

        [Fact]
        public void EditMode_ShowsItsOwnNoticeAndLeavesInteractiveOn()
        {
            StartWith(Sheet("List", 6, 3));
            // In edit mode ExportData shows only its own notice, and Interactive is still on once
            // editing ends.
            Do("edit on", "click ExportData", "edit off");
            Assert.Equal(new[] { "Exit Edit Mode for this operation" }, Host.Messages);
            Assert.True(Host.Application.Interactive);
        }

        [Fact]
        public void ClosingTheLastWorkbook_DisablesTheGroups()
        {
            // Closing one of two workbooks leaves the groups enabled. Closing the last one
            // disables split and merge, while the folder buttons stay enabled.
            StartWith(Sheet("First", 6, 3));
            Do("open " + Sheet("Second", 6, 3), "close");
            Assert.True(Ribbon.SplitValues.Enabled && Ribbon.Merge.Enabled);

            Do("close");
            Assert.False(Ribbon.SplitValues.Enabled || Ribbon.Merge.Enabled || Ribbon.SplitColumns.Enabled);
            Assert.True(Ribbon.OpenSplitFolder.Enabled && Ribbon.SetSplitFolder.Enabled);
        }
    }
}

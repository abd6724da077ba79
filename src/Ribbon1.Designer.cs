namespace EZSplit
{
    partial class Ribbon1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EZSplit = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.group1 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.menu1 = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.OpenDemo = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.OfficeRegister = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PurchaseLite = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator9 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Video = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Download = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.WebPage = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Support = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator5 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Uninstall = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.About = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator13 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.OnAddinRibbon = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.UnSplitCheck = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.NoTable = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.AllValues = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.separator2 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.RegisterNow = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SetEmail = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DisplayOfficeKeys = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator7 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.OfficeId = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Status = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.OfficeID1 = new Microsoft.Office.Tools.Ribbon.RibbonEditBox();
            this.group2 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.SplitValues = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SplitValSelect = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SplitSheets = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Email = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.menu2 = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.EMailNow = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.OpenLookup = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator10 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.FixEmailLookup = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator6 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.ExportData = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group3 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.SplitColumns = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SpreadCols = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SplitStrings = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group5 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.OpenSplitFolder = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SetSplitFolder = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DeleteFiles = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group4 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.OpenMergeFolder = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SetMergeFolder = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Merge = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group7 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.DataAboveColumn = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DataAboveAll = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SetRow = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group8 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.Fix = new Microsoft.Office.Tools.Ribbon.RibbonSplitButton();
            this.FixSub = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.UnFix = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator11 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.OnOffSubtotal = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ToggleTopBottom = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator12 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Optimize = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group6 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.CollapseColumns = new Microsoft.Office.Tools.Ribbon.RibbonEditBox();
            this.CollapseName = new Microsoft.Office.Tools.Ribbon.RibbonEditBox();
            this.UnPivotOptions = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.UnPivot = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PopulateLookup = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator8 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.DeleteLastField = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.UnPivotLookup = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.EZSplit.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.Email.SuspendLayout();
            this.group3.SuspendLayout();
            this.group5.SuspendLayout();
            this.group4.SuspendLayout();
            this.group7.SuspendLayout();
            this.group8.SuspendLayout();
            this.group6.SuspendLayout();
            this.SuspendLayout();
            // 
            // EZSplit
            // 
            this.EZSplit.Groups.Add(this.group1);
            this.EZSplit.Groups.Add(this.group2);
            this.EZSplit.Groups.Add(this.Email);
            this.EZSplit.Groups.Add(this.group3);
            this.EZSplit.Groups.Add(this.group5);
            this.EZSplit.Groups.Add(this.group4);
            this.EZSplit.Groups.Add(this.group7);
            this.EZSplit.Groups.Add(this.group8);
            this.EZSplit.Groups.Add(this.group6);
            this.EZSplit.KeyTip = "SP";
            this.EZSplit.Label = "EZ-Split";
            this.EZSplit.Name = "EZSplit";
            // 
            // group1
            // 
            this.group1.Items.Add(this.menu1);
            this.group1.Items.Add(this.OfficeID1);
            this.group1.Label = "Settings";
            this.group1.Name = "group1";
            // 
            // menu1
            // 
            this.menu1.Items.Add(this.OpenDemo);
            this.menu1.Items.Add(this.OfficeRegister);
            this.menu1.Items.Add(this.PurchaseLite);
            this.menu1.Items.Add(this.separator9);
            this.menu1.Items.Add(this.Video);
            this.menu1.Items.Add(this.Download);
            this.menu1.Items.Add(this.WebPage);
            this.menu1.Items.Add(this.Support);
            this.menu1.Items.Add(this.separator5);
            this.menu1.Items.Add(this.Uninstall);
            this.menu1.Items.Add(this.About);
            this.menu1.Items.Add(this.separator13);
            this.menu1.Items.Add(this.OnAddinRibbon);
            this.menu1.Items.Add(this.UnSplitCheck);
            this.menu1.Items.Add(this.NoTable);
            this.menu1.Items.Add(this.AllValues);
            this.menu1.Items.Add(this.separator2);
            this.menu1.Items.Add(this.RegisterNow);
            this.menu1.Items.Add(this.SetEmail);
            this.menu1.Items.Add(this.DisplayOfficeKeys);
            this.menu1.Items.Add(this.separator7);
            this.menu1.Items.Add(this.OfficeId);
            this.menu1.Items.Add(this.Status);
            this.menu1.Label = "EZ-Split ";
            this.menu1.Name = "menu1";
            // 
            // OpenDemo
            // 
            this.OpenDemo.Label = "Open Demo Workbook";
            this.OpenDemo.Name = "OpenDemo";
            this.OpenDemo.ShowImage = true;
            this.OpenDemo.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenDemo_Click);
            // 
            // OfficeRegister
            // 
            this.OfficeRegister.Label = "Purchase Now";
            this.OfficeRegister.Name = "OfficeRegister";
            this.OfficeRegister.OfficeImageId = "P";
            this.OfficeRegister.ScreenTip = "Purchase the Trial";
            this.OfficeRegister.ShowImage = true;
            this.OfficeRegister.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OfficeRegister_Click);
            // 
            // PurchaseLite
            // 
            this.PurchaseLite.Label = "Purchase EZ-SplitLite?";
            this.PurchaseLite.Name = "PurchaseLite";
            this.PurchaseLite.OfficeImageId = "DollarSign";
            this.PurchaseLite.ShowImage = true;
            this.PurchaseLite.Visible = false;
            this.PurchaseLite.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PurchaseLite_Click);
            // 
            // separator9
            // 
            this.separator9.Name = "separator9";
            // 
            // Video
            // 
            this.Video.Label = "EZ-Split Videos Web Page";
            this.Video.Name = "Video";
            this.Video.ScreenTip = "Videos  Here";
            this.Video.ShowImage = true;
            this.Video.SuperTip = "Watch the videos!!";
            this.Video.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Video_Click);
            // 
            // Download
            // 
            this.Download.Label = "Download Latest Version";
            this.Download.Name = "Download";
            this.Download.ShowImage = true;
            this.Download.Visible = false;
            this.Download.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Download_Click);
            // 
            // WebPage
            // 
            this.WebPage.Label = "EZ-Split  Web Page";
            this.WebPage.Name = "WebPage";
            this.WebPage.ShowImage = true;
            this.WebPage.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.WebPage_Click);
            // 
            // Support
            // 
            this.Support.Label = "Support Web Page";
            this.Support.Name = "Support";
            this.Support.ShowImage = true;
            this.Support.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Support_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            // 
            // Uninstall
            // 
            this.Uninstall.Label = "Complete Uninstall";
            this.Uninstall.Name = "Uninstall";
            this.Uninstall.ShowImage = true;
            this.Uninstall.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Uninstall_Click);
            // 
            // About
            // 
            this.About.Label = "About EZ-Split";
            this.About.Name = "About";
            this.About.OfficeImageId = "TentativeAcceptInvitation";
            this.About.ShowImage = true;
            this.About.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.About_Click);
            // 
            // separator13
            // 
            this.separator13.Name = "separator13";
            // 
            // OnAddinRibbon
            // 
            this.OnAddinRibbon.Label = "Display on Add-ins Ribbon";
            this.OnAddinRibbon.Name = "OnAddinRibbon";
            this.OnAddinRibbon.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OnAddinRibbon_Click_1);
            // 
            // UnSplitCheck
            // 
            this.UnSplitCheck.Label = "Enable Un-Split Group";
            this.UnSplitCheck.Name = "UnSplitCheck";
            this.UnSplitCheck.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.UnSplitCheck_Click);
            // 
            // NoTable
            // 
            this.NoTable.Label = "No Table Conversion";
            this.NoTable.Name = "NoTable";
            this.NoTable.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.NoTable_Click);
            // 
            // AllValues
            // 
            this.AllValues.Label = "All Values Split";
            this.AllValues.Name = "AllValues";
            this.AllValues.ScreenTip = "All Values for Single Value Split Only";
            this.AllValues.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.AllValues_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // RegisterNow
            // 
            this.RegisterNow.Label = "Register Code Now";
            this.RegisterNow.Name = "RegisterNow";
            this.RegisterNow.OfficeImageId = "R";
            this.RegisterNow.ShowImage = true;
            this.RegisterNow.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.RegisterNow_Click);
            // 
            // SetEmail
            // 
            this.SetEmail.Label = "Set Email Properties";
            this.SetEmail.Name = "SetEmail";
            this.SetEmail.OfficeImageId = "S";
            this.SetEmail.ShowImage = true;
            this.SetEmail.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetEmail_Click);
            // 
            // DisplayOfficeKeys
            // 
            this.DisplayOfficeKeys.Label = "Email / Display Office Keys";
            this.DisplayOfficeKeys.Name = "DisplayOfficeKeys";
            this.DisplayOfficeKeys.OfficeImageId = "MailMergeStartEmail";
            this.DisplayOfficeKeys.ScreenTip = "Display the Windows Office Keys for Licensing";
            this.DisplayOfficeKeys.ShowImage = true;
            this.DisplayOfficeKeys.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DisplayOfficeKeys_Click);
            // 
            // separator7
            // 
            this.separator7.Name = "separator7";
            // 
            // OfficeId
            // 
            this.OfficeId.Label = "OfficeID:";
            this.OfficeId.Name = "OfficeId";
            this.OfficeId.ShowImage = true;
            // 
            // Status
            // 
            this.Status.Label = "EZ-Split:";
            this.Status.Name = "Status";
            this.Status.ShowImage = true;
            // 
            // OfficeID1
            // 
            this.OfficeID1.Label = "Office ID:";
            this.OfficeID1.Name = "OfficeID1";
            this.OfficeID1.SizeString = "123456789012345678901234";
            this.OfficeID1.Text = null;
            // 
            // group2
            // 
            this.group2.Items.Add(this.SplitValues);
            this.group2.Items.Add(this.SplitValSelect);
            this.group2.Items.Add(this.SplitSheets);
            this.group2.Label = "Worksheet Splits";
            this.group2.Name = "group2";
            // 
            // SplitValues
            // 
            this.SplitValues.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SplitValues.Label = "Single Values";
            this.SplitValues.Name = "SplitValues";
            this.SplitValues.OfficeImageId = "ConvertTableToText";
            this.SplitValues.ScreenTip = "Split into Worksheets and Workbooks";
            this.SplitValues.ShowImage = true;
            this.SplitValues.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SplitValues_Click);
            // 
            // SplitValSelect
            // 
            this.SplitValSelect.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SplitValSelect.Label = "Multiple Values";
            this.SplitValSelect.Name = "SplitValSelect";
            this.SplitValSelect.OfficeImageId = "TableSplitTable";
            this.SplitValSelect.ShowImage = true;
            this.SplitValSelect.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SplitValSelect_Click);
            // 
            // SplitSheets
            // 
            this.SplitSheets.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SplitSheets.Label = "By Tab Name";
            this.SplitSheets.Name = "SplitSheets";
            this.SplitSheets.OfficeImageId = "SheetInsert";
            this.SplitSheets.ShowImage = true;
            this.SplitSheets.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SplitSheets_Click);
            // 
            // Email
            // 
            this.Email.Items.Add(this.menu2);
            this.Email.Items.Add(this.separator6);
            this.Email.Items.Add(this.ExportData);
            this.Email.Label = "Workbooks";
            this.Email.Name = "Email";
            // 
            // menu2
            // 
            this.menu2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu2.Items.Add(this.EMailNow);
            this.menu2.Items.Add(this.OpenLookup);
            this.menu2.Items.Add(this.separator10);
            this.menu2.Items.Add(this.FixEmailLookup);
            this.menu2.Label = "Email";
            this.menu2.Name = "menu2";
            this.menu2.OfficeImageId = "MicrosoftOutlook";
            this.menu2.ShowImage = true;
            // 
            // EMailNow
            // 
            this.EMailNow.Label = "Email Workbooks";
            this.EMailNow.Name = "EMailNow";
            this.EMailNow.OfficeImageId = "MicrosoftOutlook";
            this.EMailNow.ShowImage = true;
            this.EMailNow.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.EMailNow_Click);
            // 
            // OpenLookup
            // 
            this.OpenLookup.Label = "Open Address Link File";
            this.OpenLookup.Name = "OpenLookup";
            this.OpenLookup.OfficeImageId = "FileOpen";
            this.OpenLookup.ShowImage = true;
            this.OpenLookup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenLookup_Click);
            // 
            // separator10
            // 
            this.separator10.Name = "separator10";
            // 
            // FixEmailLookup
            // 
            this.FixEmailLookup.Label = "Fix EMail Lookup";
            this.FixEmailLookup.Name = "FixEmailLookup";
            this.FixEmailLookup.OfficeImageId = "AutoCorrect";
            this.FixEmailLookup.ShowImage = true;
            this.FixEmailLookup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.FixEmailLookup_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            // 
            // ExportData
            // 
            this.ExportData.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ExportData.Label = "Export Visible Data";
            this.ExportData.Name = "ExportData";
            this.ExportData.OfficeImageId = "ExportExcel";
            this.ExportData.ShowImage = true;
            this.ExportData.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ExportData_Click);
            // 
            // group3
            // 
            this.group3.Items.Add(this.SplitColumns);
            this.group3.Items.Add(this.SpreadCols);
            this.group3.Items.Add(this.SplitStrings);
            this.group3.Label = "Miscellaneous Splits";
            this.group3.Name = "group3";
            // 
            // SplitColumns
            // 
            this.SplitColumns.Label = "Split by Columns";
            this.SplitColumns.Name = "SplitColumns";
            this.SplitColumns.OfficeImageId = "BrowseSelector";
            this.SplitColumns.ShowImage = true;
            this.SplitColumns.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SplitColumns_Click);
            // 
            // SpreadCols
            // 
            this.SpreadCols.Label = "Spread to New Columns";
            this.SpreadCols.Name = "SpreadCols";
            this.SpreadCols.OfficeImageId = "BrowseSelector";
            this.SpreadCols.ShowImage = true;
            this.SpreadCols.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SpreadCols_Click);
            // 
            // SplitStrings
            // 
            this.SplitStrings.Label = "Split Text / 'Name' Field";
            this.SplitStrings.Name = "SplitStrings";
            this.SplitStrings.OfficeImageId = "BrowseSelector";
            this.SplitStrings.ShowImage = true;
            this.SplitStrings.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SplitStrings_Click);
            // 
            // group5
            // 
            this.group5.Items.Add(this.OpenSplitFolder);
            this.group5.Items.Add(this.SetSplitFolder);
            this.group5.Items.Add(this.DeleteFiles);
            this.group5.Label = "Split Folder";
            this.group5.Name = "group5";
            // 
            // OpenSplitFolder
            // 
            this.OpenSplitFolder.Label = "Open Split Folder";
            this.OpenSplitFolder.Name = "OpenSplitFolder";
            this.OpenSplitFolder.OfficeImageId = "Folder";
            this.OpenSplitFolder.ShowImage = true;
            this.OpenSplitFolder.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenSplitFolder_Click);
            // 
            // SetSplitFolder
            // 
            this.SetSplitFolder.Label = "Set Split Folder";
            this.SetSplitFolder.Name = "SetSplitFolder";
            this.SetSplitFolder.OfficeImageId = "S";
            this.SetSplitFolder.ShowImage = true;
            this.SetSplitFolder.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetSplitFolder_Click);
            // 
            // DeleteFiles
            // 
            this.DeleteFiles.Label = "Delete All Files";
            this.DeleteFiles.Name = "DeleteFiles";
            this.DeleteFiles.OfficeImageId = "Delete";
            this.DeleteFiles.ScreenTip = "Delete all Split Workbooks";
            this.DeleteFiles.ShowImage = true;
            this.DeleteFiles.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DeleteFiles_Click);
            // 
            // group4
            // 
            this.group4.Items.Add(this.OpenMergeFolder);
            this.group4.Items.Add(this.SetMergeFolder);
            this.group4.Items.Add(this.Merge);
            this.group4.Label = "Merge Functions";
            this.group4.Name = "group4";
            // 
            // OpenMergeFolder
            // 
            this.OpenMergeFolder.Label = "Open Merge Folder";
            this.OpenMergeFolder.Name = "OpenMergeFolder";
            this.OpenMergeFolder.OfficeImageId = "Folder";
            this.OpenMergeFolder.ShowImage = true;
            this.OpenMergeFolder.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenMergeFolder_Click);
            // 
            // SetMergeFolder
            // 
            this.SetMergeFolder.Label = "Set Merge Folder";
            this.SetMergeFolder.Name = "SetMergeFolder";
            this.SetMergeFolder.OfficeImageId = "S";
            this.SetMergeFolder.ShowImage = true;
            this.SetMergeFolder.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetMergeFolder_Click);
            // 
            // Merge
            // 
            this.Merge.Label = "Merge Worksheets";
            this.Merge.Name = "Merge";
            this.Merge.OfficeImageId = "M";
            this.Merge.ShowImage = true;
            this.Merge.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Merge_Click);
            // 
            // group7
            // 
            this.group7.Items.Add(this.DataAboveColumn);
            this.group7.Items.Add(this.DataAboveAll);
            this.group7.Items.Add(this.SetRow);
            this.group7.Label = "Fill w/ Data Above";
            this.group7.Name = "group7";
            // 
            // DataAboveColumn
            // 
            this.DataAboveColumn.Label = "Active Col.";
            this.DataAboveColumn.Name = "DataAboveColumn";
            this.DataAboveColumn.OfficeImageId = "TableColumnSelect";
            this.DataAboveColumn.ShowImage = true;
            this.DataAboveColumn.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DataAboveColumn_Click);
            // 
            // DataAboveAll
            // 
            this.DataAboveAll.Label = "All Columns";
            this.DataAboveAll.Name = "DataAboveAll";
            this.DataAboveAll.OfficeImageId = "TableSelect";
            this.DataAboveAll.ShowImage = true;
            this.DataAboveAll.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DataAboveAll_Click);
            // 
            // SetRow
            // 
            this.SetRow.Label = "Set Title Row(1)";
            this.SetRow.Name = "SetRow";
            this.SetRow.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetRow_Click);
            // 
            // group8
            // 
            this.group8.Items.Add(this.Fix);
            this.group8.Items.Add(this.separator12);
            this.group8.Items.Add(this.Optimize);
            this.group8.Label = "FREE Subtotal Fixing";
            this.group8.Name = "group8";
            // 
            // Fix
            // 
            this.Fix.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Fix.Items.Add(this.FixSub);
            this.Fix.Items.Add(this.UnFix);
            this.Fix.Items.Add(this.separator11);
            this.Fix.Items.Add(this.OnOffSubtotal);
            this.Fix.Items.Add(this.ToggleTopBottom);
            this.Fix.Label = "Fix / Un-Fix Subtotals";
            this.Fix.Name = "Fix";
            this.Fix.OfficeImageId = "F";
            this.Fix.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Fix_Click_1);
            // 
            // FixSub
            // 
            this.FixSub.Label = "Fix Excel Subtotals";
            this.FixSub.Name = "FixSub";
            this.FixSub.OfficeImageId = "F";
            this.FixSub.ShowImage = true;
            this.FixSub.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.FixSub_Click_1);
            // 
            // UnFix
            // 
            this.UnFix.Label = "Un-Fix to Excel Subtotals";
            this.UnFix.Name = "UnFix";
            this.UnFix.OfficeImageId = "U";
            this.UnFix.ShowImage = true;
            this.UnFix.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.UnFix_Click_1);
            // 
            // separator11
            // 
            this.separator11.Name = "separator11";
            // 
            // OnOffSubtotal
            // 
            this.OnOffSubtotal.Label = "On / Off Subtotals";
            this.OnOffSubtotal.Name = "OnOffSubtotal";
            this.OnOffSubtotal.OfficeImageId = "AutoFormatChange";
            this.OnOffSubtotal.ScreenTip = "Fixed Subtotals Toggle On / Off ";
            this.OnOffSubtotal.ShowImage = true;
            this.OnOffSubtotal.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OnOffSubtotal_Click_1);
            // 
            // ToggleTopBottom
            // 
            this.ToggleTopBottom.Label = "Top / Bottom Subtotals";
            this.ToggleTopBottom.Name = "ToggleTopBottom";
            this.ToggleTopBottom.OfficeImageId = "_3DTiltUpClassic";
            this.ToggleTopBottom.ScreenTip = "Toggle Subtotals Top or Bottom";
            this.ToggleTopBottom.ShowImage = true;
            this.ToggleTopBottom.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ToggleTopBottom_Click_1);
            // 
            // separator12
            // 
            this.separator12.Name = "separator12";
            // 
            // Optimize
            // 
            this.Optimize.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Optimize.Label = "Optimize Subtotal Levels";
            this.Optimize.Name = "Optimize";
            this.Optimize.OfficeImageId = "O";
            this.Optimize.ShowImage = true;
            this.Optimize.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Optimize_Click);
            // 
            // group6
            // 
            this.group6.Items.Add(this.CollapseColumns);
            this.group6.Items.Add(this.CollapseName);
            this.group6.Items.Add(this.UnPivotOptions);
            this.group6.Label = "Un-Split Columns";
            this.group6.Name = "group6";
            this.group6.Visible = false;
            // 
            // CollapseColumns
            // 
            this.CollapseColumns.Label = "# Cols Fixed     ";
            this.CollapseColumns.Name = "CollapseColumns";
            this.CollapseColumns.ScreenTip = "Number of Columns on Left before First Collapse column";
            this.CollapseColumns.SizeString = "7";
            this.CollapseColumns.Text = null;
            // 
            // CollapseName
            // 
            this.CollapseName.Label = "Collapse Name";
            this.CollapseName.MaxLength = 30;
            this.CollapseName.Name = "CollapseName";
            this.CollapseName.ScreenTip = "Name of New Collapsed Column";
            this.CollapseName.SizeString = "\"Collapse --\"";
            this.CollapseName.Text = null;
            // 
            // UnPivotOptions
            // 
            this.UnPivotOptions.Items.Add(this.UnPivot);
            this.UnPivotOptions.Items.Add(this.PopulateLookup);
            this.UnPivotOptions.Items.Add(this.separator8);
            this.UnPivotOptions.Items.Add(this.DeleteLastField);
            this.UnPivotOptions.Items.Add(this.UnPivotLookup);
            this.UnPivotOptions.Label = "Un-Split Options";
            this.UnPivotOptions.Name = "UnPivotOptions";
            // 
            // UnPivot
            // 
            this.UnPivot.Label = "Un-Split Columns";
            this.UnPivot.Name = "UnPivot";
            this.UnPivot.OfficeImageId = "PivotMoveToFieldArea";
            this.UnPivot.ShowImage = true;
            this.UnPivot.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.UnPivot_Click_1);
            // 
            // PopulateLookup
            // 
            this.PopulateLookup.Label = "Populate Lookup Sheet";
            this.PopulateLookup.Name = "PopulateLookup";
            this.PopulateLookup.OfficeImageId = "P";
            this.PopulateLookup.ScreenTip = "Create Lookup Sheet with Headers";
            this.PopulateLookup.ShowImage = true;
            this.PopulateLookup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PopulateLookup_Click_1);
            // 
            // separator8
            // 
            this.separator8.Name = "separator8";
            // 
            // DeleteLastField
            // 
            this.DeleteLastField.Label = "Ignore The Last Column";
            this.DeleteLastField.Name = "DeleteLastField";
            this.DeleteLastField.Visible = false;
            this.DeleteLastField.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DeleteLastField_Click_1);
            // 
            // UnPivotLookup
            // 
            this.UnPivotLookup.Label = "Un-Split Extra Column";
            this.UnPivotLookup.Name = "UnPivotLookup";
            this.UnPivotLookup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.UnPivotLookup_Click_1);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.EZSplit);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.Ribbon1_Load);
            this.EZSplit.ResumeLayout(false);
            this.EZSplit.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.Email.ResumeLayout(false);
            this.Email.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group7.ResumeLayout(false);
            this.group7.PerformLayout();
            this.group8.ResumeLayout(false);
            this.group8.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab EZSplit;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SplitValues;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Video;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Download;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton WebPage;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Support;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Uninstall;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton About;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Status;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ExportData;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SplitSheets;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SplitValSelect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SplitColumns;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SpreadCols;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OpenSplitFolder;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetSplitFolder;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OpenMergeFolder;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetMergeFolder;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Merge;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SplitStrings;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox OnAddinRibbon;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DeleteFiles;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton EMailNow;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OpenLookup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Email;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu2;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator6;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox NoTable;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DisplayOfficeKeys;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton RegisterNow;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox AllValues;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator10;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton FixEmailLookup;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox UnSplitCheck;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OpenDemo;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OfficeRegister;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PurchaseLite;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OfficeId;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox OfficeID1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetEmail;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DataAboveColumn;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DataAboveAll;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetRow;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group8;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton Fix;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton FixSub;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton UnFix;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator11;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton OnOffSubtotal;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ToggleTopBottom;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Optimize;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox CollapseColumns;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox CollapseName;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu UnPivotOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton UnPivot;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PopulateLookup;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator8;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox DeleteLastField;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox UnPivotLookup;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator13;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator7;
    }
}

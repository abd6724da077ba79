/*
 * Drives the add-in's Excel ribbon tab and passes nearly every button click to a macro in a
 * companion .xla workbook through Application.Run. It keeps the tab's enabled state, visibility
 * and labels in step with the active sheet and with registration values read through
 * RegistryUtils. Loading goes through ConnectXLA first, and only when that succeeds are the event
 * handlers applied and the status, tooltips and saved option checkboxes set. EnabledButtons is the
 * shared refresh path: it calls SetButtons, SplitsEnabled, SetLite and SetUnPivot in that order,
 * and each step narrows what the one before it set. The static RowStart holds the title row found
 * by GetLastRow and feeds the outline checks in isDetail and SplitsEnabled, while the static
 * isLite, set by setStatus, gates a fixed set of controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Office.Tools.Ribbon;

//---Define base "office" objects
using Excel = Microsoft.Office.Interop.Excel;


namespace EZSplit
{
    public partial class Ribbon1 : OfficeRibbon
    {
      /// <summary>
      /// Last title row of the active list, shared by every instance because it is static.
      /// GetLastRow sets it from the sheet variable and falls back to 1. isDetail and SplitsEnabled
      /// treat RowStart + 1 as the first data row, so with the default of 1 they look at row 2.
      /// </summary>
      public static int RowStart = 1;
      public static int okfield = -1;

      /// <summary>
      /// Set by setStatus to true whenever the L registry value is anything other than "1", a
      /// missing value included. SetLite copies it onto the enabled state of SplitValSelect, menu2
      /// and SplitSheets and onto the visibility of group3 and group6.
      /// </summary>
      public static bool isLite = false;

  
  /// <summary>
  /// Construction depends on an Installfolder registry value. When RegistryUtils throws, or the
  /// value is empty or null, the constructor returns before InitializeComponent, so none of the
  /// designer-built controls or the Load handler wiring exist for that instance.
  /// </summary>
  public Ribbon1()
    {
        try {
          RegistryUtils.setHKLM();
          string installFolder = RegistryUtils.ReadRegKey("Installfolder");
          if (installFolder == "" || installFolder == null ) return;
        }
        catch {
            return;
        }
        
       InitializeComponent();
      
       
    }

/// <summary>
/// Runs late in each refresh, after the blanket Enabled values written by SetButtons and
/// SplitsEnabled, so isLite has the last word on SplitValSelect, SplitSheets and menu2; group3 and
/// group6 are shown only while isLite is true.
/// </summary>
public void SetLite() {
          SplitValSelect.Enabled = isLite;
          menu2.Enabled = isLite;
          group3.Visible = isLite;
          group6.Visible = isLite;
          SplitSheets.Enabled = isLite;
        }

/// <summary>
/// Detects cell edit mode by provoking an exception, because writing Application.Interactive fails
/// while a cell is being edited. If Interactive is already false the probe is skipped and the
/// answer is false. A failed first write means editing is in progress, and a successful one is
/// undone at once by writing true, so on the normal path Interactive ends as true.
/// </summary>
public bool IsEditing()
        {
            // The probe is skipped when interaction is already off, because setting it false and
            // then back to true would switch interaction on behind the caller's back.
            if (Globals.ThisAddIn.Application.Interactive == false)
            {
               return false;
            }

            try
            {
                 Globals.ThisAddIn.Application.Interactive = false; //intentional error generation  if in editing mode

            }
            catch
            {
                return true;
            }

            try
            {
                 // Interaction must be restored straight away; without this write the user would
                 // be locked out of the workbook after every check that finds no edit mode.
                 Globals.ThisAddIn.Application.Interactive = true; //clear error
                return false;

            }
            catch
            {
           
            }

            // Reached only when restoring Interactive threw, and the method then answers as if
            // editing were in progress.
            return true;

        }


/// <summary>
/// Every handler whose catch calls this method shows the same notice, so any exception from those
/// macros produces the uninstall text, not only a missing .xla file. While a cell is being edited,
/// the method shows the edit-mode message instead and returns.
/// </summary>
private void MsgUninstall() {
               if (IsEditing()) {
              MessageBox.Show("Exit Edit Mode for this operation");
              return;
                }
                string msg = "To uninstall the Microsoft Excel EZ-Split Ribbon\n\n";
                msg = msg + "Use Start >> Control Panel >> Uninstall a Program ";
                MessageBox.Show(msg,"EZ-Split Add-in has already been uninstalled");
                
               
                    }
/** Connect the XLA add-in **/
        private int ConnectXLA(string Macro, string XLA)
        {
            // Returns 1 when the macro workbook can be used and 0 when it cannot. The method first
            // runs Macro, and success there means the .xla is already loaded. If Run throws, it
            // opens the StartUpExcel folder + "\" + XLA + ".xla" and returns 1 when Open succeeds.
            // With XLA "EZSplit" and a folder value F, the path is F\EZSplit.xla.
            Excel.Application xApp;
             // Missing.Value marks an optional COM argument as not supplied, so Run and Open use
             // their defaults for every unused slot; each handler below uses the same local for
             // the same reason.
             object oMissing = System.Reflection.Missing.Value;
            xApp = Globals.ThisAddIn.Application;
          
            int connected = 1;
            try
            {
              
                // Application.Run takes the macro name plus up to thirty optional arguments, and
                // all of them are left unsupplied here, as in every other Run call in this class.
                xApp.Run(Macro, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing
                    , oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                
            }
            catch
            {
                connected = 0;
            }
            // Events and screen updating are switched back on whatever the probe did, so a probe
            // macro that turned them off cannot leave Excel in that state.
            xApp.EnableEvents = true;
            xApp.ScreenUpdating = true;
            // The folder is read from the vendor key, not the add-in's own. With an empty or null
            // folder the concatenation still yields a path that starts with the backslash.
            string xFolder = RegistryUtils.ReadRegKey("", "StartUpExcel");
            string xFile = xFolder + "\\" + XLA + ".xla";

            //Connect to the xla Add-in
           
            if (connected == 0)
            {

                try
                {
                    //Open the xla file

                    Excel.Workbook wb = xApp.Workbooks.Open(xFile, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                    // A successful Open counts as connected without running the probe macro again.
                    connected = 1;

                }
                catch
                {
                }

            }

            return connected;
        }

     /// <summary>
     /// Nothing below the ConnectXLA call runs unless it reports 1. When both the probe and the
     /// open fail, the tab keeps its designer state, with no handlers applied, no tooltips and no
     /// saved options restored.
     /// </summary>
     private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            int connected;
       
            connected = ConnectXLA("TestSPLITXLA", "EZSplit");
            string o;
            if (connected == 0) {
            return;
            }
            ApplyGlobalEventHandlers();
            RegistryUtils.setHKLM();
            SetToolTips();
            // IsRegistered runs its macro before setStatus reads the registration values, so any
            // values that macro writes are already in place when the labels are worked out.
            IsRegistered();
            setStatus();
            try {
            // A missing NoCommandBars value counts as checked, and only an explicit "1" unchecks
            // the box; OnAddinRibbon_Click_1 writes the same inverted values, "0" for checked.
            o = RegistryUtils.ReadRegKey("NoCommandBars");
            if (o != "1") OnAddinRibbon.Checked = true;

            // The remaining checkboxes start checked only for an exact "1"; any other value, or
            // none, leaves them at the designer's unchecked state.
            o = RegistryUtils.ReadRegKey("NoTable");
            if (o == "1") NoTable.Checked = true;

            o = RegistryUtils.ReadRegKey("AllValues");
            if (o == "1") AllValues.Checked = true;
              
            o = RegistryUtils.ReadRegKey("PurchaseRegister");

            o = RegistryUtils.ReadRegKey("Status");
            o = RegistryUtils.ReadRegKey("DeleteLastField");
            if (o == "1") DeleteLastField.Checked = true;
            o = RegistryUtils.ReadRegKey("UnPivotLookup");
            if (o == "1") UnPivotLookup.Checked = true;

            // An empty or missing SetColumns or CatName value falls back to "5" and "Category".
            // UnPivot_Click_1 writes these two boxes back under the same keys before each
            // un-split, so the last used values return on the next load.
            CollapseColumns.Text = RegistryUtils.ReadRegKey("SetColumns");
           
            if (string.IsNullOrEmpty(CollapseColumns.Text)) CollapseColumns.Text = "5";

            CollapseName.Text = RegistryUtils.ReadRegKey("CatName");
            if (string.IsNullOrEmpty(CollapseName.Text)) CollapseName.Text = "Category";

             } catch {}
                 // Any registry exception above is swallowed, so the settings not yet read keep
                 // their designer defaults, and the button refresh still runs.
                 EnabledButtons();
            // This label choice is provisional, because setStatus at the end works the label out
            // again from the same keys. Trace: Trial "0", Status "Registered" and isLite false
            // give "EZ-Split" first, and then the !isLite check switches it to "EZ-SplitLite".
            string ms = RegistryUtils.ReadRegKey("Status");
                    if (RegistryUtils.ReadRegKey("Trial") != "0" && ms != "Registered")
            {
                ms = RegistryUtils.ReadRegKey("Trial") + " Days Left in Trial";
                EZSplit.Label = "EZ-SplitTrial";
            }
            else EZSplit.Label = "EZ-Split";
                if (!isLite) EZSplit.Label = "EZ-SplitLite";
           setStatus();
            
        }

    /// <summary>
    /// Recomputes every registration-dependent control from registry values: the office ID boxes,
    /// isLite and the Lite-gated controls, the tab label, the status text, and which purchase and
    /// register entries are visible. The local ms starts as the Status value and may be replaced by
    /// a trial countdown or by the EZFormat Status value before it is shown. Later steps overwrite
    /// earlier ones, so each control ends with the last rule that applies to it.
    /// </summary>
    public void setStatus()
        {
           string o;
        
            // O_0 is shown twice: in the OfficeID1 edit box with a leading space, and after
            // "OfficeID: " on the OfficeId menu entry.
            o = RegistryUtils.ReadRegKey("O_0");
            OfficeID1.Text= " " + o;
            OfficeId.Label = "OfficeID: " + o;
            // Any L value other than "1", null included, sets isLite to true, and SetLite applies
            // it at once so the gated controls match before the labels are decided.
            if (RegistryUtils.ReadRegKey("L") != "1")isLite = true;
            else isLite = false;
            SetLite();
            string ms = RegistryUtils.ReadRegKey("Status");
            // A null Trial also counts as not "0". An unregistered copy with no Trial value
            // therefore shows " Days Left in Trial" with an empty count in front.
            if (RegistryUtils.ReadRegKey("Trial") != "0" && ms != "Registered")
            {
                ms = RegistryUtils.ReadRegKey("Trial") + " Days Left in Trial";
                EZSplit.Label = "EZ-SplitTrial";
            }
            else {
                if (!isLite)EZSplit.Label = "EZ-SplitLite";
                else EZSplit.Label = "EZ-Split";
            }
            // Worked case: L "1", Trial "0" and Status "Registered" make isLite false and the
            // label "EZ-SplitLite". The registered branch then hides OfficeId and OfficeID1, shows
            // them again because L is "1", and hides PurchaseLite.
            if (ms != "Registered")
            {
                PurchaseLite.Visible = true;
            }
                else
                {
                    OfficeID1.Visible = false;
                    OfficeId.Visible = false;
                    if (RegistryUtils.ReadRegKey("L") == "1")
                    {
                        PurchaseLite.Visible = false;
                        OfficeId.Visible = true;
                        OfficeID1.Visible = true;
                    }
                    else PurchaseLite.Visible = false;

                }
            // Entered for every unregistered copy and for every copy with isLite false. A non-null
            // EZFormat Status value replaces ms here, which changes both the Status text and the
            // registered checks that follow.
            if (ms != "Registered"  || !isLite)

            {
            if ((RegistryUtils.ReadRegKey("EZFormat", "Status") != null)) ms = RegistryUtils.ReadRegKey("EZFormat", "Status");
         
            RegisterNow.Visible = true;
            }
            else RegisterNow.Visible = false;
           // The label is decided again with ms possibly replaced. In the worked case with a null
           // EZFormat Status it ends as "EZ-SplitLite", and RegisterNow is relabelled as an
           // upgrade entry.
           if (RegistryUtils.ReadRegKey("Trial") != "0" && ms != "Registered")
            {
                ms = RegistryUtils.ReadRegKey("Trial") + " Days Left in Trial";
                EZSplit.Label = "EZ-SplitTrial";
            }
            else { if (isLite) EZSplit.Label = "EZ-Split";
             else { 
             EZSplit.Label =  "EZ-SplitLite";
             RegisterNow.Label = "Upgrade Registration for EZ-Split";
             }
            }

            // Status shows ms, which by now may be the plain Status value, the trial countdown or
            // the EZFormat status.
            Status.Label = "EZ-Split: " + ms;
            // Registered copies hide DisplayOfficeKeys and label OfficeRegister either as an
            // upgrade (L "1") or as a purchase for another computer. Unregistered copies show both
            // OfficeRegister and DisplayOfficeKeys.
            if (ms == "Registered")
            { if (RegistryUtils.ReadRegKey("L") == "1")
             OfficeRegister.Label = "Purchase Upgrade to Full Version of EZ-Split";
                else OfficeRegister.Label = "Purchase Copy for Another Computer"; 
                DisplayOfficeKeys.Visible = false; }
            else { OfficeRegister.Label = "Purchase For This Computer"; OfficeRegister.Visible = true; DisplayOfficeKeys.Visible = true; }
         
              // Final rule: an unregistered copy whose Trial is exactly "0" has its status text
              // replaced by the trial-ended message, overriding every label set above.
              if (RegistryUtils.ReadRegKey("Trial") == "0"  && ms != "Registered") 
            {
                Status.Label = "Trial is Over";
             
            }
        } 

    /// <summary>
    /// Registration state is refreshed before button state, so the SetLite calls inside
    /// EnabledButtons see the isLite value just read.
    /// </summary>
    private void BookChange(object ws)
        {
            setStatus();
            EnabledButtons();
        }


        /// <summary>
        /// Common refresh used on load, on sheet change and workbook activation, and after the
        /// title row is set. SetButtons switches whole groups on or off from the sheet size,
        /// SplitsEnabled then sets the outline-dependent split buttons, SetLite reapplies the Lite
        /// gate, and SetUnPivot runs its macro. If anything inside the try throws, the later steps
        /// in it are skipped and the controls keep their partly updated state.
        /// </summary>
        public void EnabledButtons()
        {
            bool okay = false;
            
            try
            {
            int lr = ExcelHelper.getLastRow();
            int lc = ExcelHelper.getLastColumn();

            // okay needs at least two used rows and two used columns, that is a title row plus
            // data in a second column. A 100-row list that uses only one column gives lc 1 and
            // disables the groups.
            if (lc < 2 || lr < 2)
            {
                okay = false;
            }
            else {
                okay = true;
            }   
                SetButtons(okay);
                SplitsEnabled();
                SetLite();
                SetUnPivot();
                // The label is rebuilt on every refresh: an SRow value of "3" gives "Last Title
                // Row(3)", and no value leaves "Last Title Row".
                SetRow.Label = "Last Title Row";
                if (ExcelHelper.getVarSheet("", "SRow") != "") SetRow.Label = SetRow.Label + "(" + ExcelHelper.getVarSheet("", "SRow") + ")";

                // Same size rule as okay, and the same guard that SetRow_Click checks before it
                // runs its macro.
                if (ExcelHelper.getLastRow() >= 2 && ExcelHelper.getLastColumn() >= 2) SetRow.Enabled = true;
                else SetRow.Enabled = false;

            }
            catch
            {
            }
// SetLite reapplies the Lite gate first, group6 included, so that the UnPivot choice below is
// the one the group keeps.
SetLite();
//Switch on Display Unpivot if in Sheet
if (RegistryUtils.ReadRegKey("UnPivot") == "1" && isLite) {
// group6 follows the UnPivot value that UnSplitCheck_Click writes, inside the Lite gate.
group6.Visible = true;
}
else group6.Visible = false;
        }
        /// <summary>
        /// The workbook being closed is still counted, so a count below 2 means no other workbook
        /// will remain. In that case the split, merge, folder and fill groups are disabled, and
        /// SetButtons leaves only the folder buttons on.
        /// </summary>
        private void BeforeBookClose(Excel.Workbook Wb, ref bool Cancel)
        {
            try
            {
                Excel.Application xApp;
                xApp = Globals.ThisAddIn.Application;
                int bcount = xApp.Workbooks.Count;
                if (bcount < 2)
                {
                    SetButtons(false);

                }
            }
            catch
            {
                MessageBox.Show("problem closing book");
            }
        }
    /// <summary>
    /// Enables the column, text and fill buttons and SplitValSelect only for a flat list: the first
    /// data row (RowStart + 1) must be at outline level 1, and the sheet needs more than two rows
    /// and more than one column. With RowStart 1 and rows 2 to 50 grouped at level 2, the buttons
    /// are disabled. A title plus one data row passes the check in EnabledButtons but fails here,
    /// because lastRow must be above 2.
    /// </summary>
    private void SplitsEnabled() //different enabled buttons
        {
            int outlineLevel;
            int lastRow;
            int lastColumn;

            bool enabled = false;

            outlineLevel = ExcelHelper.GetOutLineLevel(RowStart + 1);
            lastRow = ExcelHelper.getLastRow();
            lastColumn = ExcelHelper.getLastColumn();
            if (outlineLevel == 1 && lastRow > 2 && lastColumn > 1) { enabled = true; }

            SplitColumns.Enabled = enabled;
            SpreadCols.Enabled = enabled;
            SplitStrings.Enabled = enabled;
            DataAboveAll.Enabled = enabled;
            DataAboveColumn.Enabled = enabled;
            SplitValSelect.Enabled = enabled;

        }
        /// <summary>
        /// Refreshes the button state from the sheet passed in; SetRow_Click also goes through here
        /// after the title row changes.
        /// </summary>
        private void SheetChange(object ws1)
        {
            EnabledButtons();
        }


        /// <summary>
        /// Re-evaluates the buttons for the newly active workbook's sheet.
        /// </summary>
        private void WorkbookActivate(Excel.Workbook wb)
        {
            EnabledButtons();
           
        }

        /// <summary>
        /// Sets groups 2, 3, 4, 5 and 7 as a block and leaves group1, the Workbooks group, the
        /// subtotal group8 and group6 untouched. The five folder buttons are then forced on, so the
        /// split and merge folders can still be opened or set, and split files deleted, on a nearly
        /// empty sheet, while Merge follows the enabled argument.
        /// </summary>
        public void SetButtons(bool enabled)
        {  
            foreach (RibbonControl button in group2.Items)
            {
                button.Enabled = enabled;
            }
           
            foreach (RibbonControl button in group3.Items)
            {
                button.Enabled = enabled;
            }
            foreach (RibbonControl button in group4.Items)
            {
                button.Enabled = enabled;
            }
            foreach (RibbonControl button in group5.Items)
            {
                button.Enabled = enabled;
            }

            foreach (RibbonControl button in group7.Items)
            {
                button.Enabled = enabled;
            }
            OpenMergeFolder.Enabled = true;
            OpenSplitFolder.Enabled = true;
            SetSplitFolder.Enabled = true;
            DeleteFiles.Enabled = true;
            SetMergeFolder.Enabled = true;
        }

        /// <summary>
        /// Fills RowStart from the sheet variable Srow. If reading it throws, RowStart becomes 1
        /// and the method stops. If the value is empty, the SetLastRow macro runs and the variable
        /// is read again. A value such as "4" gives RowStart 4, and an empty result or text
        /// Convert.ToInt32 cannot parse gives 1.
        /// </summary>
        public void GetLastRow()
        {
           
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;
            String xrow;
           
             xApp = Globals.ThisAddIn.Application;

            try
            {
                xrow = ExcelHelper.getVarSheet("", "Srow");
            }
            catch
            {
                RowStart = 1;
                return;

            }
            // Only an empty value starts the macro; a value already stored is used without asking
            // the macro.
            if (xrow == "")
            {
                try
                {
                xApp.Run("ezsplitregister.xla!SetLastRow", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, 
                    oMissing, oMissing);
                
                }
                catch {
                    MsgUninstall();
                }
            }
            try
            {
                xrow = ExcelHelper.getVarSheet("", "Srow");

               if (xrow != "")
                {
                    RowStart = Convert.ToInt32(xrow);
                }
                else RowStart = 1;

            }
            catch
            {
                RowStart = 1;
            }
        }



        /// <summary>
        /// Wired to the Single Values button. RowStart is refreshed before isDetail because
        /// isDetail reads it. The split macro runs only when detail rows are visible, and setStatus
        /// follows it so the tab reflects any registration values the macro leaves.
        /// </summary>
        private void SplitValues_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            // The sheet is switched from Features to DemoData before GetLastRow, so the title row
            // and the detail check both come from DemoData.
            Excel.Worksheet activeSheet = (Excel.Worksheet)xApp.ActiveSheet;
            if (activeSheet.Name == "Features") ExcelHelper.SelectSheet("DemoData");

            GetLastRow();
            if (isDetail() == false)
            {
                MessageBox.Show("Split can not happen without detail records exposed");
                  return;
            }

          try
                {
                    xApp.Run("ezsplitregister.xla!XFMakeGroupSheets2", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, 
                        oMissing, oMissing, oMissing);
                    setStatus();
                  
                }
                catch {
                    MsgUninstall();
                    }

         // Screen updating is switched back on even after a failed macro, as every handler below
         // also does.
         xApp.ScreenUpdating = true;
        }

        private void OpenDemo_Click1(object sender, RibbonControlEventArgs e)
        {   
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("ezsplitregister.xla!RunDemoEZSplit", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
            catch {
                MsgUninstall();
                 }
        }


        private void Video_Click(object sender, RibbonControlEventArgs e)
        {          
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
         try
            {
            xApp.Run("ezsplitregister.xla!EZSplitVideo", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
         } catch {
                MsgUninstall();
         }
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// Only the Status label is refreshed here, from the raw Status value with an "EZSplit: "
        /// prefix; the other registration controls wait for the next setStatus.
        /// </summary>
        private void Purchase_Click(object sender, RibbonControlEventArgs e)
        {          
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
            xApp.Run("ezsplitregister.xla!SecurelyPurchaseEZSplit", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }

            Status.Label = "EZSplit: " + RegistryUtils.ReadRegKey("Status");
            xApp.ScreenUpdating = true;
        }

        private void WebPage_Click(object sender, RibbonControlEventArgs e)
        {     
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
             xApp.Run("ezsplitregister.xla!EZSplitWebPage", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, 
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
                }
            xApp.ScreenUpdating = true;
        }

        private void Support_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try { 
             xApp.Run("ezsplitregister.xla!EZSplitSupport", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
             } catch {
                MsgUninstall();
                 }
            xApp.ScreenUpdating = true;  
        }

        private void Uninstall_Click(object sender, RibbonControlEventArgs e)
        {
            
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
                xApp.Run("ezsplitregister.xla!EZSplitUninstall", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }

            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// setStatus runs only when the About macro returns normally, so a failure leaves the
        /// labels unchanged.
        /// </summary>
        private void About_Click(object sender, RibbonControlEventArgs e)
        {
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;

           try {
                    xApp.Run("ezsplitregister.xla!EZSplitAbout", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                        oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            setStatus();
            }
           catch
           {
               MsgUninstall();
           }

            xApp.ScreenUpdating = true;
        }

/// <summary>
/// Returns true when detail rows are visible. A first data row at outline level 1 means an
/// ungrouped list, and the method returns true at once. Otherwise it scans from RowStart + 2 up to,
/// but not including, CurRegRow() for a visible row at the same level as the first data row.
/// Example: with RowStart 1, row 2 at level 3, rows 3 to 9 hidden and row 10 visible at level 3, it
/// returns true; with every such row hidden it returns false.
/// </summary>
public bool isDetail()
        {
            int tlevel = ExcelHelper.GetOutLineLevel(RowStart + 1);
            if (tlevel == 1)
            {
                return true;
            }

            // The loop bound is evaluated on each pass, so CurRegRow is called once per row
            // examined.
            for (int i = RowStart + 2; i < ExcelHelper.CurRegRow(); i++)
            {
                if (ExcelHelper.GetOutLineLevel(i) == tlevel)
                {
                    if (!ExcelHelper.isRowHidden(i))
                    {
                        return true;
                    }
                }
            }
            return false;

        }

/// <summary>
/// Runs the export macro and then refreshes registration state. A failure goes to MsgUninstall, and
/// setStatus is skipped.
/// </summary>
private void ExportData_Click(object sender, RibbonControlEventArgs e)
        {
          
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
            
            
            xApp.Run("ezsplitregister.xla!EZSplitExportDataRun", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                        oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

            setStatus();
                }
            catch
            {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// Adds a guard that the single-value split lacks: RowStart must be 1. A list whose title
        /// row is set to 3 stops at the A1 warning before the detail check or the macro runs.
        /// </summary>
        private void SplitValSelect_Click(object sender, RibbonControlEventArgs e)  //Mult-value worksheets
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;
            xApp = Globals.ThisAddIn.Application;
            Excel.Worksheet activeSheet = (Excel.Worksheet)xApp.ActiveSheet;
            string msg;
            
            if (activeSheet.Name == "Features") ExcelHelper.SelectSheet("DemoData");
            GetLastRow();
            msg = "Mult-Value Splitting works with Lists \nbeginning in Cell A1";
            if (RowStart > 1)
            {
                MessageBox.Show(msg, "EZ-Split Warning");
                return;
            }
            if (isDetail() == false)
            {
                MessageBox.Show("This Split function can not happen\nwithout detail records exposed", "EZ-Split Warning");
                 return;
            }
       
         try {
             xApp.Run("ezsplitregister.xla!SelectValueSheets", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
             setStatus();
                
         } catch {
             MsgUninstall();
         }
            xApp.ScreenUpdating = true;
            
        }

        /// <summary>
        /// No title-row or detail checks run before this macro, unlike the two value splits.
        /// </summary>
        private void SplitSheets_Click(object sender, RibbonControlEventArgs e)
        {
          
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
              
               xApp.Run("ezsplitregister.xla!SplitSelectedSheets", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
               setStatus();
                }
                catch {
                    MsgUninstall();
                    }
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// The button's enabled state comes from SplitsEnabled, which requires a flat list; the
        /// handler itself checks nothing before the macro.
        /// </summary>
        private void SplitColumns_Click(object sender, RibbonControlEventArgs e)
        {
           
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;
            xApp = Globals.ThisAddIn.Application;
            try {
                xApp.Run("ezsplitregister.xla!SplitColToSheets", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                setStatus();
               }
            catch {
                MsgUninstall();
                }
            xApp.ScreenUpdating = true;
        }

       /// <summary>
       /// Like the other folder buttons, this one is kept enabled by SetButtons whatever the sheet
       /// size, and it does not refresh status afterward.
       /// </summary>
       private void SetSplitFolder_Click(object sender, RibbonControlEventArgs e)
        {         
            
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
                xApp.Run("ezsplitregister.xla!SetSplitFolder", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        private void OpenSplitFolder_Click(object sender, RibbonControlEventArgs e)
        {
            
          
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!XFValuesOpen", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        private void OpenMergeFolder_Click(object sender, RibbonControlEventArgs e)
        {
            
           
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
                xApp.Run("ezsplitregister.xla!MergeFolderOpen", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        private void SetMergeFolder_Click(object sender, RibbonControlEventArgs e)
        {
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!SetMergeFolder", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// Merge sits in group4 and is therefore enabled only when the active sheet has at least
        /// two used rows and columns, unlike the two merge folder buttons beside it.
        /// </summary>
        private void Merge_Click(object sender, RibbonControlEventArgs e)
        {
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!MergeWorkbooks", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// Enabled only for a flat list through SplitsEnabled, and setStatus runs after a
        /// successful macro, as for the other miscellaneous splits.
        /// </summary>
        private void SpreadCols_Click(object sender, RibbonControlEventArgs e)
        {
          
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
            xApp.Run("ezsplitregister.xla!SpreadNumbers", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            setStatus();
                }
            catch {
                MsgUninstall();
                }
             xApp.ScreenUpdating = true;
        }

        private void SplitStrings_Click(object sender, RibbonControlEventArgs e)
        {        
            
            
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
            
            xApp.Run("ezsplitregister.xla!SplitStrings", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            setStatus();
            }
            catch {
                MsgUninstall();
                }
            xApp.ScreenUpdating = true;
        }


        private void OnAddinRibbon_Click(object sender, RibbonControlEventArgs e)
        {

        }

        /// <summary>
        /// Neither fill handler runs setStatus after its macro, unlike the split handlers.
        /// </summary>
        private void DataAboveColumn_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;

            try {
            xApp.Run("ezsplitregister.xla!SplitFillCol1", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
         catch {
             MsgUninstall();
         }
            xApp.ScreenUpdating = true;
        }

        private void DataAboveAll_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
            xApp.Run("ezsplitregister.xla!SplitFill1", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
            catch
            {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// Stores the inverse of the checkbox: checked writes "0" to NoCommandBars and unchecked
        /// writes "1", the reading Ribbon1_Load applies. The value is written before
        /// EZSplitIconMenu runs, and that macro is named without a workbook prefix, unlike most
        /// calls here.
        /// </summary>
        private void OnAddinRibbon_Click_1(object sender, RibbonControlEventArgs e)
        {
            bool check = OnAddinRibbon.Checked;

            if (check) RegistryUtils.WriteRegKey("NoCommandBars", "0");
            else RegistryUtils.WriteRegKey("NoCommandBars", "1");

            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
 
            try {
            
           xApp.Run("EZSplitIconMenu", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing,oMissing, oMissing, oMissing,oMissing );
            }
            catch
            {
                MsgUninstall();
            }
              xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// The Download entry is hidden by the designer; the handler itself just runs the download
        /// macro.
        /// </summary>
        private void Download_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;

            try {
            xApp.Run("ezsplitregister.xla!EZSplitDownload", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
        }
        catch
        {
            MsgUninstall();
        }
            xApp.ScreenUpdating = true;
        }

/// <summary>
/// Only the tooltips of the split, folder, merge, export and fill buttons are set here; the
/// designer sets the rest, and Ribbon1_Load calls this once after a successful connection.
/// </summary>
public void SetToolTips()
        {
           menu1.ScreenTip = "EZ-Split Menu";
           menu1.SuperTip = "Options for Purchase/Activate, Opening Demo Workbook, Web Links, Uninstall and About.";
          
            
            SplitValues.ScreenTip = "Split Worksheet by Single Values";
            SplitValues.SuperTip = "Select field and values to individually split into worksheets in one or multiple new workbooks.";

            SplitValSelect.ScreenTip = "Split Worksheet by Multiple Values";
            SplitValSelect.SuperTip = "Select field and values to split as a group into one worksheet in one new workbook.";

            SplitSheets.ScreenTip = "Split Workbook by Worksheets";
            SplitSheets.SuperTip = "Create new workbooks for all tabs or each selected tab in the workbook.";

            SplitColumns.ScreenTip = "Split Workbook by Columns";
            SplitColumns.SuperTip = "Create new workbooks for a constant set of columns and each variable set of columns.";
            
            SpreadCols.ScreenTip = "Spread Values to New Columns";
            SpreadCols.SuperTip = "Spread numeric Values in one column to new columns created for each unique value in a second column.";

            SplitStrings.ScreenTip = "Split Text Field";
            SplitStrings.SuperTip = "Split a Text / 'Name' field by Left, Center or Right after specifying the text separator(s).";

            OpenSplitFolder.ScreenTip = "Open Split Folder";
            OpenSplitFolder.SuperTip = "Open current default Split folder to view / maintain split worksheets and workbooks.";
          
            SetSplitFolder.ScreenTip = "Set Split Folder";
            SetSplitFolder.SuperTip = "Set default Split Folder for use in saving split worksheets and workbook tabs.";

            OpenMergeFolder.ScreenTip = "Open Merge Folder";
            OpenMergeFolder.SuperTip = "Open current default Merge folder to select workbook containing worksheet with fields to be used for Merging.";
           
            SetMergeFolder.ScreenTip = "Set Merge Folder";
            SetMergeFolder.SuperTip = "Set Merge Folder containing workbooks with worksheets to be merged into one new worksheet.";
            
            Merge.ScreenTip = "Merge Worksheets";
            Merge.SuperTip = "Select Workbook containing worksheet with fields to be used for merging identical worksheets in all workbooks in the selected folder.";
            
            ExportData.ScreenTip = "Export Visible Data";
            ExportData.SuperTip = "Export visible worksheet data deleting all hidden rows and columns.";
                              
           DataAboveColumn.ScreenTip = "Fill Active Column";
           DataAboveColumn.SuperTip = "Fill blank cells in the active column from the non-blank cell above.";

           DataAboveAll.ScreenTip = "Fill All Columns";
           DataAboveAll.SuperTip = "Fill blank cells in all columns from the non-blank cell above.";
        }
        /// <summary>
        /// Does nothing on a sheet with fewer than two used rows or columns, the same rule that
        /// disables the button. After EditLastRows it goes through SheetChange to EnabledButtons,
        /// which rebuilds the SetRow label from the updated SRow value and re-evaluates every
        /// button.
        /// </summary>
        private void SetRow_Click(object sender, RibbonControlEventArgs e)
        {
            if ( ExcelHelper.getLastRow() < 2 || ExcelHelper.getLastColumn() < 2) {
                return;
            }
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;

         try {
             xApp.Run("ezsplitregister.xla!EditLastRows", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
            catch
            {
                MsgUninstall();
            }
            Excel.Worksheet activeSheet = (Excel.Worksheet)xApp.ActiveSheet;
            SheetChange(activeSheet);
            xApp.ScreenUpdating = true;
        }

        /// <summary>
        /// Like Purchase_Click, this refreshes only the Status label from the raw Status value
        /// rather than running setStatus.
        /// </summary>
        private void ActivateRegister_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
             xApp.Run("ezsplitregister.xla!ActivateReRegisterEZSplit", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
            catch
            {
                MsgUninstall();

            }
            Status.Label = "EZSplit: " + RegistryUtils.ReadRegKey("Status");
            xApp.ScreenUpdating = true;
        }

        private void SelfRegister_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!SelfRegisterEZSplit", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
            catch
            {
                MsgUninstall();
            }
            Status.Label = "EZSplit: " + RegistryUtils.ReadRegKey("Status");
            xApp.ScreenUpdating = true;
        }
 
        /// <summary>
        /// A failure goes to MsgUninstall, as in the other split folder handlers.
        /// </summary>
        private void DeleteFiles_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!DeleteAllSplitFiles", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            }
            catch
            {
                MsgUninstall();
            }
            xApp.ScreenUpdating = true;
        }

    /// <summary>
    /// After the email macro, events are switched back on as well as screen updating, whether or
    /// not the macro threw.
    /// </summary>
    private void EMailNow_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!SelectBooksEmail", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                setStatus();
            }
            catch
            {
                MsgUninstall();
            }

            xApp.EnableEvents = true;
            xApp.ScreenUpdating = true;

        }

    /// <summary>
    /// Errors from the lookup macro are ignored without any message.
    /// </summary>
    private void OpenLookup_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
                xApp.Run("ezsplitregister.xla!OpenLookupFile", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                    oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch { }
            xApp.ScreenUpdating = true;
        }

       /// <summary>
       /// Wired to the Open Demo Workbook entry; a failure shows the uninstall notice.
       /// </summary>
       private void OpenDemo_Click(object sender, RibbonControlEventArgs e)
        {
           Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try {
             xApp.Run("ezsplitregister.xla!RunDemoEZSplit", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {
                MsgUninstall();
                }
            xApp.ScreenUpdating = true;
        }
       /// <summary>
       /// Saved as "1" or "0", and Ribbon1_Load checks the box again only for "1".
       /// </summary>
       private void NoTable_Click(object sender, RibbonControlEventArgs e)
       {
           if (NoTable.Checked) RegistryUtils.WriteRegKey("NoTable", "1"); else RegistryUtils.WriteRegKey("NoTable", "0");
       }

       private void DeleteLastField_Click(object sender, RibbonControlEventArgs e)
       {
           if (DeleteLastField.Checked) RegistryUtils.WriteRegKey("DeleteLastField", "1"); else RegistryUtils.WriteRegKey("DeleteLastField", "0");
       }

       /// <summary>
       /// The edit box values are saved under CatName and SetColumns before UnPivotSheet runs.
       /// </summary>
       private void UnPivot_Click(object sender, RibbonControlEventArgs e)
       {
           Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
           RegistryUtils.WriteRegKey("CatName", CollapseName.Text);
           RegistryUtils.WriteRegKey("SetColumns", CollapseColumns.Text);
          
          try
           {
           xApp.Run("ezsplitregister.xla!UnPivotSheet", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           } catch {
               MsgUninstall();
           }
           xApp.ScreenUpdating = true;
             
       }

       /// <summary>
       /// Runs on every EnabledButtons refresh. A failing or missing SetUnPivotSplit macro is
       /// ignored, so the refresh carries on.
       /// </summary>
       private void SetUnPivot()
       {
           Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
          
          try
           {
            xApp.Run("ezsplitregister.xla!SetUnPivotSplit", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           } catch {
               }
       }

       private void UnPivotLookup_Click(object sender, RibbonControlEventArgs e)
       {
           if (UnPivotLookup.Checked) RegistryUtils.WriteRegKey("UnPivotLookup", "1"); else RegistryUtils.WriteRegKey("UnPivotLookup", "0");
       }

       private void PopulateLookup_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
            try
           {
            xApp.Run("ezsplitregister.xla!PopulateLookup", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           } catch {}
           xApp.ScreenUpdating = true; 

       }

       /// <summary>
       /// Runs EmailFilex; setStatus shows this entry only for unregistered copies.
       /// </summary>
       private void DisplayOfficeKeys_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
            try
           {
            xApp.Run("ezsplitregister.xla!EmailFilex", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           } catch {}
           xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// setStatus sets this entry's label to one of three purchase texts, and all of them lead to
       /// the same PurchaseRegister macro.
       /// </summary>
       private void OfficeRegister_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
            try
           {
            xApp.Run("ezsplitregister.xla!PurchaseRegister", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           } catch {}
           xApp.ScreenUpdating = true; 
       }
       /// <summary>
       /// Called on load and after RegisterCode. It only runs the macro and restores screen
       /// updating; the tab changes only when setStatus is called afterward.
       /// </summary>
       public void IsRegistered()
       {
           Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;
            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("ezsplitregister.xla!IsRegistered", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }
       
/// <summary>
/// IsRegistered and setStatus run only when RegisterCode returns normally; an exception skips both
/// and is not reported.
/// </summary>
private void RegisterNow_Click(object sender, RibbonControlEventArgs e)
       {
           Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
               xApp.Run("ezsplitregister.xla!RegisterCode", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                   oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
             IsRegistered();
             setStatus();
            } catch {}

            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Only the registry value changes; Ribbon1_Load checks the box again only for an exact "1".
       /// </summary>
       private void AllValues_Click(object sender, RibbonControlEventArgs e)
       {
           Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;

           if (AllValues.Checked) RegistryUtils.WriteRegKey("AllValues", "1"); else RegistryUtils.WriteRegKey("AllValues", "0");
       }

       private void FixEmailLookup_Click(object sender, RibbonControlEventArgs e)
       {
           Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("ezsplitregister.xla!EmailFixCode", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Shows or hides group6 at once and stores the choice under UnPivot, which EnabledButtons
       /// reads on every refresh.
       /// </summary>
       private void UnSplitCheck_Click(object sender, RibbonControlEventArgs e)
       {
           if (UnSplitCheck.Checked)
           {
               RegistryUtils.WriteRegKey( "UnPivot", "1");
               group6.Visible = true;
           }
           else
           {
               RegistryUtils.WriteRegKey( "UnPivot", "0");
               group6.Visible = false;
           }
          
       }

       /// <summary>
       /// setStatus makes this entry visible only for unregistered copies.
       /// </summary>
       private void PurchaseLite_Click(object sender, RibbonControlEventArgs e)
       {
           Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
             xApp.Run("ezsplitregister.xla!WhyPurchaseLite", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// The subtotal handlers call macros in xlsubsplit.xla rather than the registration
       /// workbook, and their errors are ignored without the uninstall notice.
       /// </summary>
       private void FixSub_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!FixSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       private void UnFix_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!UnFixSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       private void Fix_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!FixSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       private void ToggleTopBottom_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!ToggleUpDown", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       private void OnOffSubtotal_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
             xApp.Run("xlsubsplit.xla!ToggleSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// SetEmailValues is named without a workbook prefix, like EZSplitIconMenu.
       /// </summary>
       private void SetEmail_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("SetEmailValues", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Any outline levels this macro changes are read by SplitsEnabled and isDetail only at the
       /// next refresh, since no refresh follows here.
       /// </summary>
       private void Optimize_Click(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!ResetOutlineLevelFilter", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }       

       /// <summary>
       /// The split button's own click; it runs the same FixSubtotals macro as its Fix Excel
       /// Subtotals item.
       /// </summary>
       private void Fix_Click_1(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!FixSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Wired to the Fix Excel Subtotals item of the split button.
       /// </summary>
       private void FixSub_Click_1(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!FixSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Wired to the Un-Fix item, which runs UnFixSubtotals from the same subtotal workbook.
       /// </summary>
       private void UnFix_Click_1(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!UnFixSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Wired to On / Off Subtotals, which runs ToggleSubtotals.
       /// </summary>
       private void OnOffSubtotal_Click_1(object sender, RibbonControlEventArgs e)
       {
          Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
             xApp.Run("xlsubsplit.xla!ToggleSubtotals", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                 oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

       /// <summary>
       /// Wired to Top / Bottom Subtotals, which runs ToggleUpDown.
       /// </summary>
       private void ToggleTopBottom_Click_1(object sender, RibbonControlEventArgs e)
       {
               Excel.Application xApp;
            object oMissing = System.Reflection.Missing.Value;

            xApp = Globals.ThisAddIn.Application;
            try
            {
            xApp.Run("xlsubsplit.xla!ToggleUpDown", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
            } catch {}
            xApp.ScreenUpdating = true; 
       }

      /// <summary>
      /// Wired to the Un-Split Columns item. Both edit boxes are saved before UnPivotSheet runs,
      /// and Ribbon1_Load reads them back and substitutes "5" and "Category" when they are empty. A
      /// failure shows the uninstall notice.
      /// </summary>
      private void UnPivot_Click_1(object sender, RibbonControlEventArgs e)
       {
           Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
           RegistryUtils.WriteRegKey("CatName", CollapseName.Text);
           RegistryUtils.WriteRegKey("SetColumns", CollapseColumns.Text);
          
          try
           {
           xApp.Run("ezsplitregister.xla!UnPivotSheet", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           }
         catch
         {
             MsgUninstall();
         }
           xApp.ScreenUpdating = true;   
       }

       /// <summary>
       /// Wired to Populate Lookup Sheet; errors from the macro are ignored.
       /// </summary>
       private void PopulateLookup_Click_1(object sender, RibbonControlEventArgs e)
       {
              Excel.Application xApp;
           object oMissing = System.Reflection.Missing.Value;

           xApp = Globals.ThisAddIn.Application;
            try
           {
            xApp.Run("ezsplitregister.xla!PopulateLookup", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
               oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
           } catch {}
           xApp.ScreenUpdating = true;  
       }

       /// <summary>
       /// The designer hides this checkbox, yet Ribbon1_Load still restores its saved "1" or "0"
       /// value.
       /// </summary>
       private void DeleteLastField_Click_1(object sender, RibbonControlEventArgs e)
       {
           if (DeleteLastField.Checked) RegistryUtils.WriteRegKey("DeleteLastField", "1"); else RegistryUtils.WriteRegKey("DeleteLastField", "0");
       }

       /// <summary>
       /// Stored as "1" or "0" under UnPivotLookup, and restored in Ribbon1_Load only for "1".
       /// </summary>
       private void UnPivotLookup_Click_1(object sender, RibbonControlEventArgs e)
       {
           if (UnPivotLookup.Checked) RegistryUtils.WriteRegKey("UnPivotLookup", "1"); else RegistryUtils.WriteRegKey("UnPivotLookup", "0");
       }

             
       }

           
  
}

/*
 * Stand-in for Excel as the program that loads the add-in. At start it writes the setup values
 * that the add-in's installer writes (where they are missing), creates Excel's Application with
 * no workbook open, hands it to ThisAddIn, takes the ribbon that ThisAddIn creates and raises its
 * Load, as Excel does. Then it reads commands, one a line, that stand for a user at Excel (see
 * README.md). A message box is the real WinForms one; the host reads it out and presses OK, as
 * nobody can see it under xvfb.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EZSplit;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

public class ExcelHost
{
    public readonly Excel.Application Application = new Excel.Application();
    public OfficeRibbon Ribbon;

    /// <summary>The text of each message box shown, in order.</summary>
    public readonly List<string> Messages = new List<string>();

    [STAThread]
    public static void Main()
    {
        ExcelHost host = new ExcelHost();
        host.Start();
        string line;
        while ((line = Console.ReadLine()) != null) host.Execute(line);
    }

    public void Start()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        RegistryUtils.setHKLM();
        if (RegistryUtils.ReadRegKey("Installfolder") == null) RegistryUtils.WriteRegKey("Installfolder", folder);
        using (RegistryKey vendor = Registry.LocalMachine.CreateSubKey(RegistryUtils.VendorKey))
        {
            if (vendor.GetValue("StartUpExcel") == null) vendor.SetValue("StartUpExcel", folder);
        }

        Ribbon = new ThisAddIn(Application).CreateRibbonObjects()[0];
        if (Ribbon.Tabs.Count == 0) Console.WriteLine("no tab: the setup value Installfolder is empty");
        Execute(() => Ribbon.PerformLoad());
    }

    public void Execute(string line)
    {
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        Execute(() => Command(words[0], words.Skip(1).ToArray(), line));
    }

    private void Command(string command, string[] args, string line)
    {
        Excel.Worksheet sheet = (Excel.Worksheet)Application.ActiveSheet;
        switch (command)
        {
            case "open":
                Application.Workbooks.OpenSheets(args);
                break;
            case "sheet":
                ((Excel.Worksheet)Application.ActiveWorkbook.Worksheets[args[0]]).Activate();
                break;
            case "close":
                Application.ActiveWorkbook.Close();
                break;
            case "group":
            case "hide":
                for (int row = int.Parse(args[0]); row <= int.Parse(args[1]); row++)
                {
                    Excel.Range range = (Excel.Range)sheet.Rows[row];
                    if (command == "hide") range.Hidden = true;
                    else range.OutlineLevel = Convert.ToInt32(range.OutlineLevel) + 1;
                }
                break;
            case "name":
                sheet.Names.Add(args[0], "=" + args[1]);
                break;
            case "edit":
                Application.EditMode = args[0] == "on";
                break;
            case "click":
                Click(args[0]);
                break;
            case "type":
                ((RibbonEditBox)Find(args[0]).Last()).Text = line.Substring(line.IndexOf(args[0]) + args[0].Length + 1);
                break;
            case "show":
                foreach (RibbonTab tab in Ribbon.Tabs) Show(tab, "");
                break;
            default:
                Console.WriteLine("unknown command: " + command);
                break;
        }
    }

    /// <summary>
    /// Clicks a control as Office does: not when it, or a group or menu holding it, is disabled
    /// or hidden.
    /// </summary>
    private void Click(string name)
    {
        List<RibbonControl> path = Find(name);
        if (path.Any(c => !c.Enabled || !c.Visible))
            Console.WriteLine("can't click " + name + ": it is disabled or hidden");
        else
            path.Last().PerformClick();
    }

    /// <summary>The control of that Name, after the tab, group and menus that hold it.</summary>
    private List<RibbonControl> Find(string name)
    {
        foreach (RibbonTab tab in Ribbon.Tabs)
            foreach (RibbonGroup group in tab.Groups)
            {
                List<RibbonControl> path = Find(group, name);
                if (path != null)
                {
                    path.Insert(0, tab);
                    return path;
                }
            }
        throw new ArgumentException("no control named " + name);
    }

    private static List<RibbonControl> Find(RibbonControl control, string name)
    {
        if (control.Name == name) return new List<RibbonControl> { control };
        RibbonGroup holder = control as RibbonGroup;
        if (holder == null) return null;
        foreach (RibbonControl item in holder.Items)
        {
            List<RibbonControl> path = Find(item, name);
            if (path != null)
            {
                path.Insert(0, control);
                return path;
            }
        }
        return null;
    }

    private static void Show(RibbonControl control, string indent)
    {
        if (control is RibbonSeparator) return;
        List<string> state = new List<string>();
        if (!control.Enabled) state.Add("disabled");
        if (!control.Visible) state.Add("hidden");
        if (control is RibbonCheckBox && ((RibbonCheckBox)control).Checked) state.Add("checked");
        if (control is RibbonEditBox) state.Add("text \"" + ((RibbonEditBox)control).Text + "\"");
        Console.WriteLine(indent + control.Name + " \"" + control.Label + "\"" + (state.Count > 0 ? " (" + string.Join(", ", state) + ")" : ""));
        IEnumerable<RibbonControl> items = control is RibbonTab ? ((RibbonTab)control).Groups.Cast<RibbonControl>()
            : control is RibbonGroup ? ((RibbonGroup)control).Items : Enumerable.Empty<RibbonControl>();
        foreach (RibbonControl item in items) Show(item, indent + "  ");
    }

    /// <summary>
    /// Runs an action as Excel runs the add-in's code: an exception is reported, not fatal, and
    /// each message box shown meanwhile is read out and answered with OK.
    /// </summary>
    public void Execute(Action action)
    {
        using (Timer timer = new Timer())
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    string text = DialogText(box);
                    Messages.Add(text);
                    Console.WriteLine("message: " + text.Replace("\n", " / "));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
    }

    /// <summary>The message of a message box, after its caption when it has one.</summary>
    private static string DialogText(Form box)
    {
        // Mono's message box keeps its message in a private field.
        System.Reflection.FieldInfo field = box.GetType().GetField("msgbox_text",
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        string message = field == null ? "" : (string)field.GetValue(box);
        return box.Text == "" ? message : box.Text + ": " + message;
    }
}

/*
 * Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Excel can't run here.
 * It holds real state: workbooks of named sheets holding cell values, each row's outline level
 * and hidden flag, sheet-level names, and the cell edit mode, in which setting Interactive and
 * calling Run throw, as in Excel. It raises the application events that the add-in handles.
 * The companion macro workbooks (.xla) stand in too: they are blank files, opening the loader
 * EZSplit.xla also opens the .xla files beside it, and each of their macros only prints
 * "run " and its name as the caller gave it; none changes anything, the registration macros
 * included, which stand for a licence server that refuses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_SheetActivateEventHandler(object Sh);
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

    public class Application
    {
        private bool interactive = true;

        public Application()
        {
            Workbooks = new Workbooks(this);
            EnableEvents = true;
            ScreenUpdating = true;
        }

        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }
        public bool EnableEvents { get; set; }
        public bool ScreenUpdating { get; set; }

        /// <summary>Stand-in only: the user is editing a cell.</summary>
        public bool EditMode { get; set; }

        public object ActiveSheet
        {
            get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; }
        }

        public bool Interactive
        {
            get { return interactive; }
            set
            {
                if (EditMode) throw new COMException("Exception from HRESULT: 0x800AC472");
                interactive = value;
            }
        }

        public event AppEvents_SheetActivateEventHandler SheetActivate;
        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        /// <summary>
        /// Runs "book.xla!Macro" while book.xla is open, and an unqualified macro while some .xla
        /// is open. The stand-in macro prints its name and changes nothing.
        /// </summary>
        public object Run(object Macro, object Arg1 = null, object Arg2 = null, object Arg3 = null,
            object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null,
            object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null,
            object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null,
            object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null,
            object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null,
            object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null,
            object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            string name = (string)Macro;
            int bang = name.IndexOf('!');
            bool found = bang < 0
                ? Workbooks.All.Any(w => w.IsAddin)
                : Workbooks.Find(name.Substring(0, bang)) != null;
            if (EditMode || !found)
                throw new COMException("Cannot run the macro '" + name + "'. The macro may not be available in this workbook or all macros may be disabled.");
            Console.WriteLine("run " + name);
            return null;
        }

        internal void OnSheetActivate(Worksheet sheet)
        {
            if (EnableEvents && SheetActivate != null) SheetActivate(sheet);
        }

        internal void OnWorkbookOpen(Workbook book)
        {
            if (EnableEvents && WorkbookOpen != null) WorkbookOpen(book);
            OnWorkbookActivate(book);
        }

        internal void OnWorkbookActivate(Workbook book)
        {
            if (EnableEvents && WorkbookActivate != null) WorkbookActivate(book);
        }

        internal bool OnWorkbookBeforeClose(Workbook book)
        {
            bool cancel = false;
            if (EnableEvents && WorkbookBeforeClose != null) WorkbookBeforeClose(book, ref cancel);
            return cancel;
        }
    }

    /// <summary>The open workbooks; add-in workbooks (.xla) are open but not counted, as in Excel.</summary>
    public class Workbooks
    {
        private readonly Application app;
        internal readonly List<Workbook> All = new List<Workbook>();

        internal Workbooks(Application application)
        {
            app = application;
        }

        public int Count
        {
            get { return All.Count(w => !w.IsAddin); }
        }

        /// <summary>
        /// Opens an add-in workbook (.xla), or any other file as a comma-separated list. A path
        /// that does not exist throws; Windows backslashes count as separators.
        /// </summary>
        public Workbook Open(object Filename, object UpdateLinks = null, object ReadOnly = null,
            object Format = null, object Password = null, object WriteResPassword = null,
            object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null,
            object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = ((string)Filename).Replace('\\', '/');
            if (!File.Exists(path)) throw new COMException("Sorry, we couldn't find " + Filename + ".");
            if (!path.EndsWith(".xla", StringComparison.OrdinalIgnoreCase)) return OpenSheets(path);

            Workbook addIn = OpenAddIn(path);
            // The loader opens the parts of the add-in that lie beside it.
            if (addIn.Name.Equals("EZSplit.xla", StringComparison.OrdinalIgnoreCase))
                foreach (string part in Directory.GetFiles(Path.GetDirectoryName(path), "*.xla"))
                    OpenAddIn(part);
            return addIn;
        }

        /// <summary>
        /// Stand-in only: opens one workbook whose sheets are these comma-separated files, named
        /// after them without the extension, the first sheet active.
        /// </summary>
        public Workbook OpenSheets(params string[] paths)
        {
            Workbook book = new Workbook(app, Path.GetFileName(paths[0]));
            foreach (string path in paths)
                book.Worksheets.Add(new Worksheet(book, Path.GetFileNameWithoutExtension(path),
                    File.ReadAllLines(path).Select(l => l.Split(',')).ToList()));
            book.ActiveSheet = book.Worksheets[1];
            All.Add(book);
            app.ActiveWorkbook = book;
            app.OnWorkbookOpen(book);
            return book;
        }

        internal Workbook Find(string name)
        {
            return All.FirstOrDefault(w => w.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        private Workbook OpenAddIn(string path)
        {
            Workbook addIn = Find(Path.GetFileName(path));
            if (addIn != null) return addIn;
            addIn = new Workbook(app, Path.GetFileName(path));
            addIn.IsAddin = true;
            All.Add(addIn);
            return addIn;
        }

        internal void Remove(Workbook book)
        {
            All.Remove(book);
            if (app.ActiveWorkbook != book) return;
            app.ActiveWorkbook = All.LastOrDefault(w => !w.IsAddin);
            if (app.ActiveWorkbook != null) app.OnWorkbookActivate(app.ActiveWorkbook);
        }
    }

    public class Workbook
    {
        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
            Worksheets = new Sheets();
        }

        public Application Application { get; private set; }
        public string Name { get; private set; }
        public bool IsAddin { get; set; }
        public Sheets Worksheets { get; private set; }
        public object ActiveSheet { get; internal set; }

        /// <summary>WorkbookBeforeClose first, then the workbook opened before it is active.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (!Application.OnWorkbookBeforeClose(this)) Application.Workbooks.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        /// <summary>A sheet by its name or by its 1-based position; a missing one throws.</summary>
        public object this[object Index]
        {
            get
            {
                Worksheet sheet = Index is int
                    ? sheets.ElementAtOrDefault((int)Index - 1)
                    : sheets.FirstOrDefault(s => s.Name.Equals((string)Index, StringComparison.OrdinalIgnoreCase));
                if (sheet == null) throw new COMException("Subscript out of range");
                return sheet;
            }
        }

        internal void Add(Worksheet sheet)
        {
            sheets.Add(sheet);
        }
    }

    public class Worksheet
    {
        private readonly List<string[]> cells;
        private readonly Dictionary<int, int> outlineLevels = new Dictionary<int, int>();
        private readonly HashSet<int> hiddenRows = new HashSet<int>();

        internal Worksheet(Workbook book, string name, List<string[]> rows)
        {
            Parent = book;
            Name = name;
            cells = rows;
            Names = new Names();
        }

        public Workbook Parent { get; private set; }
        public string Name { get; private set; }
        public Names Names { get; private set; }

        public void Activate()
        {
            if (Parent.ActiveSheet == this) return;
            Parent.ActiveSheet = this;
            Parent.Application.OnSheetActivate(this);
        }

        /// <summary>The smallest block that holds every filled cell; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                int top = 0, left = 0, bottom = 0, right = 0;
                for (int r = 1; r <= cells.Count; r++)
                    for (int c = 1; c <= cells[r - 1].Length; c++)
                    {
                        if (!IsFilled(r, c)) continue;
                        if (top == 0) top = r;
                        bottom = r;
                        if (left == 0 || c < left) left = c;
                        if (c > right) right = c;
                    }
                return top == 0 ? new Range(this, 1, 1, 1, 1) : new Range(this, top, left, bottom, right);
            }
        }

        /// <summary>Every row of the sheet; Rows[n] is row n.</summary>
        public Range Rows
        {
            get { return new Range(this, 1, 1, 1048576, 16384).Rows; }
        }

        /// <summary>A cell by its A1 address.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            string address = ((string)Cell1).ToUpperInvariant();
            int split = address.IndexOfAny("0123456789".ToCharArray());
            int column = address.Substring(0, split).Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
            int row = int.Parse(address.Substring(split));
            return new Range(this, row, column, row, column);
        }

        internal bool IsFilled(int row, int column)
        {
            return row >= 1 && row <= cells.Count && column >= 1 && column <= cells[row - 1].Length
                && cells[row - 1][column - 1].Trim() != "";
        }

        internal int OutlineLevelOf(int row)
        {
            int level;
            return outlineLevels.TryGetValue(row, out level) ? level : 1;
        }

        internal void SetOutlineLevel(int row, int level)
        {
            outlineLevels[row] = level;
        }

        internal bool IsHidden(int row)
        {
            return hiddenRows.Contains(row);
        }

        internal void SetHidden(int row, bool hidden)
        {
            if (hidden) hiddenRows.Add(row);
            else hiddenRows.Remove(row);
        }
    }

    /// <summary>A block of cells; through Rows or Columns it counts rows or columns.</summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int lastRow, lastColumn;
        private readonly char countBy;

        internal Range(Worksheet worksheet, int row, int column, int toRow, int toColumn, char count = 'c')
        {
            sheet = worksheet;
            Row = row;
            Column = column;
            lastRow = toRow;
            lastColumn = toColumn;
            countBy = count;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }

        public Range Rows
        {
            get { return new Range(sheet, Row, Column, lastRow, lastColumn, 'r'); }
        }

        public Range Columns
        {
            get { return new Range(sheet, Row, Column, lastRow, lastColumn, 'n'); }
        }

        public int Count
        {
            get
            {
                int rows = lastRow - Row + 1, columns = lastColumn - Column + 1;
                return countBy == 'r' ? rows : countBy == 'n' ? columns : rows * columns;
            }
        }

        /// <summary>Of a Rows range, the RowIndex-th row of it.</summary>
        public object this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1;
                return new Range(sheet, row, Column, row, lastColumn);
            }
        }

        /// <summary>The outline level of the first row; setting it sets every row's.</summary>
        public object OutlineLevel
        {
            get { return sheet.OutlineLevelOf(Row); }
            set { for (int r = Row; r <= lastRow; r++) sheet.SetOutlineLevel(r, Convert.ToInt32(value)); }
        }

        /// <summary>Whether the first row is hidden; setting it hides or shows every row.</summary>
        public object Hidden
        {
            get { return sheet.IsHidden(Row); }
            set { for (int r = Row; r <= lastRow; r++) sheet.SetHidden(r, Convert.ToBoolean(value)); }
        }

        /// <summary>The block around this range bounded by empty rows and columns.</summary>
        public Range CurrentRegion
        {
            get
            {
                int top = Row, left = Column, bottom = lastRow, right = lastColumn;
                bool grew = true;
                while (grew)
                {
                    grew = false;
                    if (AnyFilled(bottom + 1, left - 1, bottom + 1, right + 1)) { bottom++; grew = true; }
                    if (AnyFilled(top - 1, left - 1, top - 1, right + 1)) { top--; grew = true; }
                    if (AnyFilled(top - 1, right + 1, bottom + 1, right + 1)) { right++; grew = true; }
                    if (AnyFilled(top - 1, left - 1, bottom + 1, left - 1)) { left--; grew = true; }
                }
                return new Range(sheet, top, left, bottom, right);
            }
        }

        private bool AnyFilled(int row, int column, int toRow, int toColumn)
        {
            for (int r = row; r <= toRow; r++)
                for (int c = column; c <= toColumn; c++)
                    if (sheet.IsFilled(r, c)) return true;
            return false;
        }
    }

    /// <summary>The names of a sheet; like Excel's they compare without regard to case.</summary>
    public class Names
    {
        private readonly Dictionary<string, Name> names = new Dictionary<string, Name>(StringComparer.OrdinalIgnoreCase);

        public Name Add(object Name, object RefersTo)
        {
            Name name = new Name(RefersTo);
            names[(string)Name] = name;
            return name;
        }

        /// <summary>A missing name throws, as in Excel.</summary>
        public Name Item(object Index)
        {
            Name name;
            if (!names.TryGetValue((string)Index, out name)) throw new COMException("Exception from HRESULT: 0x800A03EC");
            return name;
        }
    }

    public class Name
    {
        internal Name(object refersTo)
        {
            RefersTo = refersTo;
        }

        /// <summary>The formula the name stands for, such as "=3".</summary>
        public object RefersTo { get; private set; }
    }
}

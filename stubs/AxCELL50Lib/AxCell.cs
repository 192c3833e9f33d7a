// Stand-in for the ActiveX spreadsheet control AxCELL50Lib.AxCell, which needs COM and Windows.
// It holds only the members that PCV.Form1 and its designer use, written from those calls: sheets
// of cells kept in memory, shown in a DataGridView with the sheet labels as tabs, and saved to a
// plain XML file of its own. Calls that only change how the real control draws do nothing here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml;

namespace AxCELL50Lib
{
    public delegate void _DCell2000Events_SheetChangedEventHandler(object sender, _DCell2000Events_SheetChangedEvent e);
    public delegate void _DCell2000Events_MenuStartEventHandler(object sender, _DCell2000Events_MenuStartEvent e);
    public delegate void _DCell2000Events_MenuCommandEventHandler(object sender, _DCell2000Events_MenuCommandEvent e);
    public delegate void _DCell2000Events_EditFinishEventHandler(object sender, _DCell2000Events_EditFinishEvent e);

    public class _DCell2000Events_SheetChangedEvent
    {
    }

    public class _DCell2000Events_MenuStartEvent
    {
    }

    public class _DCell2000Events_MenuCommandEvent
    {
        public int itemid;

        public _DCell2000Events_MenuCommandEvent(int itemid)
        {
            this.itemid = itemid;
        }
    }

    public class _DCell2000Events_EditFinishEvent
    {
        public string text;

        public _DCell2000Events_EditFinishEvent(string text)
        {
            this.text = text;
        }
    }

    /// <summary>
    /// Rows and columns are numbered from 0; index 0 is never used, so a count of n gives the
    /// usable indexes 1 to n - 1, as GetRows and GetCols report it.
    /// </summary>
    public class AxCell : UserControl, ISupportInitialize
    {
        private class CellData
        {
            public string Text = "";
            public string Tip = "";
            public int Input;
            public string DropList;
        }

        private class RowData
        {
            public int Height;
            public List<CellData> Cells = new List<CellData>();
        }

        private class ColData
        {
            public int Width;
            public bool Hidden;
        }

        private class Sheet
        {
            public string Label = "";
            public bool SideLabel = true;
            public bool TopLabel = true;
            public List<RowData> Rows = new List<RowData>();
            public List<ColData> Cols = new List<ColData>();

            public Sheet()
            {
                Cols.Add(new ColData());
                Rows.Add(new RowData());
                Rows[0].Cells.Add(new CellData());
            }

            public CellData Cell(int iCol, int iRow)
            {
                if (iRow < 0 || iRow >= Rows.Count || iCol < 0 || iCol >= Cols.Count)
                {
                    return null;
                }
                return Rows[iRow].Cells[iCol];
            }

            public void InsertRows(int iRow, int iCount)
            {
                for (int i = 0; i < iCount; i++)
                {
                    RowData row = new RowData();
                    for (int j = 0; j < Cols.Count; j++)
                    {
                        row.Cells.Add(new CellData());
                    }
                    Rows.Insert(iRow, row);
                }
            }

            public void InsertCols(int iCol, int iCount)
            {
                for (int i = 0; i < iCount; i++)
                {
                    Cols.Insert(iCol, new ColData());
                    foreach (RowData row in Rows)
                    {
                        row.Cells.Insert(iCol, new CellData());
                    }
                }
            }
        }

        private List<Sheet> sheets = new List<Sheet>();
        private int iCurSheet;
        private int iCurRow = 1;
        private int iCurCol = 1;
        private bool bDirty;
        private bool bSyncing;
        private DataGridView grid = new DataGridView();
        private TabControl tabs = new TabControl();
        private ContextMenuStrip menu = new ContextMenuStrip();

        public event _DCell2000Events_SheetChangedEventHandler SheetChanged;
        public event _DCell2000Events_MenuStartEventHandler MenuStart;
        public event _DCell2000Events_MenuCommandEventHandler MenuCommand;
        public event _DCell2000Events_EditFinishEventHandler EditFinish;

        /// <summary>
        /// The real control's saved state; kept and ignored.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public int CurCellMoveDir { get; set; }

        /// <summary>
        /// This control works as soon as it is constructed. By contrast, wrappers generated for
        /// ActiveX controls derive from AxHost and throw InvalidActiveXStateException when a method
        /// is called before the underlying control has been created.
        /// </summary>
        public AxCell()
        {
            sheets.Add(new Sheet());
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.CellEndEdit += new DataGridViewCellEventHandler(OnGridEndEdit);
            grid.CurrentCellChanged += new EventHandler(OnGridCurrentCellChanged);
            grid.CellMouseDown += new DataGridViewCellMouseEventHandler(OnGridMouseDown);
            grid.DataError += new DataGridViewDataErrorEventHandler(OnGridDataError);
            grid.ContextMenuStrip = menu;
            menu.Opening += new CancelEventHandler(OnMenuOpening);
            tabs.Dock = DockStyle.Bottom;
            tabs.Alignment = TabAlignment.Bottom;
            tabs.Height = 24;
            tabs.SelectedIndexChanged += new EventHandler(OnTabChanged);
            Controls.Add(grid);
            Controls.Add(tabs);
            Changed();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Sheet GetSheet(int iSheet)
        {
            if (iSheet < 0 || iSheet >= sheets.Count)
            {
                return null;
            }
            return sheets[iSheet];
        }

        private CellData GetCell(int iCol, int iRow, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            return sheet == null ? null : sheet.Cell(iCol, iRow);
        }

        public int GetTotalSheets()
        {
            return sheets.Count;
        }

        public int GetCurSheet()
        {
            return iCurSheet;
        }

        public void SetCurSheet(int iSheet)
        {
            if (GetSheet(iSheet) != null && iSheet != iCurSheet)
            {
                iCurSheet = iSheet;
                Changed();
                if (SheetChanged != null)
                {
                    SheetChanged(this, new _DCell2000Events_SheetChangedEvent());
                }
            }
        }

        public string GetSheetLabel(int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            return sheet == null ? "" : sheet.Label;
        }

        public void SetSheetLabel(int iSheet, string strLabel)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null)
            {
                sheet.Label = strLabel;
                Changed();
            }
        }

        public int GetSheetIndex(string strLabel)
        {
            return sheets.FindIndex(s => s.Label == strLabel);
        }

        /// <summary>
        /// Inserts iCount empty sheets before iIndex and makes the first of them current.
        /// </summary>
        public void InsertSheet(int iIndex, int iCount)
        {
            if (iIndex < 0 || iIndex > sheets.Count || iCount < 1)
            {
                return;
            }
            for (int i = 0; i < iCount; i++)
            {
                sheets.Insert(iIndex, new Sheet());
            }
            if (iIndex <= iCurSheet)
            {
                iCurSheet += iCount;
            }
            SetCurSheet(iIndex);
        }

        public int GetRows(int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            return sheet == null ? 0 : sheet.Rows.Count;
        }

        public int GetCols(int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            return sheet == null ? 0 : sheet.Cols.Count;
        }

        public void SetRows(int iRows, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iRows > 0)
            {
                if (iRows < sheet.Rows.Count)
                {
                    sheet.Rows.RemoveRange(iRows, sheet.Rows.Count - iRows);
                }
                sheet.InsertRows(sheet.Rows.Count, iRows - sheet.Rows.Count);
                Changed();
            }
        }

        public void SetCols(int iCols, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iCols > 0)
            {
                if (iCols < sheet.Cols.Count)
                {
                    sheet.Cols.RemoveRange(iCols, sheet.Cols.Count - iCols);
                    foreach (RowData row in sheet.Rows)
                    {
                        row.Cells.RemoveRange(iCols, row.Cells.Count - iCols);
                    }
                }
                sheet.InsertCols(sheet.Cols.Count, iCols - sheet.Cols.Count);
                Changed();
            }
        }

        public void InsertRow(int iRow, int iCount, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iRow > 0 && iRow <= sheet.Rows.Count)
            {
                sheet.InsertRows(iRow, iCount);
                Changed();
            }
        }

        public void InsertCol(int iCol, int iCount, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iCol > 0 && iCol <= sheet.Cols.Count)
            {
                sheet.InsertCols(iCol, iCount);
                Changed();
            }
        }

        public void DeleteRow(int iRow, int iCount, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iRow > 0 && iRow < sheet.Rows.Count)
            {
                sheet.Rows.RemoveRange(iRow, Math.Min(iCount, sheet.Rows.Count - iRow));
                Changed();
            }
        }

        public string GetCellString(int iCol, int iRow, int iSheet)
        {
            CellData cell = GetCell(iCol, iRow, iSheet);
            return cell == null ? "" : cell.Text;
        }

        public string GetCellString2(int iCol, int iRow, int iSheet)
        {
            return GetCellString(iCol, iRow, iSheet);
        }

        public void SetCellString(int iCol, int iRow, int iSheet, string strText)
        {
            CellData cell = GetCell(iCol, iRow, iSheet);
            if (cell != null)
            {
                cell.Text = strText ?? "";
                Changed();
            }
        }

        public string GetCellTip(int iCol, int iRow, int iSheet)
        {
            CellData cell = GetCell(iCol, iRow, iSheet);
            return cell == null ? "" : cell.Tip;
        }

        public void SetCellTip(int iCol, int iRow, int iSheet, string strTip)
        {
            CellData cell = GetCell(iCol, iRow, iSheet);
            if (cell != null)
            {
                cell.Tip = strTip ?? "";
                Changed();
            }
        }

        /// <summary>
        /// Input mode 5 makes the cell read-only; any other mode leaves it editable.
        /// </summary>
        public void SetCellInput(int iCol, int iRow, int iSheet, int iInput)
        {
            CellData cell = GetCell(iCol, iRow, iSheet);
            if (cell != null)
            {
                cell.Input = iInput;
                Changed();
            }
        }

        /// <summary>
        /// strList holds the choices one a line; editing the cell picks one of them.
        /// </summary>
        public void SetDroplistCell(int iCol, int iRow, int iSheet, string strList, int iStyle)
        {
            CellData cell = GetCell(iCol, iRow, iSheet);
            if (cell != null)
            {
                cell.DropList = strList;
                Changed();
            }
        }

        public void SetColHidden(int iCol1, int iCol2)
        {
            Sheet sheet = GetSheet(iCurSheet);
            for (int i = Math.Max(iCol1, 0); i <= iCol2 && i < sheet.Cols.Count; i++)
            {
                sheet.Cols[i].Hidden = true;
            }
            Changed();
        }

        public void SetColWidth(int iUnit, int iWidth, int iCol, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iCol >= 0 && iCol < sheet.Cols.Count)
            {
                sheet.Cols[iCol].Width = iWidth;
                Changed();
            }
        }

        public void SetRowHeight(int iUnit, int iHeight, int iRow, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null && iRow >= 0 && iRow < sheet.Rows.Count)
            {
                sheet.Rows[iRow].Height = iHeight;
                Changed();
            }
        }

        public void ShowSideLabel(int iShow, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null)
            {
                sheet.SideLabel = iShow != 0;
                Changed();
            }
        }

        public void ShowTopLabel(int iShow, int iSheet)
        {
            Sheet sheet = GetSheet(iSheet);
            if (sheet != null)
            {
                sheet.TopLabel = iShow != 0;
                Changed();
            }
        }

        public int FindFontIndex(string strFontName, int iFlag)
        {
            FontFamily[] families = new InstalledFontCollection().Families;
            return Array.FindIndex(families, f => f.Name == strFontName);
        }

        public void SetCellAlign(int iCol, int iRow, int iSheet, int iAlign)
        {
        }

        public void SetCellBorder(int iCol, int iRow, int iSheet, int iSide, int iStyle)
        {
        }

        public void SetCellNumType(int iCol, int iRow, int iSheet, int iType)
        {
        }

        public void SetCellTextStyle(int iCol, int iRow, int iSheet, int iStyle)
        {
        }

        public void MergeCells(int iCol1, int iRow1, int iCol2, int iRow2)
        {
        }

        public void SetDefaultFont(int iFont, int iSize)
        {
        }

        public void SetDefaultRowHeight(int iSheet, int iUnit, int iHeight)
        {
        }

        public void ShowPageBreak(int iShow)
        {
        }

        public void ShowHScroll(int iShow, int iSheet)
        {
        }

        public int GetCurrentRow()
        {
            return iCurRow;
        }

        public int GetCurrentCol()
        {
            return iCurCol;
        }

        public void MoveToCell(int iCol, int iRow)
        {
            iCurCol = iCol;
            iCurRow = iRow;
            Changed();
        }

        /// <summary>
        /// Adds an item to the menu that pops up once the MenuStart handlers have run.
        /// </summary>
        public void AddPopMenu(int iId, string strText, int iFlags)
        {
            ToolStripItem item = menu.Items.Add(strText);
            item.Tag = iId;
            item.Click += new EventHandler(OnMenuItemClick);
        }

        /// <summary>
        /// Writes every sheet to strPath in this stand-in's own XML format.
        /// </summary>
        public int SaveFile(string strPath, int iType)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter xw = XmlWriter.Create(strPath, settings))
            {
                xw.WriteStartElement("Cell");
                xw.WriteAttributeString("CurSheet", iCurSheet.ToString());
                foreach (Sheet sheet in sheets)
                {
                    xw.WriteStartElement("Sheet");
                    xw.WriteAttributeString("Label", sheet.Label);
                    xw.WriteAttributeString("Rows", sheet.Rows.Count.ToString());
                    xw.WriteAttributeString("Cols", sheet.Cols.Count.ToString());
                    xw.WriteAttributeString("SideLabel", sheet.SideLabel ? "1" : "0");
                    xw.WriteAttributeString("TopLabel", sheet.TopLabel ? "1" : "0");
                    for (int j = 0; j < sheet.Cols.Count; j++)
                    {
                        xw.WriteStartElement("Col");
                        xw.WriteAttributeString("Width", sheet.Cols[j].Width.ToString());
                        xw.WriteAttributeString("Hidden", sheet.Cols[j].Hidden ? "1" : "0");
                        xw.WriteEndElement();
                    }
                    for (int i = 0; i < sheet.Rows.Count; i++)
                    {
                        xw.WriteStartElement("Row");
                        xw.WriteAttributeString("Height", sheet.Rows[i].Height.ToString());
                        for (int j = 0; j < sheet.Cols.Count; j++)
                        {
                            CellData cell = sheet.Rows[i].Cells[j];
                            xw.WriteStartElement("C");
                            xw.WriteAttributeString("Text", cell.Text);
                            xw.WriteAttributeString("Tip", cell.Tip);
                            xw.WriteAttributeString("Input", cell.Input.ToString());
                            if (cell.DropList != null)
                            {
                                xw.WriteAttributeString("DropList", cell.DropList);
                            }
                            xw.WriteEndElement();
                        }
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();
            }
            return 1;
        }

        /// <summary>
        /// Reads a file written by SaveFile; returns 0 and changes nothing when it can't.
        /// </summary>
        public int OpenFile(string strPath, string strPassword)
        {
            List<Sheet> newSheets = new List<Sheet>();
            int iNewCur = 0;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(strPath);
                XmlElement root = xdoc.DocumentElement;
                if (root.Name != "Cell")
                {
                    return 0;
                }
                iNewCur = int.Parse(root.GetAttribute("CurSheet"));
                foreach (XmlElement xs in root.SelectNodes("Sheet"))
                {
                    Sheet sheet = new Sheet();
                    sheet.Label = xs.GetAttribute("Label");
                    sheet.SideLabel = xs.GetAttribute("SideLabel") == "1";
                    sheet.TopLabel = xs.GetAttribute("TopLabel") == "1";
                    sheet.Cols.Clear();
                    foreach (XmlElement xc in xs.SelectNodes("Col"))
                    {
                        ColData col = new ColData();
                        col.Width = int.Parse(xc.GetAttribute("Width"));
                        col.Hidden = xc.GetAttribute("Hidden") == "1";
                        sheet.Cols.Add(col);
                    }
                    sheet.Rows.Clear();
                    foreach (XmlElement xr in xs.SelectNodes("Row"))
                    {
                        RowData row = new RowData();
                        row.Height = int.Parse(xr.GetAttribute("Height"));
                        foreach (XmlElement xc in xr.SelectNodes("C"))
                        {
                            CellData cell = new CellData();
                            cell.Text = xc.GetAttribute("Text");
                            cell.Tip = xc.GetAttribute("Tip");
                            cell.Input = int.Parse(xc.GetAttribute("Input"));
                            cell.DropList = xc.HasAttribute("DropList") ? xc.GetAttribute("DropList") : null;
                            row.Cells.Add(cell);
                        }
                        if (row.Cells.Count != sheet.Cols.Count)
                        {
                            return 0;
                        }
                        sheet.Rows.Add(row);
                    }
                    if (sheet.Rows.Count != int.Parse(xs.GetAttribute("Rows")) || sheet.Cols.Count != int.Parse(xs.GetAttribute("Cols")) || sheet.Rows.Count == 0)
                    {
                        return 0;
                    }
                    newSheets.Add(sheet);
                }
            }
            catch (Exception)
            {
                return 0;
            }
            if (iNewCur < 0 || iNewCur >= newSheets.Count)
            {
                return 0;
            }
            sheets = newSheets;
            iCurSheet = -1;
            SetCurSheet(iNewCur);
            return 1;
        }

        /// <summary>
        /// Marks the display as stale; it is rebuilt once the current work is done.
        /// </summary>
        private void Changed()
        {
            if (!bDirty)
            {
                bDirty = true;
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(SyncGrid));
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (bDirty)
            {
                BeginInvoke(new MethodInvoker(SyncGrid));
            }
        }

        /// <summary>
        /// Shows the current sheet in the grid and the sheet labels as tabs.
        /// </summary>
        private void SyncGrid()
        {
            if (bSyncing)
            {
                return;
            }
            bSyncing = true;
            bDirty = false;
            // Mono's grid moves to its first cell when it first gets a binding context, which a
            // drop-down cell asks for; it gets one here, where that move is ignored.
            GC.KeepAlive(grid.BindingContext);
            if (grid.IsCurrentCellInEditMode)
            {
                grid.CancelEdit();
                grid.EndEdit();
            }
            Sheet sheet = sheets[iCurSheet];
            while (tabs.TabPages.Count > sheets.Count)
            {
                tabs.TabPages.RemoveAt(tabs.TabPages.Count - 1);
            }
            for (int i = 0; i < sheets.Count; i++)
            {
                if (i < tabs.TabPages.Count)
                {
                    tabs.TabPages[i].Text = sheets[i].Label;
                }
                else
                {
                    tabs.TabPages.Add(sheets[i].Label);
                }
            }
            tabs.SelectedIndex = iCurSheet;
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.RowHeadersVisible = sheet.SideLabel;
            grid.ColumnHeadersVisible = sheet.TopLabel;
            for (int j = 1; j < sheet.Cols.Count; j++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = j.ToString();
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Visible = !sheet.Cols[j].Hidden;
                if (sheet.Cols[j].Width > 0)
                {
                    column.Width = sheet.Cols[j].Width;
                }
                grid.Columns.Add(column);
            }
            for (int i = 1; i < sheet.Rows.Count && grid.Columns.Count > 0; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.HeaderCell.Value = i.ToString();
                if (sheet.Rows[i].Height > 0)
                {
                    row.Height = sheet.Rows[i].Height;
                }
                for (int j = 1; j < sheet.Cols.Count; j++)
                {
                    CellData data = sheet.Rows[i].Cells[j];
                    DataGridViewCell cell;
                    if (data.DropList != null)
                    {
                        DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
                        foreach (string strItem in data.DropList.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            combo.Items.Add(strItem);
                        }
                        if (data.Text != "" && !combo.Items.Contains(data.Text))
                        {
                            combo.Items.Add(data.Text);
                        }
                        cell = combo;
                    }
                    else
                    {
                        cell = new DataGridViewTextBoxCell();
                    }
                    cell.Value = data.Text;
                    cell.ToolTipText = data.Tip;
                    row.Cells.Add(cell);
                    cell.ReadOnly = data.Input == 5;
                }
                grid.Rows.Add(row);
            }
            if (iCurRow > 0 && iCurRow < sheet.Rows.Count && iCurCol > 0 && iCurCol < sheet.Cols.Count && !sheet.Cols[iCurCol].Hidden)
            {
                grid.CurrentCell = grid.Rows[iCurRow - 1].Cells[iCurCol - 1];
            }
            bSyncing = false;
        }

        private void OnTabChanged(object sender, EventArgs e)
        {
            if (!bSyncing && tabs.SelectedIndex >= 0)
            {
                SetCurSheet(tabs.SelectedIndex);
            }
        }

        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            if (!bSyncing && grid.CurrentCell != null)
            {
                iCurRow = grid.CurrentCell.RowIndex + 1;
                iCurCol = grid.CurrentCell.ColumnIndex + 1;
            }
        }

        private void OnGridEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (bSyncing)
            {
                return;
            }
            object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string strText = value == null ? "" : value.ToString();
            SetCellString(e.ColumnIndex + 1, e.RowIndex + 1, iCurSheet, strText);
            if (EditFinish != null)
            {
                EditFinish(this, new _DCell2000Events_EditFinishEvent(strText));
            }
        }

        /// <summary>
        /// A right click makes its cell current before the menu opens.
        /// </summary>
        private void OnGridMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// The menu holds what the MenuStart handlers add, and opens only when they add something.
        /// </summary>
        private void OnMenuOpening(object sender, CancelEventArgs e)
        {
            menu.Items.Clear();
            if (MenuStart != null)
            {
                MenuStart(this, new _DCell2000Events_MenuStartEvent());
            }
            e.Cancel = menu.Items.Count == 0;
        }

        private void OnMenuItemClick(object sender, EventArgs e)
        {
            if (MenuCommand != null)
            {
                MenuCommand(this, new _DCell2000Events_MenuCommandEvent((int)((ToolStripItem)sender).Tag));
            }
        }

        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}

/*
 * Runs the PCV main form in-process so tests can drive it as a user would. The constructor starts
 * a 50 ms UI timer and then shows Form1. While the form shows a modal dialog, that dialog's
 * message loop still runs the timer, so the timer can answer it. The helpers type into boxes,
 * press buttons, click tool-strip items, and select or edit grid cells. Each helper pumps messages
 * with Application.DoEvents, so the form's handlers have run before the test reads any cell. A
 * test sets Answer, PickTab and Pick before the action that opens a dialog, and MessageCount
 * records how many message boxes were answered.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using PCV;

namespace Tests
{
    /// <summary>
    /// Form1 shown on a workspace folder, driven through its own controls. A timer answers every
    /// message box with Answer and picks Pick from XinXiKu's list on tab PickTab.
    /// </summary>
    sealed class PcvSession : IDisposable
    {
        /// <summary>
        /// Label of the team sheet; TeamIndex turns it into a sheet index for the cell calls that
        /// take one.
        /// </summary>
        public const string Team = "项目管理机构组成表";
        public readonly string Workspace;
        public readonly Form1 Form;
        public readonly AxCell Cell;
        /// <summary>
        /// Result given to every message box the timer finds; tests switch it to No to decline a
        /// confirmation.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        public int MessageCount;
        public int PickTab;
        public string Pick;
        /// <summary>
        /// Windows Forms timer, so its ticks run on the UI thread inside whichever message loop is
        /// active, including a modal one.
        /// </summary>
        private readonly Timer timer = new Timer();

        public PcvSession(string strWorkspace = null)
        {
            // Without an argument each session gets a new unique temp folder; passing an earlier
            // session's Workspace reopens what that session saved.
            Workspace = strWorkspace ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pcv-" + Guid.NewGuid())).FullName;
            timer.Interval = 50;
            timer.Tick += delegate { AnswerDialogs(); };
            // Started before Form1 is created, so a dialog raised while the form loads is answered
            // too.
            timer.Start();
            Form = new Form1(Workspace);
            Form.Show();
            // Find with true searches nested containers; indexing [0] throws if the control is
            // absent, which fails the test early.
            Cell = (AxCell)Form.Controls.Find("axCell1", true)[0];
            Application.DoEvents();
        }

        public DataGridView Grid
        {
            // The grid hosted inside the cell control; row and column indexes on it are 0-based,
            // unlike those taken by Text and Select.
            get { return Cell.Controls.OfType<DataGridView>().First(); }
        }

        public int TeamIndex
        {
            get { return Cell.GetSheetIndex(Team); }
        }

        public string Text(int iCol, int iRow, int iSheet = 0)
        {
            // Column and row are 1-based, as in Text(1, 3) reading the manager row's first cell;
            // the sheet defaults to the first.
            return Cell.GetCellString(iCol, iRow, iSheet);
        }

        public void Type(string strBox, string strText)
        {
            // Sets Text directly, which raises TextChanged but no key events.
            Form.Controls.Find(strBox, true)[0].Text = strText;
        }

        public void Press(string strButton)
        {
            ((Button)Form.Controls.Find(strButton, true)[0]).PerformClick();
            Application.DoEvents();
        }

        public ToolStripItem Tool(string strText)
        {
            return ((ToolStrip)Form.Controls.Find("toolStrip1", true)[0]).Items.Cast<ToolStripItem>().First(t => t.Text == strText);
        }

        /// <summary>
        /// Clicks a shown, enabled tool-strip item. Mono's PerformClick does not raise the
        /// strip's ItemClicked, which a mouse click does, so it is raised here.
        /// </summary>
        public void Click(string strTool)
        {
            // A hidden or disabled item is silently skipped, so a test can assert that clicking it
            // changed nothing.
            ToolStripItem item = Tool(strTool);
            if (item.Visible && item.Enabled)
            {
                // OnItemClicked is protected, so it is reached by reflection and invoked on the
                // item's owning strip.
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item.Owner, new object[] { new ToolStripItemClickedEventArgs(item) });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the cell, as the user does before a toolbar action or a right click.
        /// </summary>
        public void Select(int iCol, int iRow)
        {
            // Pending messages are pumped first so earlier actions have settled before a row is
            // indexed.
            Application.DoEvents();
            // Converts to 0-based: Select(2, 3) sets the cell at Rows[2].Cells[1].
            Grid.CurrentCell = Grid.Rows[iRow - 1].Cells[iCol - 1];
        }

        public void Edit(int iCol, int iRow, string strText)
        {
            Select(iCol, iRow);
            // BeginEdit, setting the editing control's text, then EndEdit commits the value
            // through the grid's own edit path, so the form's cell-change handlers run as they
            // would for typing.
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = strText;
            Grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Right-clicks the name in iRow and chooses 添加超链接; the timer picks strPick in XinXiKu.
        /// </summary>
        public void Link(int iRow, int iTab, string strPick)
        {
            // Set before the click because the timer reads them when the information-library
            // dialog opens.
            PickTab = iTab;
            Pick = strPick;
            Select(2, iRow);
            ContextMenuStrip menu = Grid.ContextMenuStrip;
            menu.Show(Grid, Point.Empty);
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(t => t.Text == "添加超链接");
            // The menu is opened and closed before its item is clicked, so the click follows the
            // same steps as a right-click and no menu is left open.
            menu.Close();
            item.PerformClick();
            Application.DoEvents();
        }

        public void SwitchTab(int iSheet)
        {
            // Setting SelectedIndex raises the tab change that the form reacts to, for example by
            // hiding or showing team buttons.
            Cell.Controls.OfType<TabControl>().First().SelectedIndex = iSheet;
            Application.DoEvents();
        }

        public string File(string strName)
        {
            return Path.Combine(Workspace, strName);
        }

        private void AnswerDialogs()
        {
            // OpenForms is copied first because closing a dialog here changes the collection
            // during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is BiaoShu.XinXiKu)
                {
                    TabControl tabs = form.Controls.OfType<TabControl>().First();
                    tabs.SelectedIndex = PickTab;
                    ListBox list = tabs.TabPages[PickTab].Controls.OfType<ListBox>().First();
                    // FindString returns -1 when no entry starts with Pick, which leaves nothing
                    // selected.
                    list.SelectedIndex = list.FindString(Pick);
                    form.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    MessageCount++;
                    form.DialogResult = Answer;
                }
            }
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick touches forms that are being closed; DoEvents
            // then processes the close messages.
            timer.Stop();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}

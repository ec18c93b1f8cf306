/*
 * xUnit tests that drive the main window as a user would. Each test shows a real
 * ReimbursementTrackerMain and reaches its private grid, list, labels and flags through Helpers.
 * Menu and toolbar clicks run synchronously while Helpers.Answer, started beforehand, closes the
 * dialogs they open. The tests cover the grid's columns, sorting and running total, opening and
 * saving .reb files, the unsaved-changes prompt, the About box and the settings store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Be.Timvw.Framework.ComponentModel;
using Xunit;

namespace ReimbursementTracker.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The field is read again on each call, because New puts another list in the field's
        /// place.
        /// </summary>
        static SortableBindingList<Reimbursement> List(ReimbursementTrackerMain form)
        {
            return Helpers.Field<SortableBindingList<Reimbursement>>(form, "reimbursements");
        }

        static string Total(ReimbursementTrackerMain form)
        {
            return Helpers.Field<Label>(form, "uxTotal").Text;
        }

        /// <summary>The file name box of Mono's file dialog.</summary>
        static ComboBox FileName(Form dialog)
        {
            // Only a DropDown combo takes typed text, so the first one found in Helpers.Controls'
            // depth-first order is used as the name box.
            return Helpers.Controls<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
        }

        /// <summary>Types a value into a cell through the grid's own editing control.</summary>
        static void EditCell(DataGridView grid, int row, string column, Action<Control> type)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit returns false when the cell cannot be edited, for example when it is
            // read-only, so the assertion catches that case.
            Assert.True(grid.BeginEdit(true));
            type(grid.EditingControl);
            // Marking the cell dirty makes EndEdit push the control's text into the bound
            // Reimbursement; the calendar control also does this itself from OnValueChanged.
            grid.NotifyCurrentCellDirty(true);
            Assert.True(grid.EndEdit());
        }

        [Fact]
        public void MainWindowOpensWithTheGridSortedByDateAndTheTotal()
        {
            using (var form = Helpers.ShowMainForm())
            {
                var grid = Helpers.Field<DataGridView>(form, "uxReimbursementsGrid");
                Assert.Same(List(form), grid.DataSource);
                Assert.Equal(new[] { "Date", "Description", "Store", "Cost" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("uxDateColumn", grid.SortedColumn.Name);
                // ToString("C") uses the current culture, so the expected total follows the
                // machine's currency format.
                Assert.Equal("Total: " + 0.0.ToString("C"), Total(form));
                Assert.Equal("Reimbursement Tracker", form.Text);
                Assert.NotNull(Helpers.Field<ToolStripButton>(form, "uxPrintToReceiptButton").Image);
            }
        }

        [Fact]
        public void RowsAddedEditedAndDeletedInTheGridKeepTheTotal()
        {
            using (var form = Helpers.ShowMainForm())
            {
                // New puts another list in place; the total must follow that one too.
                Helpers.Click(form, "uxNew");
                var grid = Helpers.Field<DataGridView>(form, "uxReimbursementsGrid");
                // Entering the grid's new row adds a Reimbursement to the list.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["uxDescColumn"];
                // The list was empty after New, so the row just entered is at index 0.
                Reimbursement added = List(form)[0];

                EditCell(grid, 0, "uxCostColumn", c => c.Text = "12.50");
                // The cast holds because uxDateColumn's cells are edited by a
                // CalendarEditingControl; setting Value raises OnValueChanged, which marks the
                // cell dirty.
                EditCell(grid, 0, "uxDateColumn", c => ((CalendarEditingControl)c).Value = new DateTime(2026, 3, 4));
                Assert.Equal(12.5, added.Cost);
                Assert.Equal(new DateTime(2026, 3, 4), added.Date);
                Assert.Equal("Total: " + 12.5.ToString("C"), Total(form));
                Assert.True(Helpers.Field<bool>(form, "unsavedChanges"));

                grid.ClearSelection();
                grid.Rows[List(form).IndexOf(added)].Selected = true;
                // ProcessDeleteKey is a protected DataGridView method, reached through
                // Helpers.Call; like the Delete key, it removes the selected rows.
                Helpers.Call(grid, "ProcessDeleteKey", Keys.Delete);
                Assert.DoesNotContain(added, List(form));
                Assert.Equal("Total: " + 0.0.ToString("C"), Total(form));
            }
        }

        [Fact]
        public void GridSortsByTheColumnInBothDirections()
        {
            using (var form = Helpers.ShowMainForm())
            {
                // Calls LoadList directly to skip the Open dialog; the three rows are out of order
                // by date, store and cost.
                Helpers.Call(form, "LoadList", Helpers.RebFile(
                    new object[] { "2026-01-02T00:00:00", "Bravo", "b", 1 },
                    new object[] { "2026-01-01T00:00:00", "Charlie", "c", 2 },
                    new object[] { "2026-01-03T00:00:00", "Alpha", "a", 3 }));
                var grid = Helpers.Field<DataGridView>(form, "uxReimbursementsGrid");

                // Stores ascending give Alpha, Bravo, Charlie; costs descending then give 3, 2, 1.
                // The list is reordered in place, not just the view.
                grid.Sort(grid.Columns["uxStoreColumn"], ListSortDirection.Ascending);
                Assert.Equal(new[] { "Alpha", "Bravo", "Charlie" }, List(form).Select(r => r.Store));
                grid.Sort(grid.Columns["uxCostColumn"], ListSortDirection.Descending);
                Assert.Equal(new[] { 3.0, 2.0, 1.0 }, List(form).Select(r => r.Cost));
                // The grid's sort goes through the list's IBindingList sort, so the list itself
                // records the direction.
                Assert.Equal(ListSortDirection.Descending, ((IBindingList)List(form)).SortDirection);
            }
        }

        [Fact]
        public void OpenReadsTheFileSortedByDateWithItsTotalAndTheTitle()
        {
            // The rows are written Feb 1 then Jan 1; after Open they come back date-sorted as
            // Pens, Paper, with a total of 2 + 5.25 = 7.25.
            string file = Helpers.RebFile(
                new object[] { "2026-02-01T00:00:00", "Staples", "Paper", 5.25 },
                new object[] { "2026-01-01T00:00:00", "Target", "Pens", 2 });
            using (var form = Helpers.ShowMainForm())
            {
                // Started before the click because the Open dialog blocks the click until it
                // closes; the path is typed in, then Open is pressed.
                Helpers.Answer("Open", dialog => FileName(dialog).Text = file);
                Helpers.Click(form, "uxOpenButton");
                Assert.Equal(new[] { "Pens", "Paper" }, List(form).Select(r => r.Description));
                Assert.Equal(new DateTime(2026, 2, 1), List(form)[1].Date);
                Assert.Equal("Total: " + 7.25.ToString("C"), Total(form));
                Assert.Equal("Reimbursement Tracker - " + Path.GetFileName(file), form.Text);

                // A file that is not a reimbursement list shows an error, keeps the open list
                // and lets the file go.
                string bad = Helpers.RebFile();
                // Cut-off XML with no closing tags, so reading it fails.
                File.WriteAllText(bad, "<ArrayOfReimbursement><Reimbursement>");
                List<string> error = null;
                // The inner Answer is started from inside the file dialog's callback, so it is
                // already waiting for the error box that pressing Open raises.
                Helpers.Answer("Open", dialog => { FileName(dialog).Text = bad; error = Helpers.Answer("OK"); });
                Helpers.Click(form, "uxOpenButton");
                Assert.Single(error);
                Assert.Equal(new[] { "Pens", "Paper" }, List(form).Select(r => r.Description));
                Assert.Equal("Reimbursement Tracker - " + Path.GetFileName(file), form.Text);
                // FileShare.None throws IOException if anything still holds the file, so this
                // checks that the failed read released it.
                new FileStream(bad, FileMode.Open, FileAccess.Write, FileShare.None).Dispose();
            }
        }

        [Fact]
        public void SaveAsWritesTheEditedListThatOpenReadsBack()
        {
            // A new unique path that does not exist yet, so Save As creates the file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".reb");
            using (var form = Helpers.ShowMainForm())
            {
                Helpers.Call(form, "LoadList", Helpers.RebFile(new object[] { "2026-01-01T00:00:00", "Target", "Pens", 2 }));
                // The store is changed, so reading the file back proves the edit was saved and not
                // just the loaded text.
                EditCell(Helpers.Field<DataGridView>(form, "uxReimbursementsGrid"), 0, "uxStoreColumn", c => c.Text = "Staples");
                Helpers.Answer("Save", dialog => FileName(dialog).Text = file);
                Helpers.Click(form, "uxSaveAs");
                Assert.Equal("Reimbursement Tracker - " + Path.GetFileName(file), form.Text);
                Assert.False(Helpers.Field<bool>(form, "unsavedChanges"));
            }
            // A fresh form reads the file, so nothing can come from the first form's memory.
            using (var form = Helpers.ShowMainForm())
            {
                Helpers.Call(form, "LoadList", file);
                Reimbursement r = Assert.Single(List(form));
                // A Cost written as 2 is read back as the double 2.0.
                Assert.Equal(new object[] { new DateTime(2026, 1, 1), "Staples", "Pens", 2.0 },
                    new object[] { r.Date, r.Store, r.Description, r.Cost });
            }
        }

        [Fact]
        public void NewAndExitAskAboutUnsavedChangesFirst()
        {
            using (var form = Helpers.ShowMainForm())
            {
                Helpers.Call(form, "LoadList", Helpers.RebFile(new object[] { "2026-01-01T00:00:00", "Target", "Pens", 2 }));
                EditCell(Helpers.Field<DataGridView>(form, "uxReimbursementsGrid"), 0, "uxCostColumn", c => c.Text = "3");

                // Cancel on the prompt stops New, and the list keeps its one row.
                var asked = Helpers.Answer("Cancel");
                Helpers.Click(form, "uxNew");
                Assert.Equal(new[] { "Unsaved Changes" }, asked);
                Assert.Single(List(form));

                // No throws the edits away; New clears the list, the title and the total.
                Helpers.Answer("No");
                Helpers.Click(form, "uxNew");
                Assert.Empty(List(form));
                Assert.Equal("Reimbursement Tracker", form.Text);
                Assert.Equal("Total: " + 0.0.ToString("C"), Total(form));

                // With no file name, Yes asks for one; cancelling that keeps the edited list.
                var grid = Helpers.Field<DataGridView>(form, "uxReimbursementsGrid");
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["uxDescColumn"];
                EditCell(grid, 0, "uxCostColumn", c => c.Text = "4");
                var edited = List(form);
                List<string> saveAs = null;
                // Yes with no file name opens a Save As dialog; the nested Answer cancels it, so
                // New does not go ahead and the same list object stays in place.
                Helpers.Answer("Yes", box => saveAs = Helpers.Answer("Cancel"));
                Helpers.Click(form, "uxNew");
                Assert.Single(saveAs);
                Assert.Same(edited, List(form));
                Assert.True(Helpers.Field<bool>(form, "unsavedChanges"));
            }
            using (var form = Helpers.ShowMainForm())
            {
                Helpers.Call(form, "LoadList", Helpers.RebFile(new object[] { "2026-01-01T00:00:00", "Target", "Pens", 2 }));
                EditCell(Helpers.Field<DataGridView>(form, "uxReimbursementsGrid"), 0, "uxCostColumn", c => c.Text = "3");

                var asked = Helpers.Answer("Cancel");
                // Close asks the same question; Cancel keeps the form open.
                form.Close();
                Assert.Equal(new[] { "Unsaved Changes" }, asked);
                Assert.True(form.Visible);

                Helpers.Answer("No");
                Helpers.Click(form, "uxExit");
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void AboutBoxOpensAndCloses()
        {
            using (var form = Helpers.ShowMainForm())
            {
                var shown = Helpers.Answer("OK", about => Assert.Contains(Helpers.Controls<Label>(about), l => l.Text == "Reimbursement Tracker"));
                Helpers.Click(form, "uxAbout");
                Assert.Equal(new[] { "About Reimbursement Tracker" }, shown);
            }
        }

        [Fact]
        public void SettingsKeepTheReceiptPortAcrossSaveAndLoad()
        {
            // GetTempFileName creates the file, so it is deleted to give Load a path that does not
            // exist; Get with a default then returns "".
            string file = Path.GetTempFileName();
            File.Delete(file);
            AppSettings.Load(file);
            Assert.Equal("", AppSettings.Get("Port", ""));
            AppSettings.Set("Port", "/dev/ttyUSB9");
            AppSettings.Save();

            // Loading another missing path replaces the stored values, so Get without a default
            // throws; reloading the first file shows that Save wrote the port there.
            AppSettings.Load(Path.GetTempFileName() + ".xml");
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => AppSettings.Get("Port"));
            AppSettings.Load(file);
            Assert.Equal("/dev/ttyUSB9", AppSettings.Get("Port"));
        }
    }
}

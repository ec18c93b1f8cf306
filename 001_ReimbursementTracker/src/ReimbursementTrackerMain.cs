using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SyveTra.ThermalPrinters;
using Be.Timvw.Framework.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;

namespace ReimbursementTracker
{
    /// <summary>
    /// Main form for the ReimbursementTracker
    /// </summary>
    public partial class ReimbursementTrackerMain : Form
    {
        /// <summary>
        /// List of reimbursements
        /// </summary>
        private SortableBindingList<Reimbursement> reimbursements;
        /// <summary>
        /// filename for the current list of reimbursements.  "" if none
        /// </summary>
        private string curFilename;
        private string CurFilename
        {
            set
            {
                // "" stands for no file, and the title then shows only the product name. Any other
                // value adds the file name without its folder.
                curFilename = value;
                if (curFilename != "")
                    this.Text = productName + " - " + Path.GetFileName(curFilename);
                else
                    this.Text = productName;
            }
            get
            {
                return curFilename;
            }
        }
        /// <summary>
        /// specifies whether there is an unsaved change to the reimbursements
        /// </summary>
        private bool unsavedChanges;
        /// <summary>
        /// ReceiptPrintDocument to use for printing
        /// </summary>
        private ReceiptPrintDocument printDoc = new ReceiptPrintDocument();
        private string productName = "Reimbursement Tracker";

        /// <summary>
        /// create a new ReimbursementTrackerMain
        /// </summary>
        public ReimbursementTrackerMain()
        {
            InitializeComponent();
            reimbursements = new SortableBindingList<Reimbursement>();
            reimbursements.ListChanged += new ListChangedEventHandler(reimbursements_ListChanged);
            //attach the BindingList to the DataGridView
            uxReimbursementsGrid.DataSource = reimbursements;
            CurFilename = "";
            unsavedChanges = false;

            //sort by the date
            uxReimbursementsGrid.Sort(uxReimbursementsGrid.Columns["uxDateColumn"], ListSortDirection.Ascending);
            // Shows the total for the empty starting list so the label matches the list from the
            // start.
            UpdateList();
        }

        /// <summary>
        /// method called whenever the list is changed
        /// </summary>
        /// <param name="sender">object that sent the message</param>
        /// <param name="e">list changed event arguments</param>
        void reimbursements_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateList();
        }

        /// <summary>
        /// save the list using a specified filename
        /// </summary>
        /// <param name="filename">filename to save the list to</param>
        private void SaveList(string filename)
        {
            //save using XML
            Stream s = File.Create(filename);
            XmlSerializer x = new XmlSerializer(typeof(SortableBindingList<Reimbursement>));
            x.Serialize(s, reimbursements);
            s.Close();
            s.Dispose();
            // The flag is cleared here, but the file name is set by the caller, so
            // SaveList(string) does not change the window title.
            unsavedChanges = false;
        }

        /// <summary>
        /// save the list using the curFilename
        /// </summary>
        private void SaveList()
        {
            //if no filename then saveAs 
            if (CurFilename != "")
                SaveList(curFilename);
            else
                SaveListAs();
        }

        /// <summary>
        /// save the list using a user specified filename
        /// </summary>
        private void SaveListAs()
        {
            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "Reimbursements (*.reb) |*.reb";
            if (d.ShowDialog() == DialogResult.OK)
            {
                SaveList(d.FileName);
                UpdateList();
                // The file name is set only after a successful save, so the title shows the new
                // file and later plain Saves write to it.
                CurFilename = d.FileName;
            }
        }

        /// <summary>
        /// load a list from a specified filename
        /// </summary>
        /// <param name="filename">filename to load the list from</param>
        private void LoadList(string filename)
        {
            // Asks about unsaved edits before touching the file. Cancel leaves the current list,
            // file name and grid unchanged.
            if (SaveChanges())
            {
                //load a list using XML
                Stream s = File.OpenRead(filename);
                XmlSerializer x = new XmlSerializer(typeof(SortableBindingList<Reimbursement>));
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTD processing prohibited and no resolver, the reader does not fetch
                // outside entities named in the opened file.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                XmlReader reader = XmlReader.Create(s, settings);
                try
                {
                    // Replaces the list object, so any handler or print document holding the previous
                    // list keeps the old one until it is set again.
                    reimbursements = (SortableBindingList<Reimbursement>)x.Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    // Not a reimbursement file: the current list, file name and grid stay.
                    MessageBox.Show("The file could not be read as a list of reimbursements.", "Error Opening File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    reader.Close();
                    s.Close();
                    s.Dispose();
                }
                unsavedChanges = false;
                //attach the list to the datagridview
                CurFilename = filename;
                // The grid must be pointed at the newly deserialized list, and the ListChanged
                // handler attached to it as the constructor attached it to the first list.
                reimbursements.ListChanged += new ListChangedEventHandler(reimbursements_ListChanged);
                uxReimbursementsGrid.DataSource = reimbursements;
                //sort by the date
                uxReimbursementsGrid.Sort(uxReimbursementsGrid.Columns["uxDateColumn"], ListSortDirection.Ascending);
                UpdateList();
            }
        }

        /// <summary>
        /// event handler for the save click event
        /// </summary>
        /// <param name="sender">who sent the event</param>
        /// <param name="e">event arguments</param>
        private void uxSave_Click(object sender, EventArgs e)
        {
            SaveList();
        }
        /// <summary>
        /// event handler for the open click event
        /// </summary>
        /// <param name="sender">who sent the event</param>
        /// <param name="e">event arguments</param>
        private void uxOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Reimbursements (*.reb) |*.reb";
            if (d.ShowDialog() == DialogResult.OK)
            {
                LoadList(d.FileName);
                UpdateList();
            }
        }

        /// <summary>
        /// event handler for the print click event
        /// </summary>
        /// <param name="sender">who sent the event</param>
        /// <param name="e">event arguments</param>
        private void uxPrintToReceipt_Click(object sender, EventArgs e)
        {
            if (AppSettings.Get("Port", "") == "")
            {
                //need to set the port
                uxReceiptSetup_Click(null, EventArgs.Empty);
                if (AppSettings.Get("Port", "") == "")
                    return;
            }
            // Reads the port again after the guard because the setup dialog may have just stored
            // one; only a non-empty port reaches here.
            ThermalPrinter p = new CustomNeos(AppSettings.Get("Port"));
            try
            {
                p.OpenPort();
            }
            catch
            {
                MessageBox.Show("There was a problem opening the serial port.  Check your serial port settings  (Edit Menu->Receipt Settings).", "Error Opening Serial Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                //print the reimbursements
                p.ResetPrintMode();
                p.SetJustification(p.cmdJustifyCenter);
                // Mode flags are combined bitwise, so the title prints in both double width and double
                // height.
                p.SetPrintMode(p.cmdPrintModeDblWidth | p.cmdPrintModeDblHeight);
                p.WriteLine("Reimbursements:\n");
                p.ResetPrintMode();
                double total = 0;
                DateTime lastDate = DateTime.MinValue;
                string lastStore = "";
                foreach (Reimbursement r in reimbursements) {
                    //if different date start new date
                    if(!r.Date.Date.Equals(lastDate.Date)) {
                        p.SetJustification(p.cmdJustifyLeft);
                        p.SetPrintMode(p.cmdPrintModeBoldOn);
                        p.WriteLine(r.Date.ToString(" MM/dd/yy"));
                        p.ResetPrintMode();
                        // Clearing the store forces the store header to print again under every new
                        // date, even when the store matches the last row of the previous day.
                        lastStore = "";
                    }
                    //if different store start new store
                    if (!r.Store.Equals(lastStore))
                    {
                        p.SetJustification(p.cmdJustifyCenter);
                        p.SetPrintMode(p.cmdPrintModeBoldOn);
                        p.WriteLine(r.Store);
                        p.ResetPrintMode();
                        lastStore = r.Store;
                    }
                    p.SetJustification(p.cmdJustifyCenter);
                    // The description is word-wrapped for normal-size font A before centring, so long
                    // text breaks into lines and is not cut off.
                    p.WriteLine(p.WordWrap(p.cmdPrintModeFontA, p.cmdCharNormal, r.Description));
                    p.SetJustification(p.cmdJustifyRight);
                    p.SetPrintMode(p.cmdPrintModeBoldOn);
                    p.WriteLine(r.Cost.ToString("C"));
                    p.ResetPrintMode();
                    total += r.Cost;
                    // Set after the row is printed, so the first row always differs from
                    // DateTime.MinValue and always starts with a date header.
                    lastDate = r.Date;
                }
                p.Write("\nTotal: ");
                p.SetPrintMode(p.cmdPrintModeBoldOn);
                p.WriteLine(total.ToString("C"));
                p.ResetPrintMode();
                p.Feed();
            }
            finally
            {
                // The port is closed even when a write fails, so a later print can open it.
                p.ClosePort();
            }
            
        }

        /// <summary>
        /// updates the list total
        /// </summary>
        public void UpdateList()
        {
            // Sums every cost from zero each time, so an empty list shows a total of zero in the
            // current culture's currency format.
            double total = 0;
            foreach (Reimbursement r in reimbursements)
            {
                total += r.Cost;
            }
            uxTotal.Text = "Total: " + total.ToString("C");
        }

        #region event handlers


        /// <summary>
        /// event handler for the exit click event
        /// </summary>
        /// <param name="sender">who sent the event</param>
        /// <param name="e">event arguments</param>
        private void uxExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// event handler for the new click event
        /// </summary>
        /// <param name="sender">who sent the event</param>
        /// <param name="e">event arguments</param>
        private void uxNew_Click(object sender, EventArgs e)
        {
            if (SaveChanges())
            {
                reimbursements = new SortableBindingList<Reimbursement>();
                // A new list needs the grid rebound and the ListChanged handler attached, as in
                // LoadList.
                reimbursements.ListChanged += new ListChangedEventHandler(reimbursements_ListChanged);
                uxReimbursementsGrid.DataSource = reimbursements;
                CurFilename = "";
                unsavedChanges = false;
                UpdateList();
            }
        }

        /// <summary>
        /// if there are unsaved changes it prompts whether to save them
        /// recommended that any function or operation that overrides the current
        /// base the unsavedChanges variable first call this method and only
        /// continue with whatever function or operation if it returns true.
        /// </summary>
        /// <returns>true if it is ok to continue, false if the changes should not be discarded</returns>
        private bool SaveChanges()
        {
            if (unsavedChanges)
            {
                // Yes saves before returning true. If the user then cancels the Save As dialog,
                // the changes are still unsaved, so this returns false and the caller stops.
                DialogResult r = MessageBox.Show("There are unsaved changes.  Save?", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel)
                    return false;
                if (r == DialogResult.Yes)
                {
                    SaveList();
                    return !unsavedChanges;
                }
            }
            return true;
        }

        /// <summary>
        /// event handler for when the form is being closed
        /// </summary>
        /// <param name="sender">who send the event</param>
        /// <param name="e">form closing event arguments</param>
        private void ReimbursementTracker_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form open when the user picks Cancel at the
            // unsaved-changes prompt.
            if (!SaveChanges())
                e.Cancel = true;
        }

        private void uxSaveAs_Click(object sender, EventArgs e)
        {
            SaveListAs();
        }

        private void uxReimbursementsGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateList();
            // Edits made in the grid mark the list dirty here and not in the ListChanged handler,
            // which only refreshes the total.
            unsavedChanges = true;
        }

        private void uxReimbursementsGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            UpdateList();
            // A deleted row changes the total and the saved contents, so both are updated.
            unsavedChanges = true;
        }

        private void uxAbout_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void uxPrint_Click(object sender, EventArgs e)
        {
            // The print document is handed the current list each time, because Open and New
            // replace the list object.
            printDoc.Reimbursements = reimbursements;
            printDoc.DocumentName = "Receipt";
            printDoc.ShowPrintDialog();
        }

        private void uxPrintPreview_Click(object sender, EventArgs e)
        {
            printDoc.Reimbursements = reimbursements;
            printDoc.DocumentName = "Receipt";
            printDoc.ShowPreview();
        }

        private void uxPageSetup_Click(object sender, EventArgs e)
        {
            printDoc.ShowPageSettings();
        }

        private void uxReceiptSetup_Click(object sender, EventArgs e)
        {
            DialogReceiptSetup d = new DialogReceiptSetup();
            d.Port = AppSettings.Get("Port", "");
            if (d.ShowDialog() == DialogResult.OK)
            {
                AppSettings.Set("Port", d.Port);
                AppSettings.Save();
            }
        }

        private void ReimbursementTrackerMain_Load(object sender, EventArgs e)
        {
            // Settings are read from a file beside the executable when the form loads. The receipt
            // port is looked up in these settings and is "" until one is set.
            AppSettings.Load(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ReimbursementTrackerSettings.xml"));
        }
        
        #endregion
    }
}

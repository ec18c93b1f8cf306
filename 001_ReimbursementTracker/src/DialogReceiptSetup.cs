/*
 * Lets the user pick one of the machine's serial ports and exposes the choice through Port. Set
 * Port before showing the dialog to preselect it, and read it back after an OK result.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.IO.Ports;

namespace ReimbursementTracker
{
    public partial class DialogReceiptSetup : Form
    {
        public DialogReceiptSetup()
        {
            InitializeComponent();
        }

        public string Port { get; set; }

        private void DialogReceiptSetup_Load(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            if (ports.Length < 1)
            {
                uxPort.Enabled = false;
                MessageBox.Show(
                    "This machine is not reporting any serial ports.  Printing to a serial port from this machine may cause adverse results.",
                    "Error", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                // An unset or unlisted port falls back to the first reported port, so Port names a
                // listed port whenever any exist.
                if (Port == null || Port == "" || !ports.Contains(Port))
                    Port = ports[0];
                uxPort.Items.AddRange(ports);
                uxPort.SelectedItem = Port;
            }
        }

        private void uxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port = (string)uxPort.SelectedItem;
        }
    }
}

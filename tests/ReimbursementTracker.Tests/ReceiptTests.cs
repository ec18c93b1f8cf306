/*
 * Drives the main form's receipt actions and checks what reaches the receipt port and the
 * settings. One test loads two entries and compares the exact bytes captured while Print to
 * Receipt is clicked. The others check three things: an empty port brings up Receipt Setup and
 * sends nothing, a port that cannot open brings up an error dialog, and a port chosen in Receipt
 * Setup is saved to a settings file beside the program. Each test sets the Port setting itself, so
 * no result depends on what an earlier test left there.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ReimbursementTracker.Tests
{
    /// <summary>Receipt Setup and Print to Receipt, against the receipt-printer stand-in.</summary>
    public class ReceiptTests
    {
        /// <summary>
        /// Flattens strings (as ASCII bytes) and int arrays (each value narrowed to a byte) into
        /// one array. Any other part type fails the cast. For example, Bytes("A", new[] { 27, 33, 0
        /// }) gives 65, 27, 33, 0.
        /// </summary>
        static byte[] Bytes(params object[] parts)
        {
            return parts.SelectMany(p => p is string ? Encoding.ASCII.GetBytes((string)p) : ((int[])p).Select(b => (byte)b)).ToArray();
        }

        [Fact]
        public void PrintToReceiptSendsTheListToThePrinter()
        {
            using (var form = Helpers.ShowMainForm())
            {
                // The entries are loaded out of time order, yet Pens is expected first, so the
                // printout must sort by time. Both entries share a date and a vendor, so only one
                // date line and one Staples heading are expected.
                Helpers.Call(form, "LoadList", Helpers.RebFile(
                    new object[] { "2026-01-05T10:00:00", "Staples", "A long description that wraps over the line width", 3.5 },
                    new object[] { "2026-01-05T09:00:00", "Staples", "Pens", 2 }));
                AppSettings.Set("Port", Helpers.ReceiptPort);

                byte[] sent = Helpers.ReceiptBytes(() => Helpers.Click(form, "uxPrintToReceipt"));

                int[] reset = { 27, 33, 0 }, bold = { 27, 33, 8 }, center = { 27, 97, 1 }, right = { 27, 97, 2 };
                // Comparing as strings gives a readable failure message. Amounts use
                // ToString("C"), so the expectation follows the test's culture. The total 5.5 is 2
                // + 3.5.
                Assert.Equal(Encoding.ASCII.GetString(Bytes(
                    reset, center, new[] { 27, 33, 48 }, "Reimbursements:\n\n", reset,
                    new[] { 27, 97, 0 }, bold, new DateTime(2026, 1, 5).ToString(" MM/dd/yy") + "\n", reset,
                    center, bold, "Staples\n", reset,
                    center, "Pens\n", right, bold, 2.0.ToString("C") + "\n", reset,
                    center, "A long description that wraps\nover the line width\n", right, bold, 3.5.ToString("C") + "\n", reset,
                    "\nTotal: ", bold, 5.5.ToString("C") + "\n", reset, new[] { 27, 100, 7 })), Encoding.ASCII.GetString(sent));
            }
        }

        [Fact]
        public void PrintToReceiptWithoutAPortOpensReceiptSetupFirst()
        {
            using (var form = Helpers.ShowMainForm())
            {
                AppSettings.Set("Port", "");
                // Cancelling Receipt Setup leaves the port unset, so no bytes may be sent.
                var shown = Helpers.Answer("Cancel");
                byte[] sent = Helpers.ReceiptBytes(() => Helpers.Click(form, "uxPrintToReceipt"));
                Assert.Equal(new[] { "Receipt Setup" }, shown);
                Assert.Empty(sent);
            }
        }

        [Fact]
        public void PrintToReceiptOnAPortThatWillNotOpenShowsTheError()
        {
            using (var form = Helpers.ShowMainForm())
            {
                // A device path expected not to exist, so opening it fails.
                AppSettings.Set("Port", "/dev/ttyUSB-none");
                var shown = Helpers.Answer("OK");
                Helpers.Click(form, "uxPrintToReceipt");
                Assert.Equal(new[] { "Error Opening Serial Port" }, shown);
            }
        }

        [Fact]
        public void ReceiptSetupListsThePortsAndStoresTheChoiceBesideTheProgram()
        {
            using (var form = Helpers.ShowMainForm())
            {
                AppSettings.Set("Port", "");
                // The dialog must hold exactly one combo box (Single throws otherwise), and that
                // box must list the receipt port. The port is selected before the dialog is
                // answered with OK.
                Helpers.Answer("OK", setup =>
                {
                    ComboBox ports = Helpers.Controls<ComboBox>(setup).Single();
                    Assert.Contains(Helpers.ReceiptPort, ports.Items.Cast<string>());
                    ports.SelectedItem = Helpers.ReceiptPort;
                });
                Helpers.Click(form, "uxReceiptSetup");

                Assert.Equal(Helpers.ReceiptPort, AppSettings.Get("Port"));
                // The settings file must sit in the folder of the assembly holding
                // ReimbursementTrackerMain, not in the working directory.
                string beside = Path.GetDirectoryName(typeof(ReimbursementTrackerMain).Assembly.Location);
                Assert.Equal(Path.Combine(beside, "ReimbursementTrackerSettings.xml"), AppSettings.FileName);
                Assert.Contains(Helpers.ReceiptPort, File.ReadAllText(AppSettings.FileName));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReimbursementTracker.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Instance members only, both public and non-public; static members are not found through
        /// these flags.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The receipt-printer stand-in's port and the file that records its bytes.</summary>
        public static readonly string ReceiptPort = Environment.GetEnvironmentVariable("RECEIPT_PORT") ?? "/dev/ttyUSB9";
        public static readonly string ReceiptOut = Environment.GetEnvironmentVariable("RECEIPT_OUT") ?? "/tmp/receipt-printer.bin";

        public static T Field<T>(object target, string name)
        {
            // Only the runtime type's own private fields are found, not private fields declared in
            // a base class; an unknown name makes GetField return null and ends in a
            // NullReferenceException.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Single throws when no method, or more than one method, has this name and argument
            // count, so overloads can be told apart only by their number of parameters.
            MethodInfo method = target.GetType().GetMethods(Any)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets Assert.Throws in the tests see the method's
                // own exception type instead of TargetInvocationException.
                throw e.InnerException;
            }
        }

        /// <summary>Clicks one of the form's menu items or toolbar buttons.</summary>
        public static void Click(ReimbursementTrackerMain form, string item)
        {
            Field<ToolStripItem>(form, item).PerformClick();
        }

        public static ReimbursementTrackerMain ShowMainForm()
        {
            var form = new ReimbursementTrackerMain();
            form.Show();
            // Lets pending messages such as load, layout and paint run before a test starts
            // working with the form.
            Application.DoEvents();
            return form;
        }

        /// <summary>Writes a .reb file as Save writes it, one (date, store, description, cost) each.</summary>
        public static string RebFile(params object[][] rows)
        {
            string path = Path.GetTempFileName();
            // The date is argument {0} but is written last, as the Date element. For example, {
            // "2026-01-01T00:00:00", "Target", "Pens", 2 } gives Store Target, Description Pens,
            // Cost 2 and Date 2026-01-01T00:00:00. With no rows the result is an empty
            // ArrayOfReimbursement.
            File.WriteAllText(path, "<ArrayOfReimbursement>" + string.Concat(rows.Select(r =>
                string.Format("<Reimbursement><Store>{1}</Store><Description>{2}</Description><Cost>{3}</Cost><Date>{0}</Date></Reimbursement>", r)))
                + "</ArrayOfReimbursement>");
            return path;
        }

        /// <summary>
        /// Clicks the named button of the next modal dialog, as a user would, after handing the
        /// dialog to <paramref name="before"/>; the dialog's title is added to the returned list.
        /// </summary>
        public static List<string> Answer(string button, Action<Form> before = null)
        {
            var titles = new List<string>();
            // A Windows Forms timer ticks on the UI thread inside the modal dialog's own message
            // loop. It must therefore be started before the click that opens the dialog, because
            // that click does not return until the dialog closes.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The last open modal form is the newest one, so a message box raised over a file
                // dialog is the one found.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // Mnemonic ampersands are removed, so "&Open" matches "Open".
                Button target = dialog == null ? null : Controls<Button>(dialog).FirstOrDefault(b => b.Text.Replace("&", "") == button);
                if (target != null)
                {
                    // Stopping first means each Answer handles exactly one dialog. The callback
                    // runs before the click, so it can fill in fields or start another Answer for
                    // a dialog that this click will open.
                    timer.Stop();
                    titles.Add(dialog.Text);
                    if (before != null)
                        before(dialog);
                    target.PerformClick();
                }
            };
            timer.Start();
            // The list stays empty until the dialog appears, so read it only after the click that
            // showed the dialog has returned.
            return titles;
        }

        public static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            // Depth-first search: each control is yielded before the controls nested inside it.
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T inner in Controls<T>(c))
                    yield return inner;
            }
        }

        /// <summary>Runs the action and returns the bytes that reached the receipt-printer stand-in.</summary>
        public static byte[] ReceiptBytes(Action action)
        {
            // The file must already exist; only the bytes the action appends after this length are
            // returned.
            long start = new FileInfo(ReceiptOut).Length;
            action();
            long length = -1;
            // Polls every 200 ms until two reads in a row agree on the length, for about 10 s at
            // most; the starting length of -1 makes sure the first read always runs.
            for (int i = 0; i < 50 && new FileInfo(ReceiptOut).Length != length; i++)
            {
                length = new FileInfo(ReceiptOut).Length;
                Thread.Sleep(200);
            }
            using (FileStream fs = new FileStream(ReceiptOut, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] bytes = new byte[length - start];
                fs.Seek(start, SeekOrigin.Begin);
                fs.Read(bytes, 0, bytes.Length);
                return bytes;
            }
        }
    }
}

/*
 * Tests ReceiptPrintDocument by building it over a list of Reimbursements and printing it through
 * a PreviewPrintController, so no printer is needed. The tests then read its private elements and
 * primitives to check the text of each printed line. The last test runs page setup, preview and
 * print from the main window's menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Be.Timvw.Framework.ComponentModel;
using Xunit;

namespace ReimbursementTracker.Tests
{
    public class ReceiptPrintDocumentTests
    {
        static ReceiptPrintDocument Document(params Reimbursement[] items)
        {
            var list = new SortableBindingList<Reimbursement>();
            foreach (Reimbursement r in items)
                list.Add(r);
            return new ReceiptPrintDocument(list);
        }

        /// <summary>Prints as the preview does and returns the page count.</summary>
        static int Preview(ReceiptPrintDocument doc)
        {
            // The preview controller draws pages into images, and GetPreviewPageInfo gives one
            // entry per page.
            var controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        /// <summary>The text of each element's primitives, as the pages draw them.</summary>
        static List<string[]> Texts(ReceiptPrintDocument doc)
        {
            // Every primitive is cast to TextPrimitive, so this works only while each element
            // draws text alone.
            return Helpers.Field<List<PrintElement>>(doc, "elements")
                .Select(e => Helpers.Field<List<IPrintPrimitive>>(e, "primitives").Select(p => ((TextPrimitive)p).Text).ToArray())
                .ToList();
        }

        [Fact]
        public void PagesCarryDateAndStoreHeadingsOnlyWhenTheyChangeAndTheTotal()
        {
            DateTime day1 = new DateTime(2026, 1, 5), day2 = new DateTime(2026, 1, 6);
            var doc = Document(
                new Reimbursement(day1, "Staples", "Pens", 2),
                new Reimbursement(day1.AddHours(3), "Staples", "Paper", 3),
                new Reimbursement(day1, "Target", "Tape", 1.5),
                new Reimbursement(day2, "Target", "Glue", 4));

            Assert.Equal(1, Preview(doc));
            // The date and store are printed only when they change from the row before. The 3-hour
            // row counts as the same day and store, so it shows just Paper. Tape changes only the
            // store. Glue changes the date, so both the date and the store are printed again. The
            // total is 2 + 3 + 1.5 + 4 = 10.5.
            Assert.Equal(new List<string[]>
            {
                new[] { "01/05/26", "Staples", "Pens", 2.0.ToString("C") },
                new[] { "Paper", 3.0.ToString("C") },
                new[] { "Target", "Tape", 1.5.ToString("C") },
                new[] { "01/06/26", "Target", "Glue", 4.0.ToString("C") },
                new[] { "", "Total: " + 10.5.ToString("C") },
            }, Texts(doc));
        }

        [Fact]
        public void LongListGivesSeveralPagesAndEachPrintStartsAtPageOne()
        {
            var doc = Document(Enumerable.Range(1, 80)
                .Select(i => new Reimbursement(new DateTime(2026, 1, 1).AddDays(i), "Store " + i, "Item " + i, i)).ToArray());

            int pages = Preview(doc);
            Assert.True(pages > 1);
            // A second print gives the same page count, so page numbering starts again at each
            // print.
            Assert.Equal(pages, Preview(doc));
            // One element for each of the 80 rows plus one for the total line.
            Assert.Equal(81, Texts(doc).Count);
            // After a print, [pagenum] is replaced by the last page number.
            Assert.Equal("Page: " + pages, doc.ReplaceTokens("Page: [pagenum]"));
        }

        [Fact]
        public void PageSetupPreviewAndPrintRunFromTheMenus()
        {
            using (var form = Helpers.ShowMainForm())
            {
                Helpers.Call(form, "LoadList", Helpers.RebFile(new object[] { "2026-01-01T00:00:00", "Target", "Pens", 2 }));
                var doc = Helpers.Field<ReceiptPrintDocument>(form, "printDoc");
                var previewed = new List<bool>();
                // Records, for each finished print, whether it ran on a preview controller.
                doc.EndPrint += delegate { previewed.Add(doc.PrintController.IsPreview); };

                var shown = Helpers.Answer("OK");
                Helpers.Click(form, "uxPageSetup");
                // Refreshing the preview control makes it render, so the document is printed
                // before Close is pressed.
                Action<Form> render = preview => ((PrintPreviewDialog)preview).PrintPreviewControl.Refresh();
                Helpers.Answer("Close", render);
                Helpers.Click(form, "uxPrintPreview");
                // The print document works on the form's own list object, not a copy.
                Assert.Same(Helpers.Field<SortableBindingList<Reimbursement>>(form, "reimbursements"), doc.Reimbursements);
                Helpers.Answer("OK", dialog => shown.Add(dialog.Text));
                Helpers.Click(form, "uxPrint");
                Helpers.Answer("Close", render);
                Helpers.Click(form, "uxPrintPreview");
                Helpers.Answer("OK");
                Helpers.Click(form, "uxPrint");

                // The page-setup title and the first print dialog's title; the final Answer("OK")
                // adds nothing.
                Assert.Equal(2, shown.Count);
                // Each preview on the preview's controller and each print on the printer's, once.
                Assert.Equal(new[] { true, false, true, false }, previewed);
            }
        }
    }
}

/*
 * Tests the CustomNeos printer class directly, without the form: word wrapping, line width for
 * each font and character size, and the exact bytes each command writes. The first two tests use
 * the parameterless constructor and only measure text. The third opens a port and calls the
 * commands between OpenPort and ClosePort inside the capture.
 */
using System.Linq;
using System.Text;
using SyveTra.ThermalPrinters;
using Xunit;

namespace ReimbursementTracker.Tests
{
    public class ThermalPrinterTests
    {
        [Fact]
        public void WordWrapBreaksAtSpacesFoldsRunsOfSpacesAndCutsLongWords()
        {
            ThermalPrinter p = new CustomNeos();
            // Font A at normal width allows 31 characters. "A long description that wraps" is 29,
            // and adding " over" would make 34, so the break falls there.
            Assert.Equal("A long description that wraps\nover the line width",
                p.WordWrap(p.cmdPrintModeFontA, p.cmdCharNormal, "A long description that wraps over the line width"));
            // Leading, trailing and repeated spaces collapse to single spaces.
            Assert.Equal("a b", p.WordWrap(p.cmdPrintModeFontA, p.cmdCharNormal, "  a    b  "));
            // A 40-character word cannot fit on the line after "Hi". It starts a new line and is
            // cut into 31 and 9 characters.
            Assert.Equal("Hi\n" + new string('x', 31) + "\n" + new string('x', 9),
                p.WordWrap(p.cmdPrintModeFontA, p.cmdCharNormal, "Hi " + new string('x', 40)));
            // At quad width each of these words is expected on its own line.
            Assert.Equal("one\ntwo\nthree",
                p.WordWrap(p.cmdPrintModeFontA, p.cmdCharQuadWidth, "one two three"));
        }

        [Fact]
        public void LineWidthDependsOnFontAndCharacterWidth()
        {
            ThermalPrinter p = new CustomNeos();
            // The expected widths follow the six calls in order: font A normal, double and quad,
            // then font B the same.
            Assert.Equal(new[] { 31, 15, 7, 41, 20, 9 }, new[]
            {
                p.NumCharsInALine(p.cmdPrintModeFontA, p.cmdCharNormal),
                p.NumCharsInALine(p.cmdPrintModeFontA, p.cmdCharDblWidth),
                p.NumCharsInALine(p.cmdPrintModeFontA, p.cmdCharQuadWidth),
                p.NumCharsInALine(p.cmdPrintModeFontB, p.cmdCharNormal),
                p.NumCharsInALine(p.cmdPrintModeFontB, p.cmdCharDblWidth),
                p.NumCharsInALine(p.cmdPrintModeFontB, p.cmdCharQuadWidth),
            });
            // Only exact sizes count: double width with double height is counted as normal width.
            Assert.Equal(31, p.NumCharsInALine(p.cmdPrintModeFontA, (byte)(p.cmdCharDblWidth | p.cmdCharDblHeight)));
        }

        [Fact]
        public void CommandsSendTheirBytesToThePort()
        {
            ThermalPrinter p = new CustomNeos(Helpers.ReceiptPort);
            byte[] sent = Helpers.ReceiptBytes(() =>
            {
                p.OpenPort();
                p.SetPrintMode(p.cmdPrintModeBoldOn | p.cmdPrintModeUnderlineOn);
                p.SetJustification(p.cmdJustifyRight);
                p.SetCharSize((byte)(p.cmdCharDblWidth | p.cmdCharDblHeight));
                p.Write("ab");
                p.WriteLine("c");
                p.WriteSeparator(p.cmdPrintModeFontB, p.cmdCharDblWidth, "-");
                p.SetHRIpos(p.cmdHRIbelow);
                p.SetBarcodeHeight(80);
                p.SetBarcodeWidth(p.cmdBarcodeWidthNormal);
                p.WriteBarcode("012345678905");
                p.WriteBarcode("ABC", p.cmdBarcodeModeCODE39);
                p.Feed(3);
                p.SetNumFeedLines(2);
                p.Feed();
                p.WriteGraphicBank(1, 0, 2, 0, 3);
                p.ClosePort();
            });

            // The expected bytes mirror the calls in order. The 20 dashes match the font B double
            // width from the width test. A barcode with no mode sends 29, 107, 0, while the CODE39
            // call sends 4; each barcode's data ends with a 0. Feed() with no count repeats the 2
            // set by SetNumFeedLines.
            byte[] expected = new byte[] { 27, 33, 136, 27, 97, 2, 29, 33, 17 }
                .Concat(Encoding.ASCII.GetBytes("abc\n" + new string('-', 20) + "\n"))
                .Concat(new byte[] { 29, 72, 2, 29, 104, 80, 29, 119, 3, 29, 107, 0 })
                .Concat(Encoding.ASCII.GetBytes("012345678905")).Concat(new byte[] { 0, 29, 107, 4 })
                .Concat(Encoding.ASCII.GetBytes("ABC")).Concat(new byte[] { 0, 27, 100, 3, 27, 100, 2, 27, 250, 1, 0, 2, 0, 3 })
                .ToArray();
            Assert.Equal(expected, sent);
        }
    }
}

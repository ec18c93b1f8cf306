/*
 * Supplies the byte values that ThermalPrinter builds into printer command sequences for this
 * model, plus a table of line widths. ThermalPrinter's methods assemble short byte arrays from
 * these properties and write them to the serial port it owns. Each array starts with cmdCommand or
 * cmdCommand2 and ends with an argument. The constructors only choose the port name and the
 * default feed count. The port is created at 9600 baud, 8 data bits, no parity and one stop bit,
 * and OpenPort must be called before any write.
 */
using System.IO.Ports;

namespace SyveTra.ThermalPrinters {
    public class CustomNeos:ThermalPrinter {

        /// <summary>
        /// Prefix byte for print mode, feed, justification and graphic bank sequences; cmdCommand2
        /// prefixes barcode, HRI position, barcode size and character size sequences.
        /// </summary>
        public override byte cmdCommand {
            get { return 27; }
        }
        public override byte cmdCommand2 {
            get { return 29; }
        }
        /// <summary>
        /// Shares the value 33 with cmdCharSize; the two commands differ because SetPrintMode sends
        /// it after cmdCommand while SetCharSize sends it after cmdCommand2.
        /// </summary>
        public override byte cmdPrintMode {
            get { return 33; }
        }

        public override byte cmdBold {
            get { return 69; }
        }
        public override byte cmdDoubleStrike {
            get { return 71; }
        }
        public override byte cmdScript {
            get { return 52; }
        }
        public override byte cmdUnderline {
            get { return 45; }
        }
        /// <summary>
        /// Feed sends cmdCommand, this byte, then the line count; Feed() with no argument uses the
        /// stored count, 7 unless changed.
        /// </summary>
        public override byte cmdFeedLines {
            get { return 100; }
        }
        public override byte cmdJustify {
            get { return 97; }
        }
        public override byte cmdUpsideDown {
            get { return 123; }
        }
        /// <summary>
        /// WriteGraphicBank sends seven bytes: cmdCommand, this byte, the bank number, then the xH,
        /// xL, yH, yL size bytes.
        /// </summary>
        public override byte cmdPrintGraphicBank {
            get { return 250; }
        }
        public override byte cmdCharSize {
            get { return 33; }
        }
        public override byte cmdColorReverse {
            get { return 66; }
        }
        public override byte cmdSuperSubScript {
            get { return 126; }
        }
        public override byte cmdHRIpos {
            get { return 72; }
        }
        public override byte cmdBarcodeHeight {
            get { return 104; }
        }
        public override byte cmdBarcodeWidth {
            get { return 119; }
        }
        public override byte cmdBarcodePrint {
            get { return 107; }
        }
        /// <summary>
        /// Written as one byte straight after the barcode text in WriteBarcode.
        /// </summary>
        public override byte cmdBarcodeTerminate {
            get { return 0; }
        }
        /// <summary>
        /// Many values below are 0 (mode off, reset, font A, left justify, normal size, no HRI,
        /// subscript), so a zero argument means a different setting in each command.
        /// </summary>
        public override byte cmdModeOff {
            get { return 0;  }
        }
        public override byte cmdModeOn {
            get { return 1; }
        }
        public override byte cmdPrintModeReset {
            get { return 0; }
        }
        public override byte cmdPrintModeFontA {
            get { return 0; }
        }
        public override byte cmdPrintModeFontB {
            get { return 1; }
        }
        /// <summary>
        /// The print mode flags are distinct bits, so they can be ORed into one SetPrintMode(int)
        /// argument; bold plus underline is 8 | 128 = 136, which still fits the byte cast.
        /// </summary>
        public override byte cmdPrintModeBoldOn {
            get { return 8; }
        }
        public override byte cmdPrintModeDblHeight {
            get { return 16; }
        }
        public override byte cmdPrintModeDblWidth {
            get { return 32; }
        }
        public override byte cmdPrintModeScriptOn {
            get { return 64; }
        }
        public override byte cmdPrintModeUnderlineOn {
            get { return 128; }
        }
        public override byte cmdJustifyLeft {
            get { return 0; }
        }
        public override byte cmdJustifyCenter {
            get { return 1; }
        }
        public override byte cmdJustifyRight {
            get { return 2; }
        }
        public override byte cmdCharNormal {
            get { return 0; }
        }
        /// <summary>
        /// Width values use the high nibble (16, 32) and height values the low nibble (1, 2), so
        /// one of each can be ORed without overlap, such as 16 | 1 = 17.
        /// </summary>
        public override byte cmdCharDblWidth {
            get { return 16; }
        }
        public override byte cmdCharQuadWidth {
            get { return 32; }
        }
        public override byte cmdCharDblHeight {
            get { return 1; }
        }
        public override byte cmdCharQuadHeight {
            get { return 2; }
        }
        public override byte cmdHRInp {
            get { return 0; }
        }
        public override byte cmdHRIabove {
            get { return 1; }
        }
        public override byte cmdHRIbelow {
            get { return 2; }
        }
        public override byte cmdHRIboth {
            get { return 3; }
        }
        public override byte cmdSubscript {
            get { return 0; }
        }
        public override byte cmdSuperscript {
            get { return 1; }
        }
        /// <summary>
        /// Passed to SetBarcodeWidth; the values run from 2 for the thinnest to 6 for the widest.
        /// </summary>
        public override byte cmdBarcodeWidthThin {
            get { return 2; }
        }
        public override byte cmdBarcodeWidthNormal {
            get { return 3; }
        }
        public override byte cmdBarcodeWidthWide {
            get { return 4; }
        }
        public override byte cmdBarcodeWidthXWide {
            get { return 5; }
        }
        public override byte cmdBarcodeWidthXXWide {
            get { return 6; }
        }
        /// <summary>
        /// First mode set, values 0 to 8 and 20, each sent after cmdCommand2 and cmdBarcodePrint;
        /// WriteBarcode(string) defaults to cmdBarcodeModeUPCA.
        /// </summary>
        public override byte cmdBarcodeModeUPCA {
            get { return 0; }
        }
        public override byte cmdBarcodeModeUPCE {
            get { return 1; }
        }
        public override byte cmdBarcodeModeEAN13 {
            get { return 2; }
        }
        public override byte cmdBarcodeModeEAN8 {
            get { return 3; }
        }
        public override byte cmdBarcodeModeCODE39 {
            get { return 4; }
        }
        public override byte cmdBarcodeModeITF {
            get { return 5; }
        }
        public override byte cmdBarcodeModeCODABAR {
            get { return 6; }
        }
        public override byte cmdBarcodeModeCODE93 {
            get { return 7; }
        }
        public override byte cmdBarcodeModeCODE128 {
            get { return 8; }
        }
        public override byte cmdBarcodeModeCODE32 {
            get { return 20; }
        }
        /// <summary>
        /// Each of the first nine values in this set is its first-set counterpart plus 65, e.g.
        /// CODE128 is 8 + 65 = 73; CODE32 is 90, not 20 + 65.
        /// </summary>
        public override byte cmdBarcodeMode2UPCA {
            get { return 65; }
        }
        public override byte cmdBarcodeMode2UPCE {
            get { return 66; }
        }
        public override byte cmdBarcodeMode2EAN13 {
            get { return 67; }
        }
        public override byte cmdBarcodeMode2EAN8 {
            get { return 68; }
        }
        public override byte cmdBarcodeMode2CODE39 {
            get { return 69; }
        }
        public override byte cmdBarcodeMode2ITF {
            get { return 70; }
        }
        public override byte cmdBarcodeMode2CODABAR {
            get { return 71; }
        }
        public override byte cmdBarcodeMode2CODE93 {
            get { return 72; }
        }
        public override byte cmdBarcodeMode2CODE128 {
            get { return 73; }
        }
        public override byte cmdBarcodeMode2CODE32 {
            get { return 90; }
        }
        public override byte cmdBarcodeSpecialBracket {
            get { return 123; }
        }
        public override byte cmdBarcodeSpecialShift {
            get { return 83; }
        }
        public override byte cmdBarcodeSpecialCODEA {
            get { return 65; }
        }
        public override byte cmdBarcodeSpecialCODEB {
            get { return 66; }
        }
        public override byte cmdBarcodeSpecialCODEC {
            get { return 67; }
        }
        public override byte cmdBarcodeSpecialFNC1 {
            get { return 49; }
        }
        public override byte cmdBarcodeSpecialFNC2 {
            get { return 50; }
        }
        public override byte cmdBarcodeSpecialFNC3 {
            get { return 51; }
        }
        public override byte cmdBarcodeSpecialFNC4 {
            get { return 52; }
        }

        //
        // Constructors
        //
        public CustomNeos() : base(7) {}
        /// <summary>
        /// Feed count defaults to 7. The parameterless constructor's constant 7 binds to
        /// ThermalPrinter(byte), so it uses port COM1.
        /// </summary>
        public CustomNeos(string portName) : this(portName, 7) {}
        public CustomNeos(string portName, byte linesToFeed) : base(portName, linesToFeed) { }

        //
        // return number of chars in a line for font and width
        //
        public int NumCharsInALine(byte font, byte charSize) {
            // Declared without override, so this method hides the base method. WriteSeparator and
            // WordWrap run ThermalPrinter's version; this one runs only through a CustomNeos-typed
            // reference, and both give the same counts.
            int numChars = 0;

            // Only font A (0) takes this branch; font B or any other value goes to the else
            // branch. Example: font 0 with charSize 16 gives 15.
            if (font == this.cmdPrintModeFontA) {
                if (charSize == this.cmdCharQuadWidth) { // four wide char
                    numChars = 7;
                } else if (charSize == this.cmdCharDblWidth) {
                    numChars = 15; // two wide chars
                } else {
                    numChars = 31; // normal char
                }
            } else {
                // Example: font 1 with charSize 32 gives 9; any size other than 16 or 32,
                // including the height values 1 or 2, gives 41.
                if (charSize == this.cmdCharQuadWidth) { // four wide char
                    numChars = 9;
                } else if (charSize == this.cmdCharDblWidth) {
                    numChars = 20; // two wide chars
                } else {
                    numChars = 41; // normal char
                }
            }
            return numChars;
        }
    }
}

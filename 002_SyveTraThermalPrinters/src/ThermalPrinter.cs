using System;
using System.IO.Ports;

namespace SyveTra.ThermalPrinters {
    public abstract class ThermalPrinter {
        private SerialPort port;
        private byte numFeedLines;

        //
        // Commands used in your printer. For a CouctomPOS, these are what we use. Refer to the ESC/POS printer manual for 
        // more details on what these commands do, and how to build your own byte[] commands.
        //
        abstract public byte cmdCommand {
            get;
        }
        abstract public byte cmdCommand2 {
            get;
        }
        abstract public byte cmdPrintMode {
            get;
        }

        abstract public byte cmdBold {
            get;
        }
        abstract public byte cmdDoubleStrike {
            get;
        }
        abstract public byte cmdScript {
            get;
        }
        abstract public byte cmdUnderline {
            get;
        }
        abstract public byte cmdFeedLines {
            get;
        }
        abstract public byte cmdJustify {
            get;
        }
        abstract public byte cmdUpsideDown {
            get;
        }
        abstract public byte cmdPrintGraphicBank {
            get;
        }
        abstract public byte cmdCharSize {
            get;
        }
        abstract public byte cmdColorReverse {
            get;
        }
        abstract public byte cmdSuperSubScript {
            get;
        }

        abstract public byte cmdHRIpos {
            get;
        }
        abstract public byte cmdBarcodeHeight {
            get;
        }
        abstract public byte cmdBarcodeWidth {
            get;
        }
        abstract public byte cmdBarcodePrint {
            get;
        }
        abstract public byte cmdBarcodeTerminate {
            get;
        }

        //
        // Standard printer codes. 
        //
        abstract public byte cmdModeOff {
            get;
        }
        abstract public byte cmdModeOn {
            get;
        }
        abstract public byte cmdPrintModeReset {
            get;
        }
        abstract public byte cmdPrintModeFontA {
            get;
        }
        abstract public byte cmdPrintModeFontB {
            get;
        }
        abstract public byte cmdPrintModeBoldOn {
            get;
        }
        abstract public byte cmdPrintModeDblHeight {
            get;
        }
        abstract public byte cmdPrintModeDblWidth {
            get;
        }
        abstract public byte cmdPrintModeScriptOn {
            get;
        }
        abstract public byte cmdPrintModeUnderlineOn {
            get;
        }
        abstract public byte cmdJustifyLeft {
            get;
        }
        abstract public byte cmdJustifyCenter {
            get;
        }
        abstract public byte cmdJustifyRight {
            get;
        }
        abstract public byte cmdCharNormal {
            get;
        }
        abstract public byte cmdCharDblWidth {
            get;
        }
        abstract public byte cmdCharQuadWidth {
            get;
        }
        abstract public byte cmdCharDblHeight {
            get;
        }
        abstract public byte cmdCharQuadHeight {
            get;
        }
        abstract public byte cmdHRInp {
            get;
        }
        abstract public byte cmdHRIabove {
            get;
        }
        abstract public byte cmdHRIbelow {
            get;
        }
        abstract public byte cmdHRIboth {
            get;
        }
        abstract public byte cmdSubscript {
            get;
        }
        abstract public byte cmdSuperscript {
            get;
        }
        abstract public byte cmdBarcodeWidthThin {
            get;
        }
        abstract public byte cmdBarcodeWidthNormal {
            get;
        }
        abstract public byte cmdBarcodeWidthWide {
            get;
        }
        abstract public byte cmdBarcodeWidthXWide {
            get;
        }
        abstract public byte cmdBarcodeWidthXXWide {
            get;
        }
        abstract public byte cmdBarcodeModeUPCA {
            get;
        }
        abstract public byte cmdBarcodeModeUPCE {
            get;
        }
        abstract public byte cmdBarcodeModeEAN13 {
            get;
        }
        abstract public byte cmdBarcodeModeEAN8 {
            get;
        }
        abstract public byte cmdBarcodeModeCODE39 {
            get;
        }
        abstract public byte cmdBarcodeModeITF {
            get;
        }
        abstract public byte cmdBarcodeModeCODABAR {
            get;
        }
        abstract public byte cmdBarcodeModeCODE93 {
            get;
        }
        abstract public byte cmdBarcodeModeCODE128 {
            get;
        }
        abstract public byte cmdBarcodeModeCODE32 {
            get;
        }
        abstract public byte cmdBarcodeMode2UPCA {
            get;
        }
        abstract public byte cmdBarcodeMode2UPCE {
            get;
        }
        abstract public byte cmdBarcodeMode2EAN13 {
            get;
        }
        abstract public byte cmdBarcodeMode2EAN8 {
            get;
        }
        abstract public byte cmdBarcodeMode2CODE39 {
            get;
        }
        abstract public byte cmdBarcodeMode2ITF {
            get;
        }
        abstract public byte cmdBarcodeMode2CODABAR {
            get;
        }
        abstract public byte cmdBarcodeMode2CODE93 {
            get;
        }
        abstract public byte cmdBarcodeMode2CODE128 {
            get;
        }
        abstract public byte cmdBarcodeMode2CODE32 {
            get;
        }
        abstract public byte cmdBarcodeSpecialBracket {
            get;
        }
        abstract public byte cmdBarcodeSpecialShift {
            get;
        }
        abstract public byte cmdBarcodeSpecialCODEA {
            get;
        }
        abstract public byte cmdBarcodeSpecialCODEB {
            get;
        }
        abstract public byte cmdBarcodeSpecialCODEC {
            get;
        }
        abstract public byte cmdBarcodeSpecialFNC1 {
            get;
        }
        abstract public byte cmdBarcodeSpecialFNC2 {
            get;
        }
        abstract public byte cmdBarcodeSpecialFNC3 {
            get;
        }
        abstract public byte cmdBarcodeSpecialFNC4 {
            get;
        }

        //
        // Constructors
        //
        public ThermalPrinter(string portName, byte linesToFeed) {
            this.numFeedLines = linesToFeed;
            try {
                // The port is only created here and is not opened; OpenPort must be called before
                // any write. The link is fixed at 9600 baud, 8 data bits, no parity and one stop
                // bit.
                this.port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
            } catch (Exception) {
                // A bare throw rethrows the same exception with its stack trace unchanged.
                throw;
            }
        }
        public ThermalPrinter(string portName) : this(portName, 7) { }
        /// <summary>
        /// Without a port name the printer uses COM1, and the other constructors default to 7 feed
        /// lines.
        /// </summary>
        public ThermalPrinter(byte linesToFeed) : this("COM1", linesToFeed) { }
        public ThermalPrinter() : this("COM1") { }

        //
        // Number of lines to feed
        public byte GetNumFeedLines() {
            return this.numFeedLines;
        }

        //
        // Number of lines to feed
        public void SetNumFeedLines(byte linesToFeed) {
            this.numFeedLines = linesToFeed;
        }


        //
        // Open port wrapper
        //
        public virtual void OpenPort() {
            try {
                port.Open();
            } catch (Exception) {
                throw;
            }
        }

        //
        // Close port wrapper
        //
        public virtual void ClosePort() {
            try {
                port.Close();
            } catch (Exception) {
                throw;
            }
        }

        //
        // Used to write text to printer.
        //
        public virtual void Write(string text) {
            port.Write(text);
        }

        //
        // Write to printer
        //
        public virtual void Write(byte[] buffer, int offset, int count) {
            port.Write(buffer, offset, count);
        }

        //
        // Write to printer
        //
        public virtual void Write(byte[] buffer) {
            port.Write(buffer, 0, buffer.Length);
        }

        //
        // Write to printer
        //
        public virtual void Write(char[] buffer, int offset, int count) {
            port.Write(buffer, offset, count);
        }

        //
        // Used to write line of text to printer.
        //
        public virtual void WriteLine(string text) {
            // SerialPort.WriteLine appends the port's NewLine value, which is not necessarily the
            // same as the "\n" that WriteSeparator and WordWrap use.
            port.WriteLine(text);
        }

        //
        // Used to write line to printer.
        //
        public virtual void WriteLine() {
            port.WriteLine("");
        }


        //
        // Set print mode
        //   common values: printer.cmdModeOn, printer.cmdModeOff,
        //                  printer.cmdPrintModeBoldOn, printer.cmdPrintModeDblHeight,
        //                  printer.cmdPrintModeDblWidth, printer.cmdPrintModeScriptOn,
        //                  printer.cmdPrintModeUnderlineOn
        public virtual void SetPrintMode(byte modeToSet) {
            // Every print mode command is three bytes: the prefix byte, the command byte and one
            // argument byte.
            this.port.Write(new byte[] { this.cmdCommand, this.cmdPrintMode, modeToSet }, 0, 3);
        }

        //
        // Set print mode
        //   common values: printer.cmdModeOn, printer.cmdModeOff,
        //                  printer.cmdPrintModeBoldOn, printer.cmdPrintModeDblHeight,
        //                  printer.cmdPrintModeDblWidth, printer.cmdPrintModeScriptOn,
        //                  printer.cmdPrintModeUnderlineOn
        public virtual void SetPrintMode(int modeToSet) {
            // The cast keeps only the low 8 bits, so 264 is sent as 8. In CustomNeos the mode
            // values are separate bits and can be ORed together, for example bold 8 | double
            // height 16 = 24.
            this.port.Write(new byte[] { this.cmdCommand, this.cmdPrintMode, (byte)modeToSet }, 0, 3);
        }

        //
        // Reset print mode
        //
        public virtual void ResetPrintMode() {
            this.SetPrintMode(this.cmdPrintModeReset);
        }

        //
        // Write barcode in the given barcode mode
        //
        public virtual void WriteBarcode(string barcode, byte barcodeMode) {
            // The barcode command header comes first, then the data as a string in the port's
            // encoding, then the terminator byte. In CustomNeos the terminator is 0. The data must
            // not contain that byte, or the printer will read the barcode as ending early.
            this.port.Write(new byte[] { this.cmdCommand2, this.cmdBarcodePrint, barcodeMode }, 0, 3);
            this.port.Write(barcode);
            this.port.Write(new byte[] { this.cmdBarcodeTerminate }, 0, 1);
        }

        //
        // Write barcode. Default barcodeMode is UPC-A
        //
        public virtual void WriteBarcode(string barcode) {
            this.WriteBarcode(barcode, this.cmdBarcodeModeUPCA);
        }

        //
        // Used to feed paper the given number of lines
        //
        public virtual void Feed(byte lines) {
            // The line count is one byte, so the range is 0 to 255.
            this.port.Write(new byte[] { this.cmdCommand, this.cmdFeedLines, lines }, 0, 3);
        }

        //
        // Feed the paper the configured number of lines. Use SetNumFeedLines to change it
        //
        public virtual void Feed() {
            this.Feed(numFeedLines);
        }
        //
        // Used to setup where HRIs is to be printed, if at all
        //
        public virtual void SetHRIpos(byte pos) {
            this.port.Write(new byte[] { this.cmdCommand2, this.cmdHRIpos, pos }, 0, 3);
        }

        //
        // Used to setup the height of the barcode
        //
        public virtual void SetBarcodeHeight(byte height) {
            this.port.Write(new byte[] { this.cmdCommand2, this.cmdBarcodeHeight, height }, 0, 3);
        }

        //
        // Used to setup the width of the barcode
        //
        public virtual void SetBarcodeWidth(byte width) {
            this.port.Write(new byte[] { this.cmdCommand2, this.cmdBarcodeWidth, width }, 0, 3);
        }

        //
        // Used to set justification
        //
        public virtual void SetJustification(byte justify) {
            this.port.Write(new byte[] { this.cmdCommand, this.cmdJustify, justify }, 0, 3);
        }

        //
        // Used to set width and height of a character
        //
        public virtual void SetCharSize(byte charSize) {
            // In CustomNeos, width values are in the high nibble (16, 32) and height values in the
            // low nibble (1, 2). They combine by OR, so 16 | 1 = 17 gives double width and double
            // height.
            this.port.Write(new byte[] { this.cmdCommand2, this.cmdCharSize, charSize }, 0, 3);
        }

        //
        // return number of chars in a line for font and width
        //
        public virtual int NumCharsInALine(byte font, byte charSize) {
            int numChars = 0;

            // Only exact matches change the count. A combined size such as 17 is not equal to
            // cmdCharDblWidth, so it falls through to the normal-width count. Any font other than
            // cmdPrintModeFontA is counted as font B.
            if (font == this.cmdPrintModeFontA) {
                if (charSize == this.cmdCharQuadWidth) { // four wide char
                    numChars = 7;
                } else if (charSize == this.cmdCharDblWidth) {
                    numChars = 15; // two wide chars
                } else {
                    numChars = 31; // normal char
                }
            } else {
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

        //
        // Used to write separator line
        //   char size is like the charSize byte in function SetCharSize
        //
        public virtual void WriteSeparator(byte font, byte charSize, string separator) {
            // The separator string is written numChars times. A two-character separator therefore
            // produces a line twice as long as the line width, and an empty separator writes only
            // the newline.
            int numChars = this.NumCharsInALine(font, charSize);

            for (int i = 0; i < numChars; i++) {
                port.Write(separator);
            }
            port.Write("\n");
        }

        //
        // Used to word wrap text to fit lines
        //
        public virtual string WordWrap(byte font, byte charSize, string text) {
            string wrappedText = "";
            int numChars = this.NumCharsInALine(font, charSize);

            // The text is split on single spaces only. Runs of spaces give empty tokens, which the
            // loop below skips. Tabs and newlines stay inside the words.
            string[] tokens = text.Split(' ');
            string line = "";

            foreach (string tmp in tokens) {
                if (tmp.Length > 0) {
                    // add new word to the line
                    if ((line + tmp + " ").Length < numChars) {
                        // This adds a leading space even when the line is empty. The test above
                        // does not count that space, and the Trim calls remove it.
                        line = line + " " + tmp;
                    } else {
                        // line is done, add it to the text
                        line = line.Trim();
                        // If the first word is already too long, an empty line is added here; the
                        // final Trim removes the resulting leading newline.
                        wrappedText = wrappedText + line + "\n";

                        // break up tmp if it is too long for a line
                        if (tmp.Length <= numChars) {
                            // done with word break, add it to the next line
                            line = tmp;
                        } else {
                            // Only one piece of numChars characters is cut off. The rest of the
                            // word becomes the next line as it stands, even if it is still longer
                            // than numChars.
                            wrappedText = wrappedText + tmp.Substring(0, numChars) + "\n";
                            line = tmp.Substring(numChars);
                        }
                    }
                }
            }

            // add last line to text
            line = line.Trim();
            wrappedText = wrappedText + line;

            // remove any leading spaces
            wrappedText = wrappedText.Trim();
            return (wrappedText);
        }

        // Select bank 0x00/0x01/0x02/0x03 and specify the size of print area in both the vertical and horizontal directions.
        public virtual void WriteGraphicBank(byte bankNum, byte xH, byte xL, byte yH, byte yL) {
            // Seven bytes are sent in this order: prefix, command, bank number, then the high and
            // low bytes of x, then the high and low bytes of y.
            this.port.Write(new byte[] { this.cmdCommand, this.cmdPrintGraphicBank, bankNum, xH, xL, yH, yL }, 0, 7);
        }

    }
}

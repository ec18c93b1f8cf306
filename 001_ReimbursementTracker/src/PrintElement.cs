/*
 * Collects print primitives for one printed block and lays them out top to bottom. The Add methods
 * only append primitives, and nothing is measured until CalculateHeight or Draw receives the
 * engine and Graphics. Print lets an attached IPrintable populate the element.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ReimbursementTracker
{
    public class PrintElement
    {
        /// <summary>
        /// Drawn in list order, each primitive starting where the previous one's height ended.
        /// </summary>
        private List<IPrintPrimitive> primitives;
        private IPrintable printObject;

        public PrintElement()
        {
            primitives = new List<IPrintPrimitive>();
        }

        public PrintElement(IPrintable printObject)
        {
            this.printObject = printObject;
            this.primitives = new List<IPrintPrimitive>();
        }

        #region Rendering
        public void AddText(string buf)
        {
            AddPrimitive(new TextPrimitive(buf));
        }

        public void AddAdvancedText(string buf, StringAlignment align)
        {
            AddPrimitive(new AdvancedTextPrimitive(buf, align));
        }

        public void AddAdvancedText(string buf, StringAlignment align, float fontsize)
        {
            AddPrimitive(new AdvancedTextPrimitive(buf, align, fontsize));
        }

        public void AddAdvancedText(string buf, StringAlignment align, FontStyle style)
        {
            AddPrimitive(new AdvancedTextPrimitive(buf, align, style));
        }

        public void AddAdvancedText(string buf, StringAlignment align, float fontsize, FontStyle style)
        {
            AddPrimitive(new AdvancedTextPrimitive(buf, align, fontsize, style));
        }

        public void AddPrimitive(IPrintPrimitive primitive)
        {
            primitives.Add(primitive);
        }

        public void InsertPrimitive(int index, IPrintPrimitive primitive)
        {
            // Uses list index rules, so an index outside 0 to Count throws.
            primitives.Insert(index, primitive);
        }
        #endregion


        #region Pseudo-Rendering
        public void AddData(string dataName, string dataValue)
        {
            AddText(dataName + ": " + dataValue);
        }

        public void AddHorizontalRule()
        {
            AddPrimitive(new HRPrimitive());
        }

        public void AddBlankLine()
        {
            // An empty text primitive still measures one font line, so it adds vertical space.
            AddText("");
        }

        public void AddHeader(string buf)
        {
            AddText(buf);
            AddHorizontalRule();
        }
        #endregion


        #region Calculating and Drawing
        public float CalculateHeight(ReceiptPrintDocument engine, Graphics graphics)
        {
            float h = 0;

            foreach (IPrintPrimitive primitive in primitives)
            {
                h += primitive.CalculateHeight(engine, graphics);
            }

            return h;
        }

        public void Draw(ReceiptPrintDocument engine, float yPos, Graphics graphics, Rectangle pageBounds)
        {
            var totalHeight = CalculateHeight(engine, graphics);
            float top = yPos;
            Rectangle rect = new Rectangle(
                pageBounds.Left, (int)yPos, pageBounds.Right - pageBounds.Left, (int)totalHeight);
            foreach (IPrintPrimitive primitive in primitives)
            {
                primitive.Draw(engine, yPos, graphics, rect);
                // Heights are measured again instead of cached, so each primitive is measured once
                // for the total and once per step.
                yPos += primitive.CalculateHeight(engine, graphics);
                // Each rectangle shrinks by the height already used. Example: from yPos 100 with
                // heights 10 and 20, the first rect starts at y 100 with height 30 and the second
                // at 110 with height 20, with fractions dropped by the int casts.
                rect = new Rectangle(
                    pageBounds.Left, (int)yPos, pageBounds.Right - pageBounds.Left, (int)totalHeight - (int)(yPos - top));
            }
        }
        #endregion

        internal void Print()
        {
            // Elements built with the parameterless constructor have no print object, so Print
            // does nothing for them.
            if (printObject != null)
                printObject.Print(this);
        }
    }
}

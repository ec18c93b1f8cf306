/*
 * Extends the plain text line with per-line alignment, an optional font size and style, and a
 * zero-height mode. Height and drawing both get their font from the engine's print font through
 * CalcFont, so a size or style change affects measurement and output alike. Draw lays the text out
 * in the element bounds rather than at a point, which is what lets the alignment take effect.
 */
using System.Drawing;

namespace ReimbursementTracker
{
    public class AdvancedTextPrimitive : TextPrimitive
    {
        public float FontSize { get; set; }
        public StringAlignment Alignment { get; set; }
        public FontStyle Style { get; set; }
        public bool NoHeight { get; set; }

        public AdvancedTextPrimitive(string text, StringAlignment align)
            : base(text)
        {
            Alignment = align;
            // -1 means keep the engine font's size, because CalcFont only applies sizes above
            // zero. Style stays at its default value, FontStyle.Regular.
            FontSize = -1;
            NoHeight = false;
        }

        public AdvancedTextPrimitive(string text, StringAlignment align, FontStyle style)
            : base(text)
        {
            Alignment = align;
            FontSize = -1;
            Style = style;
            NoHeight = false;
        }

        public AdvancedTextPrimitive(string text, StringAlignment align, float fontsize)
            : base(text)
        {
            Alignment = align;
            FontSize = fontsize;
            NoHeight = false;
        }

        public AdvancedTextPrimitive(string text, StringAlignment align, float fontsize, FontStyle style)
            : base(text)
        {
            Alignment = align;
            FontSize = fontsize;
            Style = style;
            NoHeight = false;
        }



        public override float CalculateHeight(ReceiptPrintDocument engine, Graphics graphics)
        {
            // With zero height, PrintElement starts the next primitive at the same y, so that
            // primitive is drawn over the same line.
            if (NoHeight)
                return 0;

            using (Font f = CalcFont(engine.PrintFont))
                return f.GetHeight(graphics);
        }

        public override void Draw(ReceiptPrintDocument engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            if (Text == null)
                Text = "";

            using (StringFormat sf = new StringFormat())
            using (Font f = CalcFont(engine.PrintFont))
            {
                // Alignment takes effect because DrawString is given the bounds rectangle; a point
                // origin would leave no width to align within.
                sf.Alignment = Alignment;

                graphics.DrawString(engine.ReplaceTokens(Text),
                    f, engine.PrintBrush, elementBounds, sf);
            }


        }


        

        #region Private Stuff
        /// <summary>
        /// Applies the size only when it is positive. The style always replaces the base style, so
        /// a bold base font becomes regular when Style is Regular. The caller disposes the result.
        /// </summary>
        private Font CalcFont(Font startWith)
        {
            Font f = startWith;

            if (FontSize > 0)
                f = new Font(f.Name, FontSize, f.Style, f.Unit, f.GdiCharSet, f.GdiVerticalFont);

            Font styled = new Font(f, Style);
            if (f != startWith)
                f.Dispose();

            return styled;
        }
        #endregion
    }
}

/*
 * Draws one line of text in the engine's print font, after the engine's token replacement, and
 * reports that font's line height.
 */
using System.Drawing;

namespace ReimbursementTracker
{
    public class TextPrimitive : IPrintPrimitive
    {
        public string Text { get; set; }
        public TextPrimitive(string text)
        {
            Text = text;
        }

        public virtual float CalculateHeight(ReceiptPrintDocument engine, Graphics graphics)
        {
            return engine.PrintFont.GetHeight(graphics);
        }

        public virtual void Draw(ReceiptPrintDocument engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            // A null Text becomes empty, which draws nothing but still takes a line.
            if (Text == null)
                Text = "";

            // Drawing at a point means the text is not wrapped or aligned within the bounds.
            using (StringFormat sf = new StringFormat())
                graphics.DrawString(engine.ReplaceTokens(Text),
                    engine.PrintFont, engine.PrintBrush, elementBounds.Left, yPos, sf);

        }
    }
}

using System.Drawing;

namespace ReimbursementTracker
{
    /// <summary>
    /// A 5-unit strip with a 1-unit line across the full width, 2 units below its top.
    /// </summary>
    public class HRPrimitive : IPrintPrimitive
    {
        public float CalculateHeight(ReceiptPrintDocument engine, Graphics graphics)
        {
            return 5;
        }

        public void Draw(ReceiptPrintDocument engine, float yPos, Graphics graphics, Rectangle elementBounds)
        {
            using (Pen p = new Pen(engine.PrintBrush, 1))
                graphics.DrawLine(p, elementBounds.Left, yPos + 2, elementBounds.Right, yPos + 2);
        }
    }
}

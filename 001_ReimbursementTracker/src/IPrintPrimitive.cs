/*
 * Contract for one drawable piece of a PrintElement, whose height sets where the next piece
 * starts.
 */
using System.Drawing;

namespace ReimbursementTracker
{
    public interface IPrintPrimitive
    {
        float CalculateHeight(ReceiptPrintDocument engine, Graphics graphics);
        void Draw(ReceiptPrintDocument engine, float yPos, Graphics graphics, Rectangle elementBounds);
    }
}

/*
 * Implemented by objects that fill a PrintElement with their content when PrintElement.Print is
 * called.
 */
namespace ReimbursementTracker
{
    public interface IPrintable
    {
        void Print(PrintElement element);
    }
}

namespace ReimbursementTracker.Properties
{
    /// <summary>
    /// A strongly-typed resource class for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager(
                        "ReimbursementTracker.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap page
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page"); }
        }

        internal static System.Drawing.Bitmap folder_page
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_page"); }
        }

        internal static System.Drawing.Bitmap disk
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("disk"); }
        }

        internal static System.Drawing.Bitmap page_white_magnify
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_white_magnify"); }
        }

        internal static System.Drawing.Bitmap printer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer"); }
        }

        internal static System.Drawing.Bitmap page_white_text_width
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_white_text_width"); }
        }

        internal static System.Drawing.Bitmap arrow_undo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_undo"); }
        }

        internal static System.Drawing.Bitmap arrow_redo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_redo"); }
        }
    }
}

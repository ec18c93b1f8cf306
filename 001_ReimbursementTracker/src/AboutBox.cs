/*
 * Fills the About dialog after the designer has built it: the title and the first label get the
 * assembly's product name, and the second label gets its version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ReimbursementTracker
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            // The name and version are read from the program's own assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            uxProductName.Text = product;
            uxVersion.Text = "Version " + assembly.GetName().Version;
        }
    }
}

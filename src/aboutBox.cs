/*
 * About dialog whose version label shows the running assembly's version, for example "Version
 * 1.0.0".
 */
using System.Reflection;
using System.Windows.Forms;

namespace Ebootr
{
    public partial class aboutBox : Form
    {
        public aboutBox()
        {
            InitializeComponent();
            version_label.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}

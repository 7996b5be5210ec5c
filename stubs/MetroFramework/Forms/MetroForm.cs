// Stand-in for the MetroFramework control library: the base of RalbeLia's windows.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroForm()
        {
            // Room for the title above the docked controls, as the designer's locations assume.
            Padding = new Padding(20, 60, 20, 20);
        }

        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}

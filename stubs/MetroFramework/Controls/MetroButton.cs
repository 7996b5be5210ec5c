// Stand-in for the MetroFramework control library: a plain button with the theme settings.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroThemeStyle Theme { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }
}

// Stand-in for the MetroFramework control library: a text box with a custom button and watermark settings.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        private readonly MetroButton _customButton = new MetroButton();

        public MetroTextBox()
        {
            Controls.Add(_customButton);
        }

        public MetroButton CustomButton
        {
            get { return _customButton; }
        }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }
    }
}

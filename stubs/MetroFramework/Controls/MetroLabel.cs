// Stand-in for the MetroFramework control library: a label in the theme's text colour.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        private MetroLabelSize _fontSize;
        private bool _useCustomForeColor;

        public MetroLabel()
        {
            FontSize = MetroLabelSize.Medium;
        }

        public MetroLabelSize FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                Font = new Font(Font.FontFamily, value == MetroLabelSize.Tall ? 18F : 14F, GraphicsUnit.Pixel);
            }
        }

        // ForeColor is shown only when UseCustomForeColor is set; otherwise the theme's text colour.
        public bool UseCustomForeColor
        {
            get { return _useCustomForeColor; }
            set
            {
                _useCustomForeColor = value;
                Invalidate();
            }
        }

        public override Color ForeColor
        {
            get { return _useCustomForeColor ? base.ForeColor : Color.Black; }
            set { base.ForeColor = value; }
        }
    }
}

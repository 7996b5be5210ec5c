// Stand-in for the MetroFramework control library: an arc that turns while Spinning.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroProgressSpinner : Control
    {
        private readonly Timer _timer = new Timer { Interval = 20 };
        private float _angle;

        public MetroProgressSpinner()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            _timer.Tick += (sender, e) =>
                           {
                               _angle = (_angle + Speed * 6F) % 360F;
                               Invalidate();
                           };
            Speed = 1F;
            Spinning = true;
        }

        /// <summary>
        /// Maximum is only stored. This stub always draws the same 270-degree arc turning with the
        /// timer, whereas MetroFramework's spinner can also show a value between its minimum and
        /// maximum.
        /// </summary>
        public int Maximum { get; set; }

        public float Speed { get; set; }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public bool Spinning
        {
            get { return _timer.Enabled; }
            set { _timer.Enabled = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = Style == MetroColorStyle.Lime ? Color.FromArgb(142, 188, 0) : Color.FromArgb(0, 174, 219);
            using (var pen = new Pen(color, 3F))
            {
                e.Graphics.DrawArc(pen, 2, 2, Width - 5, Height - 5, _angle, 270F);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

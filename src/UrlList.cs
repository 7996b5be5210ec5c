/*
 * Read-only dialog that lists the given strings one per line. It draws the same dark orange top
 * strip as the main window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace RalbeLia
{
    public partial class UrlList : MetroForm
    {
        public UrlList(IEnumerable<string> list)
        {
            InitializeComponent();
            // Joins the strings with newlines for the multiline box.
            metroTextBox1.Text = string.Join(Environment.NewLine, list);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush br = new SolidBrush(Color.DarkOrange))
            {
                e.Graphics.FillRectangle(br, 0, 0, Width, 5);
            }
        }
    }
}

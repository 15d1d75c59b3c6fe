/*
 * Draws a crosshair at the centre of a borderless, topmost, maximized window whose black
 * background is made see-through by its transparency key. Public properties hold size, thickness,
 * color and shape; a caller sets them and invalidates the form, and OnPaint reads them on the next
 * paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CrosshairApp
{
    public partial class OverlayForm : Form
    {
        public int CrosshairSize { get; set; } = 15;
        public int LineThickness { get; set; } = 3;
        public Color CrosshairColor { get; set; } = Color.Red;
        public string CrosshairShape { get; set; } = "Dot";

        public OverlayForm()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.TopMost = true;
            this.BackColor = Color.Black;
            this.TransparencyKey = Color.Black;
            this.WindowState = FormWindowState.Maximized;
            this.ShowInTaskbar = false;

            // Adds a second Load handler besides the one the designer attaches; both run on Load.
            this.Load += new EventHandler(Overlay_Load);
        }

        private void Overlay_Load(object sender, EventArgs e)
        {
            // Runs on Load, when the handle exists; reads the value at index -20 and ORs in bit
            // 0x80 so bits already set are kept.
            int exStyle = NativeMethods.GetWindowLong(this.Handle, -20);
            NativeMethods.SetWindowLong(this.Handle, -20, exStyle | 0x80);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Integer division over the maximized client area, e.g. width 1920 gives centerX 960.
            int centerX = this.ClientSize.Width / 2;
            int centerY = this.ClientSize.Height / 2;

            // Both are disposed after each paint; LineThickness only matters for Plus and Cross,
            // since Dot is filled.
            using (Brush brush = new SolidBrush(this.CrosshairColor))
            using (Pen pen = new Pen(this.CrosshairColor, this.LineThickness))
            {
                switch (CrosshairShape)
                {
                    case "Dot":
                        // With size 15, CrosshairSize / 2 is 7, so the ellipse spans centerX-7 to
                        // centerX+8.
                        g.FillEllipse(brush,
                            centerX - CrosshairSize / 2,
                            centerY - CrosshairSize / 2,
                            CrosshairSize,
                            CrosshairSize);
                        break;
                    case "Plus":
                        g.DrawLine(pen,
                            centerX - CrosshairSize,
                            centerY,
                            centerX + CrosshairSize,
                            centerY);
                        g.DrawLine(pen,
                            centerX,
                            centerY - CrosshairSize,
                            centerX,
                            centerY + CrosshairSize);
                        break;
                    case "Cross":
                        g.DrawLine(pen,
                            centerX - CrosshairSize,
                            centerY - CrosshairSize,
                            centerX + CrosshairSize,
                            centerY + CrosshairSize);
                        g.DrawLine(pen,
                            centerX + CrosshairSize,
                            centerY - CrosshairSize,
                            centerX - CrosshairSize,
                            centerY + CrosshairSize);
                        break;
                    // Any other shape string draws nothing, leaving the window fully transparent.
                    default:
                        break;
                }
            }
        }


        private void OverlayForm_Load(object sender, EventArgs e)
        {

        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace CrosshairApp
{
    partial class OverlayForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(800, 450);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(2);
            Name = "OverlayForm";
            ShowInTaskbar = false;
            Text = "Overlay";
            TopMost = true;
            TransparencyKey = Color.Black;
            WindowState = FormWindowState.Maximized;
            Load += OverlayForm_Load;
            ResumeLayout(false);
        }
    }
}

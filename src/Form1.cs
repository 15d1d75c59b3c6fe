/*
 * Control panel that drives a separate overlay window: it creates and shows the overlay, and each
 * control handler copies its value into an overlay property, then invalidates the overlay so it
 * repaints with it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CrosshairApp
{
    public partial class Form1 : Form
    {
        private OverlayForm overlayForm;
        /// <summary>
        /// Starts true because the constructor shows the overlay; the toggle handler relies on it
        /// matching the overlay's real visibility.
        /// </summary>
        private bool isCrosshairVisible = true;

        public Form1()
        {
            InitializeComponent();
            // The designer sets both slider values before attaching ValueChanged, so no handler
            // fires at startup and the overlay keeps its own defaults until a control changes.
            overlayForm = new OverlayForm();
            overlayForm.Show();
        }

        private void sliderSize_ValueChanged(object sender, EventArgs e)
        {
            overlayForm.CrosshairSize = sliderSize.Value;
            // Setting the property alone does not repaint; Invalidate queues a paint that reads
            // the new value.
            overlayForm.Invalidate();
        }

        private void sliderLineThickness_ValueChanged(object sender, EventArgs e)
        {
            overlayForm.LineThickness = sliderLineThickness.Value;
            overlayForm.Invalidate();
        }

        private void btnChangeColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                overlayForm.CrosshairColor = colorDialog.Color;
                overlayForm.Invalidate();
            }
        }

        private void btnToggleCrosshair_Click(object sender, EventArgs e)
        {
            if (isCrosshairVisible)
            {
                overlayForm.Hide();
                btnToggleCrosshair.Text = "Crosshair An";
            }
            else
            {
                overlayForm.Show();
                btnToggleCrosshair.Text = "Crosshair Aus";
            }
            // Flipped after the branch so the branch tests the state from before the click.
            isCrosshairVisible = !isCrosshairVisible;
        }

        private void comboBoxShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            overlayForm.CrosshairShape = comboBoxShape.SelectedItem.ToString();
            overlayForm.Invalidate();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void sliderLineThickness_Scroll(object sender, EventArgs e)
        {

        }

        private void sliderSize_Scroll(object sender, EventArgs e)
        {

        }
    }
}

/*
 * xUnit tests that drive Form1's controls and check the crosshair that an OverlayForm draws. Each
 * test shows a fresh Form1 and takes the overlay as the last OverlayForm then open, and both are
 * disposed afterwards. Helpers find controls by name anywhere in Form1's control tree, render the
 * overlay to a bitmap, and compare pixels at offsets from the client centre with the current
 * crosshair colour. The colour test answers the colour dialog from a timer, because the click that
 * opens it does not return until the dialog closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CrosshairApp
{
    public class CrosshairTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each fact and calls Dispose after it, so each test
        /// starts from default settings.
        /// </summary>
        private readonly Form1 form = new Form1();
        private readonly OverlayForm overlay;

        public CrosshairTests()
        {
            form.Show();
            overlay = Application.OpenForms.OfType<OverlayForm>().Last();
        }

        public void Dispose()
        {
            overlay.Dispose();
            form.Dispose();
        }

        [Fact]
        public void StartShowsToolWindowOverlayWithRedDot()
        {
            Assert.NotNull(form.Icon);
            Assert.True(overlay.Visible);
            Assert.Equal(Color.Red.ToArgb(), PixelAt(0, 0).ToArgb());
            // Index -20 is GWL_EXSTYLE, and bit 0x80 is WS_EX_TOOLWINDOW.
            Assert.Equal(0x80, NativeMethods.GetWindowLong(overlay.Handle, -20) & 0x80);
        }

        [Fact]
        public void SizeSliderGrowsDot()
        {
            // This point is outside the dot at its default size but inside it once the size is 60.
            Assert.False(Drawn(20, 0));
            Find<TrackBar>("sliderSize").Value = 60;
            Assert.Equal(60, overlay.CrosshairSize);
            Assert.True(Drawn(20, 0));
        }

        [Fact]
        public void ThicknessSliderWidensLine()
        {
            Find<ComboBox>("comboBoxShape").SelectedItem = "Plus";
            Assert.False(Drawn(10, 3));
            Find<TrackBar>("sliderLineThickness").Value = 9;
            Assert.True(Drawn(10, 3));
        }

        [Fact]
        public void ShapeChoiceDrawsPlusOrCross()
        {
            ComboBox shape = Find<ComboBox>("comboBoxShape");
            shape.SelectedItem = "Plus";
            // Plus has its arms along the axes, so (10,0) is drawn and the diagonal (8,8) is not;
            // Cross reverses both results.
            Assert.True(Drawn(10, 0));
            Assert.False(Drawn(8, 8));
            shape.SelectedItem = "Cross";
            Assert.False(Drawn(10, 0));
            Assert.True(Drawn(8, 8));
        }

        [Fact]
        public void ChangeColorTakesDialogColorOnOkOnly()
        {
            ChooseColor("Cancel");
            Assert.Equal(Color.Red, overlay.CrosshairColor);
            Color chosen = ChooseColor("OK");
            // Without this check, a red first swatch would let the OK assertion pass without the
            // colour changing.
            Assert.NotEqual(Color.Red.ToArgb(), chosen.ToArgb());
            Assert.Equal(chosen.ToArgb(), overlay.CrosshairColor.ToArgb());
            Assert.True(Drawn(0, 0));
        }

        [Fact]
        public void ToggleHidesAndShowsOverlay()
        {
            Button toggle = Find<Button>("btnToggleCrosshair");
            toggle.PerformClick();
            Assert.False(overlay.Visible);
            // The text names the next action, so it reads "An" while the overlay is hidden.
            Assert.Equal("Crosshair An", toggle.Text);
            toggle.PerformClick();
            Assert.True(overlay.Visible);
            Assert.Equal("Crosshair Aus", toggle.Text);
        }

        private T Find<T>(string name) where T : Control
        {
            // Single throws if the name is missing or appears twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private Color PixelAt(int dx, int dy)
        {
            using (Bitmap bitmap = new Bitmap(overlay.Width, overlay.Height))
            {
                overlay.DrawToBitmap(bitmap, new Rectangle(Point.Empty, overlay.Size));
                // The offsets are added to the client-area centre; for example, with a 100x100
                // client area, PixelAt(10,0) reads pixel (60,50).
                return bitmap.GetPixel(overlay.ClientSize.Width / 2 + dx, overlay.ClientSize.Height / 2 + dy);
            }
        }

        private bool Drawn(int dx, int dy)
        {
            // ARGB values are compared because Color equality also checks the colour's name.
            return PixelAt(dx, dy).ToArgb() == overlay.CrosshairColor.ToArgb();
        }

        // Clicks Change Color; while its dialog is open, picks the first base colour and presses the
        // given button. Returns the colour the dialog showed as picked.
        private Color ChooseColor(string buttonText)
        {
            Color picked = Color.Empty;
            // A WinForms timer ticks on the UI thread, so it still fires while the dialog's modal
            // loop runs.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The timer polls every 100 ms, and ticks that run before the dialog opens
                    // return without doing anything.
                    Form dialog = OpenWindows().OfType<Form>().FirstOrDefault(window => window.Text == "Color");
                    if (dialog == null)
                    {
                        return;
                    }
                    // The timer is stopped first so that a later tick cannot act on the closing
                    // dialog again.
                    timer.Stop();
                    Control baseColors = dialog.Controls.Cast<Control>().Single(control => control.GetType().Name == "BaseColorControl");
                    // Swatches are sorted by row and then by column, so the top-left base colour
                    // comes first.
                    Control firstBaseColor = baseColors.Controls.Cast<Control>()
                        .Where(control => control.GetType().Name == "SmallColorControl")
                        .OrderBy(control => control.Top).ThenBy(control => control.Left).First();
                    // OnClick is protected, so reflection calls it to select the swatch as a click
                    // would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(firstBaseColor, new object[] { EventArgs.Empty });
                    // The dialog's only plain Panel shows the current selection, and it is read
                    // before the dialog closes.
                    picked = dialog.Controls.Cast<Control>().Single(control => control.GetType() == typeof(Panel)).BackColor;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == buttonText).PerformClick();
                };
                timer.Start();
                Find<Button>("btnChangeColor").PerformClick();
            }
            return picked;
        }

        // Mono keeps no open dialog in Application.OpenForms; its window table holds every window.
        private static Control[] OpenWindows()
        {
            Hashtable windows = (Hashtable)typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd")
                .GetField("windows", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // FromHandle returns null for windows that have no managed control, and OfType<Form>
            // then drops those entries.
            return windows.Keys.Cast<IntPtr>().Select(Control.FromHandle).ToArray();
        }
    }
}

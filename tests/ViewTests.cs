/*
 * Checks Form1's view and pen controls: scaling by key and wheel with the scale in the status
 * label, pen width and alpha set by keys, text boxes and the set or add/subtract modes, the status
 * readout of a pixel and of the average under the pen, and selection by drag and by Select All.
 * Each test starts by opening a generated image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // jobs 8 to 11: view scale, pen settings, status of the pixel, selection
    public class ViewTests
    {
        [Fact]
        public void ScaleKeyAndMouseWheelResizeAndShowTheScale()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey(300, 200);
                // At scale 1 the box is exactly the size of the 300x200 image.
                ui.Key(Keys.D4);
                Assert.Equal(1.0f, ui.Scale, 2);
                Assert.Equal(new Size(300, 200), ui.Box.Size);
                Assert.EndsWith(" x" + ui.Scale.ToString("0.0000"), ui.Status);
                // A delta of 120 is one wheel notch forward, which must zoom in.
                Ui.Raise(ui.Form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));   // Mono hands the wheel to the form
                Application.DoEvents();
                Assert.True(ui.Scale > 1.05f);
                Assert.EndsWith(" x" + ui.Scale.ToString("0.0000"), ui.Status);
            }
        }

        [Fact]
        public void PenWidthAndAlphaKeysBoxesAndModes()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                ui.Key(Keys.O);
                ui.Key(Keys.Right);
                // The test expects O followed by Right to give a width of 201.
                Assert.Equal(201, ui.Get<int>("penwidth"));
                ui.Type("toolStripTextBoxPenWidth", "12");
                ui.Click("penWidthCustomToolStripMenuItem");
                ui.Key(Keys.K);                       // 80 %
                // 0xCC is 204, 80 % of 255.
                Assert.Equal(0xCC, ui.Get<int>("alpha"));
                Assert.Contains("[12px,80.0%]", ui.Status);
                ui.Key(Keys.Up);
                // With pen width 12, Up lowers alpha by 12.
                Assert.Equal(0xCC - 12, ui.Get<int>("alpha"));
                ui.Type("toolStripTextBoxAlpha", "150%");
                ui.Click("alphaCustomToolStripMenuItem");
                // In set mode 150% is clamped to 255.
                Assert.Equal(255, ui.Get<int>("alpha"));    // set mode keeps 0...255

                ui.Key(Keys.OemPeriod);               // add/subtract mode
                ui.Key(Keys.F);
                // In add/subtract mode, values are signed: F gives -255 and its menu text turns
                // negative.
                Assert.Equal(-255, ui.Get<int>("alpha"));
                Assert.Equal("-100% (&F)", ui.Get<ToolStripMenuItem>("hToolStripMenuItem").Text);
                ui.Key(Keys.J);
                Assert.Equal(13, ui.Get<int>("alpha"));
                Assert.Contains("[12px,5.0%]", ui.Status);
                bool aa = ui.Get<bool>("antialias");
                ui.Click("antiAliasingPToolStripMenuItem");
                Assert.NotEqual(aa, ui.Get<bool>("antialias"));
                ui.Key(Keys.Oemcomma);                // back to set mode: 60 %
                // 0x99 is 153, 60 % of 255, and J's menu item shows 60% again.
                Assert.Equal(0x99, ui.Get<int>("alpha"));
                Assert.Equal("60% (&J)", ui.Get<ToolStripMenuItem>("mToolStripMenuItem").Text);

                // Zero and non-numeric widths are both rejected, leaving the width at 12.
                ui.Type("toolStripTextBoxPenWidth", "0");
                ui.Click("penWidthCustomToolStripMenuItem");
                ui.Type("toolStripTextBoxPenWidth", "wide");
                ui.Click("penWidthCustomToolStripMenuItem");
                Assert.Equal(12, ui.Get<int>("penwidth"));
            }
        }

        [Fact]
        public void MouseMoveShowsThePixelAndTheAverageUnderThePen()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Png("two.png", 40, 30, (x, y) => x < 20 ? Color.FromArgb(255, 100, 150, 200) : Color.FromArgb(255, 0, 0, 0)));
                ui.Key(Keys.Q);                       // pen 1 px: the average is the pixel
                ui.Mouse("Move", 10, 5);
                Assert.StartsWith("  10,   5 RGBA(100,150,200,255)(100,150,200,255)[1px,", ui.Status);
                ui.Key(Keys.T);                       // pen 24 px: half of it on black
                ui.Mouse("Move", 20, 15);
                // At column 20 the pixel itself is black. A 24 px pen over the edge averages half
                // of (100,150,200) with half black, giving (50,75,100).
                Assert.StartsWith("  20,  15 RGBA(  0,  0,  0,255)( 50, 75,100,255)", ui.Status);
            }
        }

        [Fact]
        public void LeftDragSelectsARangeAndSelectAllTheImage()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                ui.Drag(5, 4, 25, 20);
                // The selection ends exactly on the dragged image pixels, which holds only if
                // Ui.At inverts the form's mouse mapping. The test expects boxflag to be 3 once
                // the drag ends.
                Assert.Equal(new[] { 5, 4, 25, 20 }, new[] { ui.Get<int>("gbx"), ui.Get<int>("gby"), ui.Get<int>("gex"), ui.Get<int>("gey") });
                Assert.Equal(3, ui.Get<int>("boxflag"));

                ui.Click("selectAllToolStripMenuItem");
                Assert.Equal(0, ui.Get<int>("gbx"));
                Assert.Equal(0, ui.Get<int>("gby"));
                // The range accepts either an inclusive or an exclusive end coordinate.
                Assert.InRange(ui.Get<int>("gex"), 39, 40);
                Assert.InRange(ui.Get<int>("gey"), 29, 30);
            }
        }
    }
}

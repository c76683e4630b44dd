/*
 * Checks per-pixel adjustments on pictures of colour (100,150,200) with alpha 255 in the left half
 * and 100 in the right. The adjustments are inverse alpha, brightness, contrast, hue, saturation,
 * alpha gradations and RGBA fills. A further check covers the fill of similar colour that starts
 * from the pixel under the mouse. Expected values are traced from these inputs, and D0 or reload
 * returns the picture to an earlier state between steps.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // job 15: modify image, and job 16: fill similar colour
    public class ImageTests
    {
        static Ui Coloured()
        {
            var ui = new Ui();
            ui.Open(ui.Png("c.png", 40, 30, (x, y) => Color.FromArgb(x < 20 ? 255 : 100, 100, 150, 200)));
            return ui;
        }

        /// <summary>
        /// Reads (5,5), a pixel in the opaque half.
        /// </summary>
        static Color At(Ui ui) { return ui.Image.GetPixel(5, 5); }

        [Fact]
        public void InverseAlphaBrightnessAndContrast()
        {
            using (var ui = Coloured())
            {
                ui.Click("inverseAlphaToolStripMenuItem");
                // Inverse alpha is 255 minus alpha: 255 becomes 0 and 100 becomes 155.
                Assert.Equal(0, ui.Alpha(5, 5));
                Assert.Equal(155, ui.Alpha(30, 5));
                ui.Key(Keys.D0);

                ui.Type("toolStripTextBoxBrightness", "30");
                ui.Click("brightnessAlphaToolStripMenuItem");
                // Brightness 30 adds 30 % of 255, so 76. Alpha 100, restored by D0, becomes 176,
                // and the red channel goes from 100 to 176 the same way.
                Assert.Equal(176, ui.Alpha(30, 5));
                ui.Click("brightnessRToolStripMenuItem");
                Assert.Equal(Color.FromArgb(255, 176, 150, 200), At(ui));
                ui.Click("brightnessCustomToolStripMenuItem");   // value of hsv
                // The HSV value step lifts the top channel, blue, to its limit of 255, and red
                // rises with it.
                Assert.Equal(255, At(ui).B);
                Assert.True(At(ui).R > 176);

                ui.Click("reload0ToolStripMenuItem");
                ui.Type("toolStripTextBoxContrast", "30");
                ui.Click("contrastCustomToolStripMenuItem");
                // Contrast 30 scales each channel's distance from 128 by 1.3 and drops the
                // fraction. 100 gives 128 - 36.4 = 91.6, so 92. 150 gives 156, and 200 gives 221.
                Assert.Equal(Color.FromArgb(255, 92, 156, 221), At(ui));
                ui.Click("contrastGToolStripMenuItem");
                // Applied again to green alone: 156 gives 128 + 36.4 = 164.4, so 164.
                Assert.Equal(Color.FromArgb(255, 92, 164, 221), At(ui));
                ui.Click("contrastAlphaToolStripMenuItem");
                Assert.Equal(92, ui.Alpha(30, 5));

                Image before = ui.Image;
                ui.Type("toolStripTextBoxContrast", "much");
                ui.Click("contrastCustomToolStripMenuItem");
                Assert.Same(before, ui.Image);
            }
        }

        [Fact]
        public void HueAndSaturation()
        {
            using (var ui = Coloured())
            {
                ui.Type("toolStripTextBoxHue", "120");
                ui.Click("hueToolStripMenuItem1");
                // A hue shift of 120 turns (100,150,200) into (200,100,150).
                Assert.Equal(Color.FromArgb(255, 200, 100, 150), At(ui));
                ui.Click("hueToolStripMenuItem1");           // 330 + 120: 90
                ui.Type("toolStripTextBoxHue", "-180");      // 90 - 180: below 0, goes round to 270
                ui.Click("hueToolStripMenuItem1");
                Assert.Equal(Color.FromArgb(255, 150, 100, 200), At(ui));
                ui.Type("toolStripTextBoxSaturation", "-100");
                ui.Click("saturation0100ToolStripMenuItem");
                // Saturation -100 removes all colour and keeps the largest channel, 200, as grey.
                Assert.Equal(Color.FromArgb(255, 200, 200, 200), At(ui));
            }
        }

        [Fact]
        public void GradationAlphaXAndY()
        {
            using (var ui = Coloured())
            {
                ui.Type("toolStripTextBoxPointx1", "0");
                ui.Type("toolStripTextBoxPointx2", "20");
                ui.Type("toolStripTextBoxPerx1", "0");
                ui.Type("toolStripTextBoxPerx2", "-100");
                ui.Click("gradationXToolStripMenuItem");
                Assert.Equal(255, ui.Alpha(0, 7));
                // Alpha falls from 0 % at x 0 to -100 % at x 20. At x 10 it is about half of 255,
                // and at x 19 it is near 0.
                Assert.InRange(ui.Alpha(10, 7), 125, 130);
                Assert.InRange(ui.Alpha(19, 7), 10, 15);
                // Pixels past the second point keep their alpha of 100.
                Assert.Equal(100, ui.Alpha(25, 7));

                ui.Key(Keys.D0);
                ui.Type("toolStripTextBoxPointy1", "30");
                ui.Type("toolStripTextBoxPointy2", "10");
                ui.Type("toolStripTextBoxPery1", "0");
                ui.Type("toolStripTextBoxPery2", "-100");
                ui.Click("gradationAlphaYToolStripMenuItem");
                Assert.Equal(255, ui.Alpha(5, 5));
                // The y gradation runs from y 30 up to y 10. Row 5 lies outside it, and row 20,
                // midway, is about half.
                Assert.InRange(ui.Alpha(5, 20), 125, 130);
            }
        }

        [Fact]
        public void FillRgbaWholeAndInRange()
        {
            using (var ui = Coloured())
            {
                ui.Type("toolStripTextBoxFillR", "1");
                ui.Type("toolStripTextBoxFillG", "2");
                ui.Type("toolStripTextBoxFillB", "3");
                ui.Type("toolStripTextBoxFillA", "200");
                ui.Click("fillRgba0255ToolStripMenuItem");
                Assert.Equal(200, ui.Alpha(30, 20));

                ui.Type("toolStripTextBoxFillA", "50");
                ui.Drag(5, 5, 10, 8);
                ui.Click("fillRgba0255InRangeToolStripMenuItem");
                Assert.Equal(50, ui.Alpha(5, 5));
                // The dragged range includes both corners, (5,5) and (10,8). x 11 and y 9 are
                // outside it.
                Assert.Equal(50, ui.Alpha(10, 8));
                Assert.Equal(200, ui.Alpha(11, 8));
                Assert.Equal(200, ui.Alpha(10, 9));
            }
        }

        // a blue field (x < 20) with a blue island (x >= 30, y < 5) in grey, a near-blue and a half-alpha blue row
        static Ui Fields()
        {
            var ui = new Ui();
            // Row 20 differs by 6 in blue. Row 25 has the same colour at alpha 128.
            ui.Open(ui.Png("f.png", 40, 30, (x, y) =>
                y == 20 && x < 20 ? Color.FromArgb(255, 100, 150, 206) :
                y == 25 && x < 20 ? Color.FromArgb(128, 100, 150, 200) :
                x < 20 || (x >= 30 && y < 5) ? Color.FromArgb(255, 100, 150, 200) : Color.FromArgb(255, 20, 20, 20)));
            return ui;
        }

        [Fact]
        public void FillSimilarSetsTheConnectedPixelsUnderTheMouseThenRefills()
        {
            using (var ui = Fields())
            {
                ui.Type("toolStripTextBoxFill", "5");
                ui.Mouse("Move", 5, 5);
                ui.Key(Keys.OemSemicolon);            // alpha 0 %
                Assert.Equal(0, ui.Alpha(5, 5));
                // 206 against 200 lies within the 5 % tolerance.
                Assert.Equal(0, ui.Alpha(15, 20));    // near colour, within 5 %
                Assert.Equal(128, ui.Alpha(5, 25));   // alpha taken into account
                Assert.Equal(255, ui.Alpha(25, 5));
                // The island at x >= 30 shares the colour but is cut off by grey, so it is not
                // filled.
                Assert.Equal(255, ui.Alpha(35, 2));   // not connected

                ui.Key(Keys.J);                       // 60 %
                ui.Click("refillAlphaToolStripMenuItem");
                // Refill sets the pixels from the last fill to 60 %, that is 153 of 255. The grey
                // area keeps 255.
                Assert.Equal(153, ui.Alpha(5, 5));
                Assert.Equal(255, ui.Alpha(25, 5));
            }
        }

        [Fact]
        public void FillSimilarOptionsAllPixelsAlphaAndSoft()
        {
            using (var ui = Fields())
            {
                ui.Click("allPixelsInRangeToolStripMenuItem");
                ui.Click("takeAcountOfAlphaToolStripMenuItem");
                ui.Drag(0, 0, 39, 26);
                ui.Mouse("Move", 5, 5);
                ui.Key(Keys.OemSemicolon);
                // With all pixels in the range, the unconnected island is filled too.
                Assert.Equal(0, ui.Alpha(35, 2));     // all in range
                Assert.Equal(0, ui.Alpha(5, 25));     // alpha not taken into account
                // The dragged range stops at row 26, so row 28 keeps its alpha.
                Assert.Equal(255, ui.Alpha(5, 28));   // out of the range

                ui.Key(Keys.D0);
                ui.Click("softSelectToolStripMenuItem");
                ui.Mouse("Move", 5, 5);
                ui.Key(Keys.OemSemicolon);
                Assert.Equal(0, ui.Alpha(5, 5));
                // With soft select, the near colour is only partly set, strictly between 0 and
                // 255.
                Assert.InRange(ui.Alpha(5, 20), 1, 254); // near colour: partly
            }
        }
    }
}

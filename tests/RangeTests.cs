/*
 * Checks drawing alpha inside a dragged range on a picture with alpha 128 everywhere. It covers
 * lines, rectangles, ellipses, rounded rectangles, two blurs, a mask image, and add mode with
 * anti-aliased edges. Each command key or menu item acts on the range of the last Drag. The final
 * test checks that with no range the image object is unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // job 13: draw alpha in the range
    public class RangeTests
    {
        static Ui Half()
        {
            var ui = new Ui();
            ui.Open(ui.Png("half.png", 40, 30, (x, y) => Color.FromArgb(128, 100, 150, 200)));
            return ui;
        }

        [Fact]
        public void LineRectangleAndEllipseSetThePenAlpha()
        {
            using (var ui = Half())
            {
                ui.Key(Keys.W);                       // pen 3 px, alpha 0 %
                ui.Drag(5, 5, 30, 20);
                ui.Key(Keys.S);
                // The line joins the drag's corners, (5,5) to (30,20), and passes near the
                // midpoint (17,12). (30,5) is off it.
                Assert.Equal(0, ui.Alpha(5, 5));
                Assert.Equal(0, ui.Alpha(17, 12));
                Assert.Equal(0, ui.Alpha(30, 20));
                Assert.Equal(128, ui.Alpha(30, 5));

                ui.Key(Keys.L);                       // 100 %
                ui.Drag(30, 22, 36, 26);
                ui.Key(Keys.X);
                // Both corners of the range are set to 255, while the pixels just outside it,
                // right or above, keep 128.
                Assert.Equal(255, ui.Alpha(30, 22));
                Assert.Equal(255, ui.Alpha(36, 26));
                Assert.Equal(128, ui.Alpha(37, 26));
                Assert.Equal(128, ui.Alpha(33, 21));

                ui.Drag(0, 0, 20, 29);
                ui.Key(Keys.D);
                // The ellipse fills its centre but not the corners of its range.
                Assert.Equal(255, ui.Alpha(10, 15));
                Assert.Equal(128, ui.Alpha(1, 1));
                Assert.Equal(128, ui.Alpha(19, 28));
            }
        }

        [Fact]
        public void RoundRectangleLeavesItsCorners()
        {
            using (var ui = Half())
            {
                ui.Drag(5, 4, 25, 20);
                ui.Type("toolStripTextBoxRoundR", "8");
                ui.Click("roundRectangleCustomToolStripMenuItem");
                // The centre and the middles of the edges are set. With radius 8, the corners keep
                // 128.
                Assert.Equal(0, ui.Alpha(15, 12));
                Assert.Equal(0, ui.Alpha(15, 4));
                Assert.Equal(0, ui.Alpha(5, 12));
                Assert.Equal(128, ui.Alpha(5, 4));
                Assert.Equal(128, ui.Alpha(25, 20));
                Assert.Equal(128, ui.Alpha(30, 12));
            }
        }

        [Fact]
        public void BlurStrongAndWeakAverageTheAlphaAroundAPixel()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Png("step.png", 40, 30, (x, y) => Color.FromArgb(x < 20 ? 0 : 255, 100, 150, 200)));
                ui.Drag(10, 5, 30, 25);
                ui.Key(Keys.OemOpenBrackets);
                // Four of the six pixels lie at x >= 20 or on row 14 over it and are 255, and two
                // are 0: 4 × 255 / 6 = 170.
                Assert.Equal(170, ui.Alpha(20, 15));  // self, left, up, up-left, right, down
                // (35,15) is outside the range, so the blur does not reach it.
                Assert.Equal(255, ui.Alpha(35, 15));
                ui.Key(Keys.D0);
                ui.Drag(10, 5, 30, 25);
                ui.Click("blurWeakToolStripMenuItem");
                // Four of the five weights are 255: 4 × 255 / 5 = 204.
                Assert.Equal(204, ui.Alpha(20, 15));  // self twice, up-left, right, down
            }
        }

        [Fact]
        public void MaskImageIsStretchedIntoTheRange()
        {
            using (var ui = Half())
            {
                string mask = ui.Png("mask.bmp", 2, 1, (x, y) => x == 0 ? Color.Black : Color.White);
                ui.Type("toolStripTextBoxMask", mask);
                ui.Drag(10, 5, 29, 14);
                ui.Key(Keys.Z);
                // The 2x1 mask is stretched over x 10 to 29. Its black left half sets alpha 255
                // and its white right half sets 0. Row 20 is below the range.
                Assert.Equal(255, ui.Alpha(12, 10));
                Assert.Equal(0, ui.Alpha(27, 10));
                Assert.Equal(128, ui.Alpha(12, 20));
            }
        }

        [Fact]
        public void AddModeAddsToTheAlphaAndAntiAliasesTheEllipseEdge()
        {
            using (var ui = Half())
            {
                ui.Key(Keys.OemPeriod);
                ui.Key(Keys.K);                       // +20 %
                ui.Drag(2, 2, 10, 10);
                ui.Key(Keys.X);
                // In add mode, +20 % adds 51 (0.2 × 255) to 128.
                Assert.Equal(128 + 51, ui.Alpha(5, 5));
                Assert.Equal(128, ui.Alpha(12, 5));

                Assert.True(ui.Get<bool>("antialias"));
                ui.Key(Keys.F);                       // -100 %
                ui.Drag(0, 0, 39, 29);
                ui.Key(Keys.D);
                // -100 % subtracts all alpha in the middle of the ellipse. Anti-aliasing makes
                // some edge pixels lose only part of it.
                Assert.Equal(0, ui.Alpha(20, 15));
                int partial = 0;
                for (int x = 0; x < 40; x++)
                    for (int y = 0; y < 30; y++)
                        if (ui.Alpha(x, y) > 0 && ui.Alpha(x, y) < 128) partial++;
                Assert.True(partial >= 4, "edge pixels partly subtracted: " + partial);
                // The corner lies outside the ellipse, so it keeps 128.
                Assert.Equal(128, ui.Alpha(0, 0));
            }
        }

        [Fact]
        public void NoRangeSelectedLeavesTheImage()
        {
            using (var ui = Half())
            {
                Image before = ui.Image;
                ui.Key(Keys.X);
                ui.Key(Keys.OemOpenBrackets);
                ui.Click("roundRectangleCustomToolStripMenuItem");
                // With no range dragged, the rectangle, blur and rounded rectangle commands leave
                // the image object untouched.
                Assert.Same(before, ui.Image);
                Assert.Equal(128, ui.Alpha(0, 0));
            }
        }
    }
}

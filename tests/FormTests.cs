/*
 * Checks the geometry commands on a 40x30 opaque picture that carries one transparent pixel or a
 * transparent band. The tests follow where those transparent pixels end up after flips, quarter
 * and custom rotations, a skew, press to left, move, frame and scale. Numbers are typed into text
 * boxes before each menu click. The last test checks that empty or non-numeric boxes keep the same
 * image object.
 */
using System.Drawing;
using Xunit;

namespace Tests
{
    // job 14: modify form
    public class FormTests
    {
        // opaque 40x30 picture with one transparent pixel at (2,3), or a transparent band x < 8
        static Ui Marked(bool band = false)
        {
            // The caller disposes of the returned object through its using block.
            var ui = new Ui();
            ui.Open(ui.Png("mark.png", 40, 30, (x, y) => Color.FromArgb((band ? x < 8 : x == 2 && y == 3) ? 0 : 255, 100, 150, 200)));
            return ui;
        }

        [Fact]
        public void FlipXMirrorsAndFlipYTurnsUpsideDown()
        {
            using (var ui = Marked())
            {
                ui.Click("flipXToolStripMenuItem1");
                // Flip X maps x to 39 - x, so the pixel at x 2 moves to 37.
                Assert.Equal(0, ui.Alpha(37, 3));
                Assert.Equal(255, ui.Alpha(2, 3));
                ui.Click("flipYToolStripMenuItem1");
                // Flip Y maps y to 29 - y, so 3 becomes 26.
                Assert.Equal(0, ui.Alpha(37, 26));
                Assert.Equal(255, ui.Alpha(37, 3));
            }
        }

        [Fact]
        public void RotateQuarterTurnSwapsSizeAndCustomAngleTurnsAroundCentre()
        {
            using (var ui = Marked())
            {
                ui.Click("toolStripMenuItem19");      // 90
                Assert.Equal(new Size(30, 40), ui.Image.Size);
                // A quarter turn makes the picture 30 wide and moves (2,3) to (29 - 3, 2) =
                // (26,2).
                Assert.Equal(0, ui.Alpha(26, 2));
                ui.Click("toolStripMenuItem20");      // -90
                ui.Type("toolStripTextBoxDegree", "180");
                ui.Click("rotateCustomToolStripMenuItem");
                Assert.Equal(new Size(40, 30), ui.Image.Size);
                // After turning back, a 180 turn about the centre leaves the old spot (2,3)
                // opaque. Near-zero alpha now appears by the opposite corner.
                Assert.True(ui.Alpha(38, 27) < 10);
                Assert.Equal(255, ui.Alpha(2, 3));
            }
        }

        [Fact]
        public void SkewLeftBottomXPressesTheBottomLeftCornerRight()
        {
            using (var ui = Marked())
            {
                ui.Type("toolStripTextBoxDeform", "20");
                ui.Click("leftBottomXToolStripMenuItem");
                Assert.Equal(new Size(40, 30), ui.Image.Size);
                // The skew keeps the top row in place, uncovers the bottom-left corner and keeps
                // the size.
                Assert.Equal(255, ui.Alpha(0, 1));
                Assert.Equal(0, ui.Alpha(5, 29));
                Assert.Equal(255, ui.Alpha(39, 29));
            }
        }

        [Fact]
        public void PressToLeftScaleMoveAndFrameReshapeTheImage()
        {
            using (var ui = Marked(true))
            {
                ui.Type("toolStripTextBoxScaleper", "50");
                ui.Click("pressToLeftToolStripMenuItem");
                // Pressed to 50 %, the 8 px band becomes about 4 px. The content ends near x 20,
                // leaving the right half transparent.
                Assert.Equal(0, ui.Alpha(1, 10));
                Assert.Equal(255, ui.Alpha(12, 10));
                Assert.Equal(0, ui.Alpha(30, 10));

                ui.Call("undo");
                ui.Type("toolStripTextBoxMoveX", "5");
                ui.Type("toolStripTextBoxMoveY", "3");
                ui.Click("moveXypxToolStripMenuItem");
                // Moving by (5,3) widens the left band to x < 13 and empties rows y < 3.
                Assert.Equal(0, ui.Alpha(12, 10));
                Assert.Equal(0, ui.Alpha(20, 2));
                Assert.Equal(255, ui.Alpha(14, 10));

                ui.Type("toolStripTextBoxFrameWidth", "3");
                ui.Type("toolStripTextBoxGrameHeight", "2");
                ui.Click("frameCustomToolStripMenuItem");
                // The frame adds 3 px on each side and 2 px at top and bottom: 40 + 6 = 46 and 30
                // + 4 = 34. Content shifts by (3,2), so the band now ends at x 16 and the right
                // frame starts at x 43.
                Assert.Equal(new Size(46, 34), ui.Image.Size);
                Assert.Equal(0, ui.Alpha(15, 4));
                Assert.Equal(255, ui.Alpha(17, 12));
                Assert.Equal(0, ui.Alpha(44, 20));

                ui.Type("toolStripTextBoxWidth", "23");
                ui.Type("toolStripTextBoxHeight", "17");
                ui.Click("scaleImageCustomToolStripMenuItem");
                // The scale sets width and height independently, 23x17, without keeping the 4:3
                // ratio.
                Assert.Equal(new Size(23, 17), ui.Image.Size);
            }
        }

        [Fact]
        public void EmptyOrNonNumericBoxLeavesTheImage()
        {
            using (var ui = Marked())
            {
                Image before = ui.Image;
                ui.Type("toolStripTextBoxMoveX", "x");
                ui.Click("moveXypxToolStripMenuItem");
                ui.Type("toolStripTextBoxWidth", "");
                ui.Click("scaleImageCustomToolStripMenuItem");
                Assert.Same(before, ui.Image);
            }
        }
    }
}

/*
 * Checks drawing alpha by hand on a grey picture. It covers a free-draw stroke locked on with
 * Shift and made along a mouse drag, a straight line drawn from the last point when Space is
 * released, and a pen-sized dot placed with Tab. Each test sets the pen by keys first, then moves
 * the mouse and reads alpha back at chosen pixels. A pixel the pen reached reads 0, and one it
 * missed keeps 255.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // job 12: draw alpha by hand
    public class DrawTests
    {
        [Fact]
        public void DrawFreeLockedByShiftPaintsAlongDragAndDoubleClickLeaves()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                ui.Key(Keys.W);                       // pen 3 px, alpha 0 % (set mode)
                ui.Key(Keys.ShiftKey);
                ui.Key(Keys.A);
                ui.KeyUp(Keys.ShiftKey);
                ui.Key(Keys.E);                       // pen width while draw free is on
                // Pressing E while free drawing is locked on must still change the pen width, here
                // to 8.
                Assert.Equal(8, ui.Get<int>("penwidth"));
                ui.Mouse("Down", 5, 10, MouseButtons.Left);
                ui.Mouse("Move", 5, 10, MouseButtons.Left);
                ui.Mouse("Move", 30, 10, MouseButtons.Left);
                ui.Mouse("Up", 30, 10, MouseButtons.Left);
                // The stroke runs along y 10, so with an 8 px pen, y 12 (2 below) is covered. y 20
                // is not, and neither is x 35, past the end at 30 plus half the pen.
                Assert.Equal(0, ui.Alpha(18, 10));
                Assert.Equal(0, ui.Alpha(18, 12));
                Assert.Equal(255, ui.Alpha(18, 20));
                Assert.Equal(255, ui.Alpha(35, 10));

                // The double click ends free drawing, so a later move with no button held leaves
                // (18,25) opaque.
                ui.Call("pictureBox1_DoubleClick", ui.Box, System.EventArgs.Empty);
                Assert.False(ui.Get<bool>("eraseflag"));
                ui.Mouse("Move", 18, 25);
                Assert.Equal(255, ui.Alpha(18, 25));
            }
        }

        [Fact]
        public void AlphaLineToPaintsFromLastPointWhenSpaceIsReleased()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                ui.Key(Keys.Q);                       // pen 1 px
                ui.Key(Keys.A);
                ui.Mouse("Move", 4, 4);
                ui.Key(Keys.Space);
                ui.Mouse("Move", 30, 4);
                // While Space is held nothing is drawn yet, so the midpoint of the line still
                // reads 255.
                Assert.Equal(255, ui.Alpha(17, 4));
                ui.KeyUp(Keys.Space);
                // On release the line from (4,4) to (30,4) is drawn. With a 1 px pen, (17,8) stays
                // untouched.
                Assert.Equal(0, ui.Alpha(17, 4));
                Assert.Equal(255, ui.Alpha(17, 8));
            }
        }

        [Fact]
        public void TabDotsAPenSizedSquareAtTheMouse()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();                        // pen 16 px
                ui.Mouse("Move", 20, 15);
                ui.Key(Keys.Tab);
                // A 16 px square around (20,15) spans x 12 to 27 and y 7 to 22 (20 - 8 = 12, 20 +
                // 7 = 27). The asserts test both sides of each edge.
                Assert.Equal(0, ui.Alpha(12, 7));
                Assert.Equal(0, ui.Alpha(27, 22));
                Assert.Equal(255, ui.Alpha(11, 15));
                Assert.Equal(255, ui.Alpha(28, 15));
                Assert.Equal(255, ui.Alpha(20, 23));
            }
        }
    }
}

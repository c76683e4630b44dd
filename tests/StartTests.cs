/*
 * Checks what Form1 shows right after it opens an image the way it opens one named on the command
 * line: the bitmap's size, its colours and alpha, the window title, and the turning of a JPEG that
 * carries an Exif orientation tag. Every image is generated into the shared Ui folder, which Ui
 * empties on dispose.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void ImageNamedOnCommandLineIsShownWithTitle()
        {
            using (var ui = new Ui())
            {
                // Columns 0 to 19 get alpha 255 and the others alpha 80, so the checks at (5,5)
                // and (30,5) show that both alpha values survive loading.
                string path = ui.Open(ui.Png("pic.png", 40, 30, (x, y) => Color.FromArgb(x < 20 ? 255 : 80, 10, 20, 30)));
                Assert.Equal(40, ui.Image.Width);
                Assert.Equal(30, ui.Image.Height);
                Assert.Equal(Color.FromArgb(255, 10, 20, 30), ui.Image.GetPixel(5, 5));
                Assert.Equal(80, ui.Alpha(30, 5));
                // The expected title is the file name, two spaces, width x height, one space, then
                // the folder.
                Assert.Equal("pic.png  40x30 " + Path.GetDirectoryName(path), ui.Form.Text);
            }
        }

        [Fact]
        public void ExifOrientationSixIsTurnedClockwiseWhenOpened()
        {
            using (var ui = new Ui())
            {
                string bmp = ui.Png("dark-left.bmp", 40, 30, (x, y) => x < 20 ? Color.Black : Color.White);
                string jpg = Path.Combine(ui.Dir, "turned.jpg");
                // GDI+ writes a plain JPEG of the dark-left bitmap, with no orientation data yet.
                using (var img = Image.FromFile(bmp)) img.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] data = File.ReadAllBytes(jpg);
                // APP1 Exif segment after SOI: little-endian TIFF, one IFD entry, orientation (0x0112) SHORT = 6
                byte[] app1 = { 0xFF, 0xE1, 0x00, 0x22, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0,
                    (byte)'I', (byte)'I', 0x2A, 0, 8, 0, 0, 0, 1, 0, 0x12, 0x01, 3, 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0, 0 };
                // The file is rewritten with the segment spliced in right after the two-byte start
                // marker, ahead of everything GDI+ wrote.
                using (var f = File.Create(jpg))
                {
                    f.Write(data, 0, 2);
                    f.Write(app1, 0, app1.Length);
                    f.Write(data, 2, data.Length - 2);
                }
                ui.Open(jpg);
                // Orientation 6 swaps the sides, so 40x30 becomes 30x40 and the dark left columns
                // become the top rows. The 60 and 200 limits leave room for JPEG loss.
                Assert.Equal(new Size(30, 40), ui.Image.Size);
                Assert.True(ui.Image.GetPixel(15, 5).R < 60);
                Assert.True(ui.Image.GetPixel(15, 35).R > 200);
            }
        }
    }
}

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
                string path = ui.Open(ui.Png("pic.png", 40, 30, (x, y) => Color.FromArgb(x < 20 ? 255 : 80, 10, 20, 30)));
                Assert.Equal(40, ui.Image.Width);
                Assert.Equal(30, ui.Image.Height);
                Assert.Equal(Color.FromArgb(255, 10, 20, 30), ui.Image.GetPixel(5, 5));
                Assert.Equal(80, ui.Alpha(30, 5));
                Assert.Equal("pic.png  40x30 " + Path.GetDirectoryName(path), ui.Form.Text);
            }
        }
    }
}

/*
 * Checks opening, saving and the edit history. Files are opened through the dialog and by drag and
 * drop, then reloaded, created blank, saved in the format chosen by the extension, saved as an
 * alpha mask, and stepped through with undo and redo. Test pictures are first written as PNG files
 * under ui.Dir. Results are read from the image size, the window title, pixels of the shown image,
 * or pixels of the written file.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // jobs 2 to 7: open, drop, reload, new, save, undo and redo
    public class FileTests
    {
        /// <summary>
        /// An opaque colour that fills test pictures, so a reload can be compared pixel for pixel.
        /// </summary>
        static Color Grey = Color.FromArgb(255, 100, 150, 200);

        /// <summary>
        /// Reads one pixel from a file on disk and disposes the bitmap straight away, releasing the
        /// file before the next save to the same path.
        /// </summary>
        static Color Read(string path, int x, int y)
        {
            using (var bmp = new Bitmap(path)) return bmp.GetPixel(x, y);
        }

        [Fact]
        public void OpenFileThroughTheDialog()
        {
            using (var ui = new Ui())
            {
                string path = ui.Png("other.png", 12, 9, (x, y) => Grey);
                ui.Modal(() => ui.Click("openFileFToolStripMenuItem"), f => Ui.AnswerFile(f, path));
                Assert.Equal(new Size(12, 9), ui.Image.Size);
                // The title starts with the file name, two spaces and the size as width x height.
                Assert.StartsWith("other.png  12x9", ui.Form.Text);
            }
        }

        [Fact]
        public void DropOpensOneExistingFileOnly()
        {
            using (var ui = new Ui())
            {
                string a = ui.Png("a.png", 12, 9, (x, y) => Grey);
                string b = ui.Png("b.png", 7, 5, (x, y) => Grey);
                var enter = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { a, Path.Combine(ui.Dir, "none.png") }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                ui.Call("Form1_DragEnter", ui.Form, enter);
                // One of the two entered paths does not exist, so DragEnter offers no effect.
                Assert.Equal(DragDropEffects.None, enter.Effect);

                ui.Call("Form1_DragDrop", ui.Form, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { a, b }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                // Two existing files dropped at once open nothing, and Image stays null.
                Assert.Null(ui.Image);

                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { a }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                ui.Call("Form1_DragEnter", ui.Form, drop);
                // A single existing file is accepted as a copy, and dropping it opens it.
                Assert.Equal(DragDropEffects.Copy, drop.Effect);
                ui.Call("Form1_DragDrop", ui.Form, drop);
                Assert.Equal(new Size(12, 9), ui.Image.Size);
            }
        }

        [Fact]
        public void ReloadDropsEditsAndUndoRedoStepThroughThem()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                ui.Type("toolStripTextBoxFillA", "40");
                ui.Click("fillRgba0255ToolStripMenuItem");
                Assert.Equal(40, ui.Alpha(3, 3));
                // D0 steps back past the fill to 255, and OemMinus steps forward again to 40.
                ui.Key(Keys.D0);
                Assert.Equal(255, ui.Alpha(3, 3));
                ui.Key(Keys.OemMinus);
                Assert.Equal(40, ui.Alpha(3, 3));

                ui.Click("reload0ToolStripMenuItem");
                // Reload discards the filled and undone edits and shows the file's pixels again.
                Assert.Equal(Grey, ui.Image.GetPixel(3, 3));
            }
        }

        [Fact]
        public void NewBlankImageIsFilledWithTheFillBoxes()
        {
            using (var ui = new Ui())
            {
                ui.Key(Keys.OemQuestion);             // no image open: nothing to write or read
                ui.Click("reload0ToolStripMenuItem");
                Assert.Null(ui.Image);
                ui.Type("toolStripTextBoxNewWidth", "21");
                ui.Type("toolStripTextBoxNewHeight", "13");
                ui.Type("toolStripTextBoxFillR", "10");
                ui.Type("toolStripTextBoxFillG", "20");
                ui.Type("toolStripTextBoxFillB", "30");
                ui.Type("toolStripTextBoxFillA", "255");
                // The new image takes its size from the width and height boxes and its colour from
                // the four fill boxes. (20,12) is its last pixel.
                ui.Click("newWidthpxXHeightpxToolStripMenuItem");
                Assert.Equal(new Size(21, 13), ui.Image.Size);
                Assert.Equal(Color.FromArgb(255, 10, 20, 30), ui.Image.GetPixel(20, 12));

                Image before = ui.Image;
                ui.Type("toolStripTextBoxNewWidth", "wide");
                ui.Click("newWidthpxXHeightpxToolStripMenuItem");
                // A width that is not a number leaves the very same image object in place.
                Assert.Same(before, ui.Image);
            }
        }

        [Fact]
        public void SaveWritesTheFormatOfTheExtensionAndOverWriteKeepsIt()
        {
            using (var ui = new Ui())
            {
                // The left half is fully transparent and the right half is opaque red.
                ui.Open(ui.Png("half.png", 20, 10, (x, y) => x < 10 ? Color.FromArgb(0, 0, 0, 0) : Color.FromArgb(255, 200, 40, 40)));
                string png = Path.Combine(ui.Dir, "copy.png");
                ui.Modal(() => ui.Click("saveFileSToolStripMenuItem"), f => Ui.AnswerFile(f, png));
                // A PNG keeps the alpha, so the left half is written with alpha 0.
                Assert.Equal(0, Read(png, 2, 2).A);
                Assert.Equal(Color.FromArgb(255, 200, 40, 40), Read(png, 15, 2));
                // After saving, the title ends with the new name, the size and the folder.
                Assert.EndsWith("copy.png  20x10 " + ui.Dir, ui.Form.Text);

                string jpg = Path.Combine(ui.Dir, "flat.jpg");
                ui.Modal(() => ui.Click("saveFileSToolStripMenuItem"), f => Ui.AnswerFile(f, jpg));
                using (var img = Image.FromFile(jpg)) Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
                // JPEG has no alpha, so the transparent half is written close to white. The limits
                // leave room for lossy compression.
                Assert.True(Read(jpg, 2, 2).R > 240 && Read(jpg, 2, 2).B > 240);
                Assert.True(Read(jpg, 15, 2).R > 180 && Read(jpg, 15, 2).B < 70);

                ui.Click("inverseAlphaToolStripMenuItem");   // the red half becomes transparent
                // OemQuestion overwrites the last saved file, which is still a JPEG, so the now
                // transparent right half reads close to white.
                ui.Key(Keys.OemQuestion);
                using (var img = Image.FromFile(jpg)) Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
                Assert.True(Read(jpg, 15, 2).G > 240 && Read(jpg, 15, 2).B > 240);
            }
        }

        [Fact]
        public void SaveMaskFileWritesAlphaAsGrey()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Png("half.png", 20, 10, (x, y) => Color.FromArgb(x < 10 ? 55 : 255, 200, 40, 40)));
                string mask = Path.Combine(ui.Dir, "mask.png");
                ui.Modal(() => ui.Click("saveMaskFileToolStripMenuItem"), f => Ui.AnswerFile(f, mask));
                // The mask is written as 255 minus alpha in grey: alpha 55 gives grey 200, and
                // alpha 255 gives 0.
                Assert.Equal(Color.FromArgb(255, 200, 200, 200), Read(mask, 2, 2));
                Assert.Equal(Color.FromArgb(255, 0, 0, 0), Read(mask, 15, 2));
                // Saving the mask leaves the alpha of the shown image as it was.
                Assert.Equal(55, ui.Alpha(2, 2));
            }
        }
    }
}

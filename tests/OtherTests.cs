/*
 * Checks the background colour dialog, copying and pasting through the clipboard, the print
 * preview with a print to a PDF file, the version box and the help page. Modal dialogs are
 * answered from inside by reading dialog fields by name and clicking their controls. The print and
 * help checks wait for files made outside the test process.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // jobs 17 to 20: background colour, copy and paste, print, help
    public class OtherTests
    {
        static Color Blue = Color.FromArgb(255, 0, 0, 255);
        static Color Red = Color.FromArgb(255, 200, 40, 40);

        /// <summary>
        /// Pumps messages and polls up to 100 times, 100 ms apart, so about ten seconds at most. It
        /// returns quietly on timeout and leaves the failure to the following assert.
        /// </summary>
        static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); Thread.Sleep(100); }
        }

        [Fact]
        public void BackgroundColorIsTheColourDialogsChoice()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                Color chosen = Color.Empty;
                ui.Modal(() => ui.Click("backgroundColorToolStripMenuItem"), f =>
                {
                    // Picks the first swatch that is not white, so the chosen colour differs from
                    // a white default.
                    Control swatch = Ui.Find<Control>(f, c => c.GetType().Name == "SmallColorControl" && ((Color)Ui.Field(c, "internalcolor")).ToArgb() != Color.White.ToArgb());
                    chosen = (Color)Ui.Field(swatch, "internalcolor");
                    Ui.Raise(swatch, "OnClick", EventArgs.Empty);
                    Ui.Find<Button>(f, b => b.Text == "OK").PerformClick();
                });
                Assert.NotEqual(Color.Empty, chosen);
                // Compares ARGB values, because Color equality also compares names.
                Assert.Equal(chosen.ToArgb(), ui.Box.BackColor.ToArgb());
            }
        }

        [Fact]
        public void CopyImageRectangleWithBackgroundAndResizedThenPaste()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Png("c.png", 40, 30, (x, y) => Color.FromArgb(x < 20 ? 255 : 100, 100, 150, 200)));
                ui.Key(Keys.B);
                ui.Click("fillRgba0255ToolStripMenuItem");
                ui.Key(Keys.V);
                // B copies the picture and V pastes it back over the fill, restoring both the
                // colour and the alpha 100.
                Assert.Equal(Color.FromArgb(255, 100, 150, 200), ui.Image.GetPixel(5, 5));
                Assert.Equal(100, ui.Alpha(30, 5));

                ui.Drag(5, 4, 14, 11);
                ui.Key(Keys.C);
                ui.Key(Keys.V);
                // C copies only the dragged range, x 5 to 14 and y 4 to 13, so the pasted image is
                // 10x8.
                Assert.Equal(new Size(10, 8), ui.Image.Size);

                ui.Key(Keys.D0);
                ui.Click("copyImageWithBackgroundToolStripMenuItem");
                ui.Key(Keys.V);
                // Copying with the background puts the half-transparent pixels onto it, so they
                // come back opaque.
                Assert.Equal(255, ui.Alpha(30, 5));   // 100/255 of the colour on the pink background
                Assert.InRange(ui.Image.GetPixel(30, 5).R, 192, 196);

                ui.Key(Keys.D0);
                int w = (int)(ui.Scale * 40);
                ui.Key(Keys.N);
                ui.Key(Keys.V);
                // N copies the picture resized by ui.Scale, so the width is the scale times 40,
                // truncated.
                Assert.Equal(w, ui.Image.Width);
            }
        }

        [Fact]
        public void PasteInFrontInBackAndInTheRange()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Png("p.png", 40, 30, (x, y) => x < 20 ? Red : Color.FromArgb(0, 0, 0, 0)));
                ui.Key(Keys.B);
                // The clipboard now holds red in the left half. The current picture is blue in its
                // top half.
                string current = ui.Png("b.png", 40, 30, (x, y) => y < 15 ? Blue : Color.FromArgb(0, 0, 0, 0));

                ui.Open(current);
                ui.Click("pasteBlendToolStripMenuItem");           // in front
                Assert.Equal(Red, ui.Image.GetPixel(5, 5));
                Assert.Equal(Blue, ui.Image.GetPixel(30, 5));
                Assert.Equal(Red, ui.Image.GetPixel(5, 25));
                // Pasted in front, red covers blue. Blue shows where the copy is transparent, and
                // the part empty in both stays transparent.
                Assert.Equal(0, ui.Alpha(30, 25));

                ui.Open(current);
                ui.Click("pasteBlendInBackToolStripMenuItem");
                Assert.Equal(Blue, ui.Image.GetPixel(5, 5));
                Assert.Equal(Red, ui.Image.GetPixel(5, 25));

                ui.Open(current);
                ui.Drag(10, 10, 20, 20);
                ui.Click("pasteInRectangleFrontToolStripMenuItem");
                Assert.Equal(Red, ui.Image.GetPixel(12, 12));
                Assert.Equal(Red, ui.Image.GetPixel(19, 19));
                // The paste is limited to the dragged range, so (21,19) keeps the current
                // picture's transparency.
                Assert.Equal(0, ui.Alpha(21, 19));
                Assert.Equal(Blue, ui.Image.GetPixel(5, 5));

                ui.Open(current);
                ui.Drag(10, 0, 30, 20);
                ui.Click("pasteStretchInRectangleBackToolStripMenuItem");
                Assert.Equal(Blue, ui.Image.GetPixel(12, 5));      // behind the blue
                Assert.Equal(Red, ui.Image.GetPixel(12, 18));      // stretched red half
                // Stretched into x 10 to 30, the red half fills up to about x 20 and the
                // transparent half the rest. Behind blue, red shows only below row 15.
                Assert.Equal(0, ui.Alpha(25, 18));                 // stretched transparent half
                Assert.Equal(0, ui.Alpha(5, 18));                  // out of the range

                var rgb = new Bitmap(40, 30, PixelFormat.Format24bppRgb);   // a picture without alpha, as another program copies it
                using (var g = Graphics.FromImage(rgb)) g.Clear(Red);
                var png = new MemoryStream();
                rgb.Save(png, ImageFormat.Png);
                var data = new DataObject();
                data.SetData("PNG", false, png);
                Clipboard.SetDataObject(data, true);
                ui.Key(Keys.V);
                ui.Click("inverseAlphaToolStripMenuItem");
                // A 24-bit PNG on the clipboard is pasted as fully opaque, so inverse alpha gives
                // 0.
                Assert.Equal(0, ui.Alpha(5, 5));
            }
        }

        [Fact]
        public void PrintPreviewDrawsThePictureAndPrintsAPdf()
        {
            using (var ui = new Ui())
            {
                ui.OpenGrey();
                var papers = ui.Get<ToolStripComboBox>("toolStripComboBoxPaper");
                Assert.True(papers.Items.Count > 0);
                Assert.True(((PaperSize)papers.SelectedItem).Width > 0);
                ui.Type("toolStripTextBoxPrintMargin", "10");
                ui.Type("toolStripTextBoxPrintNum", "1");
                ui.Get<ToolStripComboBox>("toolStripComboBoxLandscape").SelectedIndex = 1;

                string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
                // Counts the files in the PDF folder of the user profile before printing, so the
                // new file can be detected.
                int before = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0;
                bool drawn = false;
                ui.Modal(() => ui.Click("printMarginCustomToolStripMenuItem"), f =>
                {
                    var preview = (PreviewPageInfo[])Ui.Field(Ui.Field(f, "print_preview"), "page_infos");
                    Assert.Single(preview);
                    var page = (Bitmap)preview[0].Image;
                    // Samples every 4th pixel of the preview page for the picture's grey colour.
                    for (int x = 0; x < page.Width && !drawn; x += 4)
                        for (int y = 0; y < page.Height && !drawn; y += 4)
                            drawn = page.GetPixel(x, y).ToArgb() == Color.FromArgb(255, 100, 150, 200).ToArgb();
                    // what the preview's print button does on Windows; Mono's button only writes "do print here",
                    // and its preview keeps its own controller on the document
                    PrintDocument doc = ((PrintPreviewDialog)f).Document;
                    doc.PrintController = new StandardPrintController();
                    doc.Print();
                    f.Close();
                });
                Assert.True(drawn, "the picture is on the preview page");
                Wait(() => Directory.Exists(pdfs) && Directory.GetFiles(pdfs).Length > before);
                // Exactly one new file must appear for the one page printed.
                Assert.Equal(before + 1, Directory.GetFiles(pdfs).Length);
            }
        }

        [Fact]
        public void VersionShowsProductAndHelpPageOpensItsUrl()
        {
            using (var ui = new Ui())
            {
                string text = null;
                ui.Modal(() => ui.Click("versionToolStripMenuItem"), f =>
                {
                    text = (string)Ui.Field(f, "msgbox_text");
                    Ui.Find<Button>(f, b => true).PerformClick();
                });
                // The message box text starts with the product name and version, then a line
                // break.
                Assert.StartsWith("PNG Alpha Picture Editor 1.1.1\n", text);

                string opened = Path.Combine(ui.Dir, "opened.txt");
                // A shell script named xdg-open is written into ui.Dir and put first on PATH. It
                // records its first argument in opened.txt instead of opening a page.
                File.WriteAllText(Path.Combine(ui.Dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(ui.Dir, "xdg-open")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", ui.Dir + ":" + path);
                try
                {
                    ui.Click("helpPageToolStripMenuItem");
                    Wait(() => File.Exists(opened));
                }
                finally
                {
                    // Restores PATH even if the click throws, so later tests see the normal search
                    // path.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                Assert.Equal("https://tools.example/pngalpha", File.ReadAllText(opened).Trim());
            }
        }
    }
}

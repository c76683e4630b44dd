/*
 * Menu and tool-strip handlers for an image editor whose working image is the Bitmap in
 * pictureBox1, mostly editing the alpha channel while keeping RGB. The pixel editors
 * (rounded-rectangle alpha, colour-distance alpha fill, refill and solid RGBA fill) follow one
 * pattern: restoreImage, validate the text-box input, backup, open a pixel session with
 * setpixelbegin, write pixels with getpixel/setpixel, close it with setpixelend, then Refresh.
 * They share form state: addmode and alpha choose between setting alpha outright or adding to the
 * existing alpha. gbx/gex/gby/gey bound the selection, and refillhash keeps the last fill's pixel
 * set so refill can apply it again. Printing sets up pdoc from tool-strip values, and PrintDraw
 * scales the image to the page.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace PNGAlphaPictureEditor
{
    /// <summary>
    /// PNG Alpha Picture Editor
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets the alpha of every pixel in the selection rectangle to the current alpha, except
        /// near the four corners, which are cut to circular arcs of radius r taken from
        /// toolStripTextBoxRoundR. For each corner pixel, distr is its squared distance from the
        /// arc centre minus r squared, so a negative value lies inside the arc. Example with r = 10
        /// and xf = yf = 0: pixel (0,0) gives 100 + 100 - 100 = 100 and is skipped; pixel (5,5)
        /// gives 25 + 25 - 100 = -50 and is written.
        /// </summary>
        private void roundrectangle()
        {
            // Runs before validation, so it happens even when the input is rejected and the method
            // returns early.
            restoreImage();

            // An empty radius field leaves the image unchanged.
            if (toolStripTextBoxRoundR.Text.Length == 0) return;
            int r = 0;
            try
            {
                // The text is parsed as a float and then truncated, so "3.7" gives a radius of 3.
                // A parse failure returns before any backup is taken.
                r = (int) float.Parse(toolStripTextBoxRoundR.Text);
            }
            catch (Exception) { return; }
            // A selection with zero width or height returns before backup, so no undo step is
            // recorded for it.
            if (gbx == gex || gby == gey) return;

            backup();


            try
            {
                // The anti-aliasing steps are fixed fractions of the current alpha: full, 70%, 40%
                // and 20%.
                float a = alpha;
                float b = alpha * 0.7f;
                float c = alpha * 0.4f;
                float d = alpha * 0.2f;

                Bitmap bmp = (Bitmap)pictureBox1.Image;
                if (bmp != null)
                {
                    try
                    {

                        int i, j;
                        int xf = Math.Min(gbx, gex);
                        int yf = Math.Min(gby, gey);
                        int xt = Math.Max(gbx, gex);
                        int yt = Math.Max(gby, gey);
                        // The squared radius is computed once so the corner test can compare
                        // squared distances without Math.Sqrt.
                        int r2 = r * r;
                        int distr = 0;
                        // The pixel session opened here must be matched by setpixelend after the
                        // loop, and every getpixel/setpixel call inside uses session 1.
                        setpixelbegin(1, bmp);
                        for (i = xf; i <= xt; i++)
                        {
                            for (j = yf; j <= yt; j++)
                            {
                                // a is reset for each pixel because the anti-aliasing branch may
                                // have lowered it for the previous pixel.
                                a = alpha;
                                // Only a pixel within r of both a vertical and a horizontal edge
                                // is a corner candidate. Every other pixel keeps full alpha and
                                // skips the distance test.
                                if (i - xf < r || xt - i < r)
                                {
                                    if (j - yf < r || yt - j < r)
                                    {
                                        // At least one of the four corner tests below always
                                        // matches inside this branch, so this -1 is always
                                        // replaced. When the rectangle is narrower or shorter than
                                        // 2r, more than one test can match, and the last matching
                                        // one decides distr.
                                        distr = -1;
                                        if (i - xf < r && j - yf < r)
                                        {
                                            distr = (i - xf - r) * (i - xf - r) + (j - yf - r) * (j - yf - r) - r2;
                                        }
                                        if (xt - i < r && j - yf < r)
                                        {
                                            distr = (xt - i - r) * (xt - i - r) + (j - yf - r) * (j - yf - r) - r2;
                                        }
                                        if (i - xf < r && yt - j < r)
                                        {
                                            distr = (i - xf - r) * (i - xf - r) + (yt - j - r) * (yt - j - r) - r2;
                                        }
                                        if (xt - i < r && yt - j < r)
                                        {
                                            distr = (xt - i - r) * (xt - i - r) + (yt - j - r) * (yt - j - r) - r2;
                                        }

                                        // Anti-aliasing only applies in add mode, where the
                                        // fainter edge values are added to the existing alpha.
                                        if (addmode == 1 && antialias == true)
                                        {
                                            // Bands of distr beyond the arc: 1..4 gets full alpha,
                                            // 5..8 gets 70%, 9..13 gets 40%, 14..16 gets 20%, and
                                            // anything above 16 is left untouched. Pixels on or
                                            // inside the arc (distr <= 0) get full alpha.
                                            if (distr > 16) continue;

                                            if (distr > 13) a = d;
                                            else if (distr > 8) a = c;
                                            else if (distr > 4) a = b;
                                            else a = alpha;
                                        }
                                        else
                                        {
                                            // Without anti-aliasing the edge is hard. Pixels
                                            // exactly on the arc (distr == 0) are still written.
                                            if (distr > 0) continue;
                                        }
                                    }

                                }

                                // The selection can extend past the image edges, so pixels outside
                                // the bitmap are skipped rather than written.
                                if (i >= 0 && i < pictureBox1.Image.Width && j >= 0 && j < pictureBox1.Image.Height)
                                {
                                    Color col0 = getpixel(1, i, j);

                                    // In set mode the pixel's alpha becomes a. In add mode a is
                                    // added to the existing alpha: for example, an existing 100
                                    // with a = 50 passes 150 to colrng.
                                    int setalpha = (int) a;

                                    if (addmode == 1)
                                    {
                                        setalpha = col0.A + (int)a;
                                    }

                                    // Only the alpha changes. R, G and B are copied from the
                                    // original pixel.
                                    Color col = Color.FromArgb(colrng(setalpha), col0.R, col0.G, col0.B);
                                    setpixel(1, i, j, col);

                                }

                            }
                        }
                        setpixelend(1);
                    }
                    catch (System.Exception) { }

                    pictureBox1.Refresh();
                }
            }

            catch (System.Exception)
            {
            }



        }
        private void maskCustomToolStripMenuItem_Click(object sender, EventArgs e)
        {

            mask();

        }

        private void roundRectangleCustomToolStripMenuItem_Click(object sender, EventArgs e)
        {

            roundrectangle();


        }


        /// <summary>
        /// Builds the page setup for pdoc from the tool strip (paper size, orientation, margin and
        /// copy count), hooks PrintDraw to render the page, and shows a modal print preview of
        /// pdoc.
        /// </summary>
        private void print()
        {
            if (pictureBox1.Image == null) return;


           
            // SelectedItem is cast straight to PaperSize, so the combo box has to be filled with
            // PaperSize objects.
            pdoc.DefaultPageSettings.PaperSize = (PaperSize)toolStripComboBoxPaper.SelectedItem;

            pdoc.DefaultPageSettings.Landscape = false;
            // Index 1 of the orientation combo box means landscape. Any other index prints
            // portrait.
            if (toolStripComboBoxLandscape.SelectedIndex == 1) pdoc.DefaultPageSettings.Landscape = true;

            //ページ設定
            int margin = 20;
            // The margin defaults to 20. Fractional input is truncated, and unparsable input keeps
            // 20. PrintDraw repeats this same parse, so both see the same value.
            if (toolStripTextBoxPrintMargin.Text.Length > 0)
            {
                try { margin = (int)float.Parse(toolStripTextBoxPrintMargin.Text); }
                catch (Exception) { }
            }

            short copynum = 1;
            if (toolStripTextBoxPrintNum.Text.Length > 0)
            {
                // The count is parsed as int and cast to short, because PrinterSettings.Copies is
                // a short. Invalid input leaves one copy.
                try { copynum = (short)int.Parse(toolStripTextBoxPrintNum.Text); }
                catch (Exception) { }
            }
            pdoc.PrinterSettings.Copies = copynum;

            //余白
            pdoc.DefaultPageSettings.Margins = new Margins(margin, margin, margin, margin);



            //印刷イベントハンドラ
            pdoc.PrintPage +=
                new PrintPageEventHandler(PrintDraw);


            //プレビューできる印刷ダイアログ
            using (PrintPreviewDialog ppd = new PrintPreviewDialog())
            {
                ppd.Document = pdoc;
                // contextMenuStrip2 acts as the dialog's owner window.
                ppd.ShowDialog(contextMenuStrip2);
            }
        }


        /// <summary>
        /// Draws a copy of the current image onto the page at the page's margin width, with height
        /// from the image's aspect ratio. The offsets and width adjustments differ between preview
        /// and real printing, and between portrait and landscape. Example for a portrait print with
        /// margin 20: left = top = 20/4 = 5, width = MarginBounds.Width + 10, and height =
        /// image.Height * ratio - 10. Integer division means margin 30 gives offsets of 7.
        /// </summary>
        private void PrintDraw(Object sender, PrintPageEventArgs e)
        {

            if (pictureBox1.Image == null) return;

            // The page draws from a clone, which is disposed at the end of the handler.
            var image = (Image)pictureBox1.Image.Clone();


            //余白
            int margin = 20;
            if (toolStripTextBoxPrintMargin.Text.Length > 0)
            {
                try { margin = (int)float.Parse(toolStripTextBoxPrintMargin.Text); }
                catch (Exception) { }
            }

            int left = 0, top = 0;
            double width = 0d, height = 0d;

            double ratio = 1d;

            // IsPreview is true while the PrintPreviewDialog renders the page, and false when the
            // document goes to a real printer.
            if (pdoc.PrintController.IsPreview == true)
            {
                if (pdoc.DefaultPageSettings.Landscape == true)
                {
                    // In landscape preview the margin is added back onto the printable width, and
                    // the top offset is the whole margin.
                    width = e.MarginBounds.Width + margin;

                    left = margin / 2;
                    top = margin / 1;

                    ratio = width / image.Width;
                    height = image.Height * ratio;
                }
                else
                {
                    // In portrait preview the width is the right edge of the margin area (X plus
                    // Width), so the image reaches from the left offset to the right margin.
                    width = (e.MarginBounds.Width + e.MarginBounds.X);

                    left =  margin / 2;
                    top = margin / 2;

                    ratio = width / image.Width;
                    height = image.Height * ratio;

                }


            }
            else
            {
                if (pdoc.DefaultPageSettings.Landscape == true)
                {
 

                    left = margin / 4;
                    top =   margin / 2;

                    width = e.MarginBounds.Width + margin / 4;
                    ratio = width / image.Width;
                    // For real printing the height is reduced by half the margin after scaling, so
                    // the drawn image is not exactly proportional.
                    height = image.Height * ratio - margin / 2;

                }
                else
                {


                    left = margin / 4;
                    top =   margin / 4;

                    width = e.MarginBounds.Width + margin / 2;
                    ratio = width / image.Width;

                    height = image.Height * ratio - margin / 2;
                }

            }

            e.Graphics.DrawImage(image, left, top, (int)width, (int)height);

            


            // Only one page is ever produced.
            e.HasMorePages = false;

            image.Dispose();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, printToolStripMenuItem);
        }

        private void printMarginCustomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            print();
        }

        private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backgroundcolor();
        }

        private void undoZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undo();
        }

        private void alphaLineToPToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The line-to state is toggled against the space-key flag. Only when spacekey is false
            // and eraseflag is set is toggledrawalpha called as well.
            setlineto(!spacekey);
            if (spacekey == false && eraseflag == true) toggledrawalpha();

            dropdownautoclose(0, null);

        }

        private void rotateToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void penAlphaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, penAlphaToolStripMenuItem1);
        }

        private void roundRectangleToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void maskToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void frameCustomToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Both size fields must be filled. Each value is parsed as a float and truncated, and
            // a negative width or height returns without calling createframe.
            if (toolStripTextBoxFrameWidth.Text.Length == 0 || toolStripTextBoxGrameHeight.Text.Length == 0)
                return;

            try
            {
                int w = (int)float.Parse(toolStripTextBoxFrameWidth.Text);
                // Zero is accepted. Only negative values are rejected.
                if (w < 0) return;
                int h = (int)float.Parse(toolStripTextBoxGrameHeight.Text);
                if (h < 0) return;
                createframe(w, h);
            }
            catch (Exception) { }

        }

        private void createFrameToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void scaleImageCustomToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Both fields are parsed with int.Parse, so a fractional entry like "12.5" throws and
            // the exception is swallowed, leaving the image unchanged.
            if (pictureBox1.Image != null &&
                            toolStripTextBoxWidth.Text.Length > 0 &&
                            toolStripTextBoxHeight.Text.Length > 0
                        )
            {
                try
                {
                    int width = int.Parse(toolStripTextBoxWidth.Text);
                    int height = int.Parse(toolStripTextBoxHeight.Text);
                    // The scaled image replaces the picture. The calls after it run in this order:
                    // repaint, then culscale, ajustboader, showStatus and setTitle, all on the new
                    // image.
                    pictureBox1.Image = scaleimage(pictureBox1.Image, width, height);
                    pictureBox1.Refresh();
                    culscale();
                    ajustboader();
                    showStatus();
                    setTitle();
                }
                catch (Exception) { }
            }
        }

        private void scaleImageToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void flipXToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // Passes code 1 to rotate. The Y-flip and the three numbered items below pass codes 2
            // to 5.
            rotate(1);
        }

        private void flipYToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            rotate(2);
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            rotate(3);
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            rotate(4);
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            rotate(5);
        }

        private void leftTopXToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Each corner item passes its own code to deform: 1 and 2 for left-top X/Y, 3 and 4
            // for right-top, 5 and 6 for left-bottom, 7 and 8 for right-bottom.
            deform(1);


        }

        private void leftTopYToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(2);


        }

        private void rightTopXToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(3);
        }

        private void rightTopYToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(4);
        }

        private void leftBottomXToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(5);
        }

        private void leftBottomYToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(6);
        }

        private void rightBottomXToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(7);
        }

        private void rightBottomYToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deform(8);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Fixed rotation steps: +0.5 and +3 degrees here and in the next handler, and -0.5 and
            // -3 in the two after it.
            rotatedegree(0.5f);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            rotatedegree(3f);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            rotatedegree(-0.5f);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            rotatedegree(-3f);
        }

        private void rotateCustomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStripTextBoxDegree.Text.Length > 0)
            {
                try
                {
                    // The text is parsed as a float, so fractional degrees pass through. Invalid
                    // text is ignored.
                    float deg = float.Parse(toolStripTextBoxDegree.Text);
                    rotatedegree(deg);
                }
                catch (Exception) { }
            }
        }

        private void inverseAlphaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // restoreImage runs before the null check, so it runs even when there is no image.
            restoreImage();
            if (pictureBox1.Image == null) return;
            pictureBox1.Image = inversealpha(pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
            pictureBox1.Refresh();

        }


        /// <summary>
        /// The brightness and contrast handlers differ only in the mode code passed to
        /// brightnesscontrast: 33, 3, 11, 12 and 13 for the brightness items, and 2, 4, 21, 22 and
        /// 23 for the contrast items. Each parses the value first, so invalid text leaves the image
        /// as it was and restoreImage is not called.
        /// </summary>
        private void brightnessCustomToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxBrightness.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxBrightness.Text);

                    restoreImage();

                    // The returned image replaces pictureBox1.Image.
                    pictureBox1.Image = brightnesscontrast(33, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }



        private void brightnessAlphaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxBrightness.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxBrightness.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(3, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void brightnessRToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxBrightness.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxBrightness.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(11, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void brightnessGToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxBrightness.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxBrightness.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(12, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void brightnessBToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxBrightness.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxBrightness.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(13, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void contrastCustomToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxContrast.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxContrast.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(2, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void contrastAlphaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxContrast.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxContrast.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(4, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void contrastRToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxContrast.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxContrast.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(21, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void contrastGToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxContrast.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxContrast.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(22, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }
        }

        private void contrastBToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxContrast.Text.Length > 0)
            {
                try
                {
                    float pers = float.Parse(toolStripTextBoxContrast.Text);

                    restoreImage();

                    pictureBox1.Image = brightnesscontrast(23, pers, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception) { }
            }

        }



        /// <summary>
        /// Reads two x positions and two percentages and passes them to gradationx. Each percentage
        /// is scaled to 0..255: 50 becomes 0.5 * 255 = 127.5, truncated to 127.
        /// </summary>
        private void gradationXToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null &&
                toolStripTextBoxPointx1.Text.Length > 0 &&
                toolStripTextBoxPointx2.Text.Length > 0 &&
                toolStripTextBoxPerx1.Text.Length > 0 &&
                toolStripTextBoxPerx2.Text.Length > 0
                )
            {
                try
                {
                    // restoreImage runs before parsing. If a later parse fails, the restore has
                    // still happened but no backup is taken.
                    restoreImage();

                    int x1 = (int) float.Parse(toolStripTextBoxPointx1.Text);
                    int x2 = (int) float.Parse(toolStripTextBoxPointx2.Text);

                    int p1 = (int)((float.Parse(toolStripTextBoxPerx1.Text) * 0.01) * 255);
                    int p2 = (int)((float.Parse(toolStripTextBoxPerx2.Text) * 0.01) * 255);

                    backup();
                    pictureBox1.Image = gradationx(pictureBox1.Image, x1, x2, p1, p2);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Same as the X gradation, but reads the y fields and calls gradationy.
        /// </summary>
        private void gradationAlphaYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null &&
                 toolStripTextBoxPointy1.Text.Length > 0 &&
                 toolStripTextBoxPointy2.Text.Length > 0 &&
                 toolStripTextBoxPery1.Text.Length > 0 &&
                 toolStripTextBoxPery2.Text.Length > 0
                 )
            {
                try
                {
                    restoreImage();

                    int y1 = (int) float.Parse(toolStripTextBoxPointy1.Text);
                    int y2 = (int) float.Parse(toolStripTextBoxPointy2.Text);

                    int p1 = (int)((float.Parse(toolStripTextBoxPery1.Text) * 0.01) * 255);
                    int p2 = (int)((float.Parse(toolStripTextBoxPery2.Text) * 0.01) * 255);

                    backup();
                    pictureBox1.Image = gradationy(pictureBox1.Image, y1, y2, p1, p2);

                }
                catch (Exception) { }
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, copyToolStripMenuItem);
        }

        private void openFileFToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            openfile();
        }

        private void saveFileSToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null) return;
            // savefile gets a clone, so the picture box keeps its own image object.
            savefile((Image)pictureBox1.Image.Clone());
        }

        private void reload0ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            reload();

        }


        /// <summary>
        /// Reads the add mode from the combo box and updates the six alpha preset labels, then
        /// re-applies the checked preset through checkalpha. Index 1 labels them as relative steps
        /// and enables anti-aliasing. Index 0 labels them as absolute percentages and disables
        /// anti-aliasing.
        /// </summary>
        private void setadd()
        {

            addmode = toolStripComboBoxAdd.SelectedIndex;
            if (addmode == 1)
            {
                hToolStripMenuItem.Text = "-100% (&F)";
                jToolStripMenuItem.Text = "-20% (&G)";
                kToolStripMenuItem.Text = "-5% (&H)";
                mToolStripMenuItem.Text = "+5% (&J)";
                nToolStripMenuItem.Text = "+20% (&K)";
                bToolStripMenuItem.Text = "+100% (&L)";

                antiAliasingPToolStripMenuItem.Enabled = true;
            }
            if (addmode == 0)
            {
                hToolStripMenuItem.Text = "0% (&F)";
                jToolStripMenuItem.Text = "20% (&G)";
                kToolStripMenuItem.Text = "40% (&H)";
                mToolStripMenuItem.Text = "60% (&J)";
                nToolStripMenuItem.Text = "80% (&K)";
                bToolStripMenuItem.Text = "100% (&L)";

                antiAliasingPToolStripMenuItem.Enabled = false;

                try
                {
                    if (toolStripTextBoxAlpha.Text.Length > 0)
                    {
                        try
                        {
                            // In absolute mode the typed alpha is truncated to int and made
                            // non-negative: -30 becomes 30, and the text box is rewritten with the
                            // corrected value.
                            alpha = (int)float.Parse(toolStripTextBoxAlpha.Text);
                            if (alpha < 0) alpha = -alpha;
                            toolStripTextBoxAlpha.Text = alpha.ToString();
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception) { }
            }



            // 99 is passed when no preset is checked. If several were checked, the last test that
            // matches decides the code.
            int select = 99;
            if (hToolStripMenuItem.Checked == true) select = 1;
            if (jToolStripMenuItem.Checked == true) select = 2;
            if (kToolStripMenuItem.Checked == true) select = 3;
            if (mToolStripMenuItem.Checked == true) select = 4;
            if (nToolStripMenuItem.Checked == true) select = 5;
            if (bToolStripMenuItem.Checked == true) select = 6;
            checkalpha(select);

        }


        private void toolStripComboBoxAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            setadd();
            dropdownautoclose(0, null);
        }

        /// <summary>
        /// Recursive four-neighbour flood fill that collects pixels whose colour is within distc of
        /// col, inside the box xs..xe, ys..ye. Each accepted pixel is stored with distc - dist, so
        /// closer colours get larger values. Recursion stops at depth 100: the pixel there goes
        /// into hash100 instead, and fillsnake restarts from those pixels.
        /// </summary>
        private void snake(bool soft, bool culalpha, int level, ref Dictionary<Point, int> hash, int x, int y, Color col, int distc, int xs, int ys, int xe, int ye)
        {
            try
            {
                if (x < xs || y < ys || x > xe || y > ye) return;

                Color col2 = getpixel(1, x, y);

                // Squared RGB distance. Example: (200,100,50) against (190,100,60) gives 100 + 0 +
                // 100 = 200.
                int dist = (col.R - col2.R) * (col.R - col2.R) + (col.G - col2.G) * (col.G - col2.G) + (col.B - col2.B) * (col.B - col2.B);
                if (culalpha == true)
                {
                    // With the alpha option on, the alpha difference is added, so pixels that
                    // match only in colour can fail the test.
                    dist = dist + (col.A - col2.A) * (col.A - col2.A);
                }
                // A pixel outside the tolerance is neither stored nor used to spread the fill, so
                // the fill stops at colour borders.
                if (dist > distc) return;


                var b = new Point(x, y);
                if (level == 100)
                {
                    // A depth-100 pixel is recorded only in hash100 and this call does not add it
                    // to hash. It can be reached again when fillsnake restarts from its
                    // neighbours.
                    if (hash100.ContainsKey(b) == false)
                        hash100.Add(b, distc - dist);
                    return;
                }

                // Only the first value stored for a point is kept, so a pixel reached twice keeps
                // its original closeness.
                if (hash.ContainsKey(b) == false)
                    hash.Add(b, distc - dist);

                Point[] dl = new Point[]{
                        new Point(x - 1, y),
                        new Point(x + 1, y),
                        new Point(x, y - 1),
                        new Point(x, y + 1) };
                foreach (var p in dl)
                {
                    // Neighbours already in hash are skipped, which keeps the recursion from
                    // revisiting pixels.
                    if (hash.ContainsKey(p) == false)
                        snake(soft, culalpha, (level + 1), ref hash, p.X, p.Y, col, distc, xs, ys, xe, ye);
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Writes a new alpha to every pixel in refillhash that lies inside the image, keeping its
        /// RGB. The caller must already have opened pixel session 1, as fillsnake and refill do.
        /// </summary>
        private void fillhash(Boolean soft, int distc)
        {
            foreach (Point p in refillhash.Keys)
            {
                if (p.X >= 0 && p.Y >= 0 && p.X < pictureBox1.Image.Width && p.Y < pictureBox1.Image.Height)
                {
                    Color col = getpixel(1, p.X, p.Y);
                    int alp = alpha;
                    // In add mode the current alpha is added to the pixel's own alpha instead of
                    // replacing it.
                    if (addmode == 1)
                    {
                        alp = col.A + alpha;
                    }
                    if (soft == true && distc > 0)
                    {
                        int val = refillhash[p];
                        // Soft mode adds (1 - sqrt(val / distc)) * 255. A pixel that matched
                        // exactly has val = distc and gets nothing extra, while one at the
                        // tolerance limit has val = 0 and gets 255 extra. The distc > 0 test
                        // avoids dividing by zero.
                        alp = (int)(alp + ((1 - Math.Sqrt(val / (double)distc)) * 255));
                    }
                    Color col2 = Color.FromArgb(colrng(alp), col.R, col.G, col.B);
                    setpixel(1, p.X, p.Y, col2);
                }
            }

           
        }

        /// <summary>
        /// Turns the fill-tolerance percentage into a squared colour-distance threshold. Example:
        /// 20 gives 0.2 * 255 = 51, so the threshold is 2601. Empty or invalid text gives 0, which
        /// matches only identical colours.
        /// </summary>
        private int getdist()
        {
            double rate = 0;
            if (toolStripTextBoxFill.Text.Length > 0)
            {
                try
                {
                    rate = float.Parse(toolStripTextBoxFill.Text);
                }
                catch (Exception) { }

            }
            

           int distc = (int)((double)rate * 0.01 * 255);
           return (distc * distc);
        }

        /// <summary>
        /// Fills alpha from the pixel under the mouse. It collects matching pixels either across
        /// the whole range or by connected flood, stores them in refillhash and writes them through
        /// fillhash. The range is the selection box when boxflag is 3, and otherwise the whole
        /// image.
        /// </summary>
        private void fillsnake()
        {
            bool culalpha = takeAcountOfAlphaToolStripMenuItem.Checked;
            bool soft = softSelectToolStripMenuItem.Checked;

            bool inview = false;
            int x0 = 0, y0 = 0, x1 = 0, y1 = 0;
            if (boxflag == 3)
            {
                inview = true;
                x0 = Math.Min(gbx, gex);
                x1 = Math.Max(gbx, gex);
                y0 = Math.Min(gby, gey);
                y1 = Math.Max(gby, gey);
            }


            restoreImage();
            if (pictureBox1.Image == null) return;
            int xx, yy;
            // The image is centred in the picture box at the current scale, so the offset is
            // removed before dividing by scale. Example: a box 800 wide showing a 400-pixel image
            // at scale 1.5 leaves 100 on each side, so a mouse x of 250 maps to image x 100.
            var cx = mmex - ((pictureBox1.Width - ((double)pictureBox1.Image.Width * scale)) / 2);
            var cy = mmey - ((pictureBox1.Height - ((double)pictureBox1.Image.Height * scale)) / 2);
            xx = (int)(cx / scale);
            yy = (int)(cy / scale);

            if (inview == false)
            {
                x0 = 0;
                y0 = 0;
                x1 = pictureBox1.Image.Width - 1;
                y1 = pictureBox1.Image.Height - 1;
            }

            // The range is clamped to the image so that neither the scan nor the flood reads past
            // the bitmap.
            if (x0 < 0) x0 = 0;
            if (y0 < 0) y0 = 0;
            if (x1 > (pictureBox1.Image.Width - 1)) x1 = pictureBox1.Image.Width - 1;
            if (y1 > (pictureBox1.Image.Height - 1)) y1 = pictureBox1.Image.Height - 1;

            // A range one pixel wide or tall, or empty, returns before backup.
            if (x1 - x0 <= 0 || y1 - y0 <= 0) return;

            backup();
            setpixelbegin(1, (Bitmap)pictureBox1.Image);

            // The seed colour is taken from the clicked pixel, before any pixel is changed.
            Color colend = getpixel(1, xx, yy);
            int distc = getdist();

            // hash100 is form state because snake writes into it while recursing. It is reset here
            // so no frontier from an earlier fill is left over.
            hash100 = new Dictionary<Point, int>();
            var hash = new Dictionary<Point, int>();
            // With this option on, every pixel in range that is within the tolerance is taken,
            // whether or not it connects to the seed.
            if (allPixelsInRangeToolStripMenuItem.Checked == true)
            {
                try
                {

                    for (yy = y0; yy <= y1; yy++)
                    {
                        for (xx = x0; xx <= x1; xx++)
                        {
                            var p = new Point(xx, yy);
                            Color col2 = getpixel(1, xx, yy);
                            int dist = (colend.R - col2.R) * (colend.R - col2.R) + (colend.G - col2.G) * (colend.G - col2.G) + (colend.B - col2.B) * (colend.B - col2.B);
                            if (culalpha == true)
                            {
                                dist = dist + (colend.A - col2.A) * (colend.A - col2.A);
                            }

                            if (dist <= distc)
                            {
                                if (hash.ContainsKey(p) == false)
                                    hash.Add(p, distc - dist);
                            }

                        }
                    }
                }
                catch (System.Exception)
                {
                }

            }
            else
            {
                // The flood starts at depth 1 from the clicked pixel.
                snake(soft, culalpha, 1, ref hash, xx, yy, colend, distc, x0, y0, x1, y1);


                // Up to 1000 rounds restart the flood from the depth-100 frontier. Each round
                // copies and clears hash100, then runs snake from each frontier pixel's four
                // neighbours. The loop ends early once a round adds no new frontier, and the depth
                // limit keeps each recursion short.
                for (int x = 0; x < 1000; x++)
                {
                    var hash2 = new Dictionary<Point, int>(hash100);
                    hash100 = new Dictionary<Point, int>();
                    foreach (var i in hash2.Keys)
                    {
                        Point[] dl = new Point[]{
                        new Point(i.X - 1, i.Y),
                        new Point(i.X + 1, i.Y),
                        new Point(i.X, i.Y - 1),
                        new Point(i.X, i.Y + 1) };
                        for (int d = 0; d < dl.Length; d++)
                        {
                            snake(soft, culalpha, 1, ref hash, dl[d].X, dl[d].Y, colend, distc, x0, y0, x1, y1);
                        }
                    }
                    if (hash100.Count == 0) break;
                }
            }
            // The pixel set is kept so that refill can apply the same region again later.
            refillhash = hash;
            fillhash(soft, distc);

            setpixelend(1);
            pictureBox1.Refresh();

        }

        private void pasteImageVToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Both paste items call pasteimage, with mode 1 or mode 2.
            pasteimage(1);
            dropdownautoclose(1, null);
        }

        private void pasteBlendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pasteimage(2);
            dropdownautoclose(1, null);

        }


        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            redo();
        }

        private void toolStripComboBoxAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changes the pen width by w, but only while the result stays within 1..400. A step that
        /// would leave that range is ignored, and checkpenwidth is still called with 99 after an
        /// accepted change.
        /// </summary>
        private void widthplus(int w)
        {
            if (
                penwidth + w < 1 ||
                penwidth + w > 400
                ) return;
            penwidth = penwidth + w;
            checkpenwidth(99);
        }
        private void lEFTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            widthplus(-1);
        }

        private void rIGHTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            widthplus(1);
        }

        private void minus5DOWNToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // These two items move alpha through checkalpha codes 95 and 96.
            checkalpha(95);
        }

        private void plus5UPToolStripMenuItem_Click(object sender, EventArgs e)
        {

            checkalpha(96);
        }

        /// <summary>
        /// Replaces the image with a new 32-bit ARGB bitmap of the typed size and fills it with the
        /// RGBA fill colour. int.Parse rejects fractional or invalid sizes before backup, so the
        /// old image is kept.
        /// </summary>
        private void blank()
        {
            restoreImage();
            if
                (toolStripTextBoxNewWidth.Text.Length > 0 &&
                toolStripTextBoxNewHeight.Text.Length > 0)
            {
                try
                {
                    int width = int.Parse(toolStripTextBoxNewWidth.Text);
                    int height = int.Parse(toolStripTextBoxNewHeight.Text);

                    backup();

                    // A fresh bitmap is created instead of resizing the current one, and it
                    // becomes pictureBox1.Image before being filled.
                    Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    pictureBox1.Image = bmp;
                    fillrgbasub(0, 0, pictureBox1.Image.Width, pictureBox1.Image.Height);
                    pictureBox1.Refresh();
                    updatePic();
                }
                catch (Exception) { }
            }

          
        }
        private void fillRgba0255ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillrgba();
        }

        /// <summary>
        /// Fills a w by h rectangle starting at x0, y0 with the colour typed in the four RGBA
        /// fields, skipping pixels outside the image. All four fields must be filled.
        /// </summary>
        private void fillrgbasub(int x0, int y0, int w, int h)
        {
            if (toolStripTextBoxFillA.Text.Length > 0 &&
                toolStripTextBoxFillR.Text.Length > 0 &&
                toolStripTextBoxFillG.Text.Length > 0 &&
                toolStripTextBoxFillB.Text.Length > 0
                )
            {
                try
                {
                    int a = int.Parse(toolStripTextBoxFillA.Text);
                    int r = int.Parse(toolStripTextBoxFillR.Text);
                    int g = int.Parse(toolStripTextBoxFillG.Text);
                    int b = int.Parse(toolStripTextBoxFillB.Text);

                    // Color.FromArgb throws for any component outside 0..255. That happens before
                    // the pixel session opens, so the exception is swallowed and nothing is drawn.
                    Color col = Color.FromArgb(a, r, g, b);

                    setpixelbegin(1, (Bitmap)pictureBox1.Image);
                    for (int x = x0; x < (x0 + w); x++)
                    {
                        for (int y = y0; y < (y0 + h); y++)
                        {
                            if (x >= 0 && y >= 0 && x < pictureBox1.Image.Width && y < pictureBox1.Image.Height)
                            {
                                setpixel(1, x, y, col);
                            }
                        }
                    }
                    setpixelend(1);
                }
                catch (Exception) { }

            }
        }
        /// <summary>
        /// Fills the whole image with the RGBA fill colour, after restoring and taking an undo
        /// backup.
        /// </summary>
        private void fillrgba()
        {
            restoreImage();
            if (pictureBox1.Image == null) return;

            backup();

            fillrgbasub(0, 0, pictureBox1.Image.Width, pictureBox1.Image.Height);
            pictureBox1.Refresh();
        }
        private void fillRgbaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void newWidthpxXHeightpxToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

            blank();
        }

        /// <summary>
        /// Applies the last fill's pixel set again with the current alpha, add mode, soft setting
        /// and tolerance. The closeness values stored in refillhash were computed against the
        /// tolerance in force when that fill ran, while the divisor used now is the current one.
        /// </summary>
        private void refill()
        {
            restoreImage();
            if (pictureBox1.Image != null && refillhash != null)
            {
                backup();
                bool soft = softSelectToolStripMenuItem.Checked;
                Bitmap bmp = (Bitmap)pictureBox1.Image;
                setpixelbegin(1,bmp);
                fillhash(soft,getdist());
                setpixelend(1);

                pictureBox1.Image = bmp;

                

                

                pictureBox1.Refresh();
              


            }
        }
    }
}

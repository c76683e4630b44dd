/*
 * Provides the picture editor's pixel tools, menu handlers and mouse-press handling for the form,
 * all working on the bitmap shown in pictureBox1. Most edit methods call restoreImage first so
 * that any image held in kpimg becomes the displayed image again. They then call backup before
 * changing pixels, and read or write pixels only between setpixelbegin and setpixelend, where a
 * slot number (1 or 2) ties each getpixel or setpixel call to one bitmap. Rectangle tools read the
 * drag corners gbx, gby, gex and gey in either order. The boxflag and dropdownflag fields carry
 * mouse and menu state between event handlers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.Diagnostics; // for Process.Start


namespace PNGAlphaPictureEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shifts the whole picture by the offsets typed in the Move X and Move Y boxes. The
        /// current image is the source in slot 1 and a clone is the target in slot 2, so no pixel
        /// is read after it has been overwritten. A target pixel (c, r) takes the source pixel (c -
        /// x, r - y), or transparent white when that falls outside the image. With x = 10, target
        /// column 10 reads source column 0 and columns 0 to 9 become transparent.
        /// </summary>
        void movexy()
        {
            restoreImage();
            if (pictureBox1.Image != null && toolStripTextBoxMoveX.Text.Length > 0 && toolStripTextBoxMoveY.Text.Length > 0)
            {
                int x;
                int y;
                // Text that is not an integer returns here, before backup, so the image and undo
                // state stay as they were.
                try
                {
                    x = int.Parse(toolStripTextBoxMoveX.Text);
                    y = int.Parse(toolStripTextBoxMoveY.Text);
                }
                catch (Exception)
                {
                    return;
                }
                backup();
                Bitmap image = (Bitmap)pictureBox1.Image.Clone();
                Bitmap backupimage1 = (Bitmap)pictureBox1.Image;
                int c, r;
                setpixelbegin(1, backupimage1);
                setpixelbegin(2, image);
                for (c = 0; c < image.Width; c++)
                {
                    for (r = 0; r < image.Height; r++)
                    {
                        Color gc = Color.FromArgb(0, 255, 255, 255);
                        if (c - x >= 0 && c - x < backupimage1.Width && r - y >= 0 && r - y < backupimage1.Height)
                        {
                            gc = getpixel(1, c - x, r - y);
                        }
                        setpixel(2, c, r, gc);
                    }
                }
                setpixelend(1);
                setpixelend(2);
                // The shifted clone replaces the displayed image, while the source bitmap stays
                // the one given to backup just above.
                pictureBox1.Image = image;
                pictureBox1.Refresh();
            }
        }

        private void moveXypxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            movexy();
        }

        /// <summary>
        /// Paste handlers differ only in the mode number passed to pasteimage, and each then calls
        /// dropdownautoclose(1, null).
        /// </summary>
        private void pasteBlendInBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pasteimage(3);
            dropdownautoclose(1, null);
        }

        private void pasteInRectangleFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pasteimage(4);
            dropdownautoclose(1, null);
        }

        private void pasteInRectangleBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pasteimage(5);
            dropdownautoclose(1, null);
        }

        private void pasteStretchInRectangleFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pasteimage(6);
            dropdownautoclose(1, null);
        }

        private void pasteStretchInRectangleBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pasteimage(7);
            dropdownautoclose(1, null);
        }

        private void fillAlphaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            fillsnake();
        }

        /// <summary>
        /// Converts the mouse position (mmex, mmey) in control coordinates into image pixel
        /// coordinates, for an image scaled by the smaller of the two box-to-image ratios and
        /// centred in the box. Example: a 400x300 box and a 200x100 image give rate 2, a drawn size
        /// of 400x200 and a top margin of 50, so the mouse at (100, 150) maps to pixel (50, 50).
        /// Points in the margins map to negative or out-of-range values. With no image the result
        /// is (0, 0).
        /// </summary>
        Point getPosition()
        {
            Point p = new Point(0, 0);
            if (pictureBox1.Image != null)
            {
                double rate1, rate2, rate;
                rate1 = pictureBox1.Width / (double)pictureBox1.Image.Width;
                rate2 = pictureBox1.Height / (double)pictureBox1.Image.Height;
                rate = Math.Min(rate1, rate2);
                p.X = (int)((mmex - (pictureBox1.Width - pictureBox1.Image.Width * rate) / 2d) / rate);
                p.Y = (int)((mmey - (pictureBox1.Height - pictureBox1.Image.Height * rate) / 2d) / rate);
            }
            return p;
        }

        /// <summary>
        /// Applies the alpha brush to a penwidth-sized square around the mouse pixel. It sets each
        /// pixel's alpha to alpha, or adds alpha to the existing alpha when addmode is 1, and
        /// leaves RGB unchanged. Example: penwidth 5 at (10, 10) gives bc = 10 - 5/2 = 8 and ec =
        /// 13, so columns 8 to 12 are covered because the loop bound is exclusive.
        /// </summary>
        void dot()
        {
            restoreImage();
            if (pictureBox1.Image != null && penwidth > 0)
            {
                backup();
                Bitmap image = (Bitmap)pictureBox1.Image;
                Point position = getPosition();
                int bc, br, ec, er;
                bc = position.X - penwidth / 2;
                br = position.Y - penwidth / 2;
                ec = bc + penwidth;
                er = br + penwidth;

                // The corners are clamped to the image so the loops never address pixels outside
                // the bitmap. A square lying wholly off the image ends up with an empty range.
                if (bc < 0)
                {
                    bc = 0;
                }
                if (ec < 0)
                {
                    ec = 0;
                }
                if (br < 0)
                {
                    br = 0;
                }
                if (er < 0)
                {
                    er = 0;
                }
                if (bc >= image.Width)
                {
                    bc = image.Width - 1;
                }
                if (bc >= image.Width)
                {
                    bc = image.Width - 1;
                }
                if (br >= image.Height)
                {
                    br = image.Height - 1;
                }
                if (ec >= image.Width)
                {
                    ec = image.Width - 1;
                }
                if (er >= image.Height)
                {
                    er = image.Height - 1;
                }

                setpixelbegin(1, image);

                for (int c = bc; c < ec; c++)
                {
                    for (int r = br; r < er; r++)
                    {
                        Color gc = getpixel(1, c, r);

                        // In add mode na can go past 255 or below 0, so it goes through colrng
                        // before Color.FromArgb, which throws for components outside 0 to 255.
                        int na = alpha;
                        if (addmode == 1)
                        {
                            na = gc.A + alpha;
                        }
                        setpixel(1, c, r, Color.FromArgb(colrng(na), gc.R, gc.G, gc.B));
                    }
                }
                setpixelend(1);
                pictureBox1.Refresh();
            }
        }

        private void fillAlphaToSquareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dot();
        }



        /// <summary>
        /// Builds the about text from the product name, version and company name stored in the
        /// running executable's file version resource.
        /// </summary>
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            MessageBox.Show(contextMenuStrip2, fileVersionInfo.ProductName + " " + fileVersionInfo.ProductVersion + "\nCopyright 2019 " + fileVersionInfo.CompanyName + " All rights reserved.");
        }

        private void helpPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help page with the shell. If that throws, it runs xdg-open with the
            // address as its argument.
            try
            {
                System.Diagnostics.Process.Start("https://tools.example/pngalpha");
            }
            catch (Exception)
            {
                // Mono 6.8 finds xdg-open but does not run it for a URL (mono issue 19836)
                System.Diagnostics.Process.Start("xdg-open", "https://tools.example/pngalpha");
            }
        }

        /// <summary>
        /// The deform and pressto handlers only forward a fixed mode number for their menu item.
        /// </summary>
        private void leftrighttopXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deform(9);
        }

        private void bottomXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deform(10);
        }

        private void leftYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deform(11);
        }

        private void rightYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deform(12);
        }

        private void scaleXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pressto(1);
        }

        private void pressToLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pressto(2);
        }

        private void pressToTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pressto(3);
        }

        private void pressToBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pressto(4);
        }

        /// <summary>
        /// Turns the two drag corners into an inclusive rectangle of left, top, width and height
        /// before filling. Example: gbx = 10 and gex = 4 give l = 4 and w = 10 - 4 + 1 = 7.
        /// </summary>
        private void fillRgba0255InRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int l, t, w, h;
            l = Math.Min(gbx, gex);
            t = Math.Min(gby, gey);
            w = Math.Max(gbx, gex);
            h = Math.Max(gby, gey);
            w = w - l + 1;
            h = h - t + 1;
            restoreImage();
            if (pictureBox1.Image == null)
            {
                return;
            }
            backup();
            fillrgbasub(l, t, w, h);
            pictureBox1.Refresh();
        }

        /// <summary>
        /// Copies the picture to the clipboard as an opaque image, as it looks over the picture box
        /// background. Each pixel with alpha below 255 has its channels computed with linear from
        /// the alpha, the background channel and the pixel channel, and its alpha set to 255. The
        /// work is done on a new Bitmap built from the displayed image, so the displayed image
        /// keeps its transparency. Any exception is swallowed and nothing is copied.
        /// </summary>
        void copyimagewithbackground()
        {
            restoreImage();
            if (pictureBox1.Image != null)
            {
                try
                {
                    int c, r;
                    Bitmap image1 = new Bitmap(pictureBox1.Image);
                    setpixelbegin(1, image1);
                    for (c = 0; c < image1.Width; c++)
                    {
                        for (r = 0; r < image1.Height; r++)
                        {
                            Color getcolor = getpixel(1, c, r);
                            int a = getcolor.A;
                            int red = getcolor.R;
                            int green = getcolor.G;
                            int blue = getcolor.B;
                            if (getcolor.A < 255)
                            {
                                Color bc = pictureBox1.BackColor;
                                red = colrng(linear(a, 0, 255, bc.R, red));
                                green = colrng(linear(a, 0, 255, bc.G, green));
                                blue = colrng(linear(a, 0, 255, bc.B, blue));
                                a = 255;
                            }
                            setpixel(1, c, r, Color.FromArgb(a, red, green, blue));
                        }
                    }
                    setpixelend(1);
                    clipboardset(image1);
                    image1.Dispose();
                }
                catch (Exception)
                {

                }
            }
        }

        private void copyImageWithBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyimagewithbackground();
            dropdownautoclose(1, null);
        }

        /// <summary>
        /// These toggles only flip their Checked state, which other code reads.
        /// </summary>
        private void takeAcountOfAlphaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            takeAcountOfAlphaToolStripMenuItem.Checked = !takeAcountOfAlphaToolStripMenuItem.Checked;
        }

        private void allPixelsInRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allPixelsInRangeToolStripMenuItem.Checked = !allPixelsInRangeToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Turns bmp into an opaque grayscale mask where each gray level is 255 minus the pixel's
        /// alpha, so opaque pixels become black and fully transparent ones white. It then passes
        /// the mask to savefile. The pixels of bmp are overwritten, so callers pass a copy.
        /// </summary>
        void savemaskfile(Bitmap bmp)
        {
            setpixelbegin(1, bmp);
            for (int c = 0; c < bmp.Width; c++)
            {
                for (int r = 0; r < bmp.Height; r++)
                {
                    Color getcolor = getpixel(1, c, r);
                    setpixel(1, c, r, Color.FromArgb(255, 255 - getcolor.A, 255 - getcolor.A, 255 - getcolor.A));
                }
            }
            setpixelend(1);
            savefile(bmp);
        }

        private void saveMaskFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null)
            {
                return;
            }
            // A clone is passed so that building the mask does not overwrite the displayed image.
            savemaskfile((Bitmap)pictureBox1.Image.Clone());
        }

        private void softSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            softSelectToolStripMenuItem.Checked = !softSelectToolStripMenuItem.Checked;
        }

        private void contextMenuStrip2_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
        }

        /// <summary>
        /// Submenu click handlers pass their own item to dropdownautoclose, while the paste
        /// handlers pass null.
        /// </summary>
        private void scaleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, scaleToolStripMenuItem1);
        }

        private void scaleToolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
        }

        private void penWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, penWidthToolStripMenuItem);
        }

        private void eraseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, eraseToolStripMenuItem);
        }

        private void modifyFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, modifyFormToolStripMenuItem);
        }

        private void modifyImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, modifyImageToolStripMenuItem);
        }

        private void fillCtrlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, fillCtrlToolStripMenuItem);
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, fileToolStripMenuItem);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dropdownautoclose(1, helpToolStripMenuItem);
        }

        /// <summary>
        /// dropdownflag stays true while the context menu is open. The picture box mouse handlers
        /// check it, so a click meant to dismiss the menu is not taken as an edit.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dropdownflag = true;
        }

        private void contextMenuStrip2_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            dropdownflag = false;
        }

        /// <summary>
        /// The number is parsed before restoreImage runs, so text that is not a number leaves the
        /// picture and kpimg untouched. The result of brightnesscontrast mode 31 replaces the
        /// displayed image.
        /// </summary>
        private void hueToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxHue.Text.Length > 0)
            {
                try
                {
                    float hue = float.Parse(toolStripTextBoxHue.Text);
                    restoreImage();
                    pictureBox1.Image = brightnesscontrast(31, hue, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Saturation uses the same parse-first order as hue, with brightnesscontrast mode 32.
        /// </summary>
        private void saturation0100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null && toolStripTextBoxSaturation.Text.Length > 0)
            {
                try
                {
                    float saturation = float.Parse(toolStripTextBoxSaturation.Text);
                    restoreImage();
                    pictureBox1.Image = brightnesscontrast(32, saturation, pictureBox1.Image, pictureBox1.Image.Width, pictureBox1.Image.Height);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Smooths alpha inside the drag rectangle by replacing each pixel's alpha with the integer
        /// mean of the alpha of the pixel and some of its in-bounds neighbours. RGB is kept. Reads
        /// come from the clone in slot 2, so already smoothed pixels do not feed into later ones.
        /// Type 1 averages the centre, left, up, up-left, right and down pixels. Type 2 counts the
        /// centre twice and adds up-left, right and down. Example for type 2: centre 200, up-left
        /// 0, right 100 and down 100 give 600 / 5 = 120.
        /// </summary>
        void blur(int type)
        {
            restoreImage();
            // A zero-width or zero-height drag returns here, before backup, so no undo step is
            // recorded.
            if (gbx == gex || gby == gey)
            {
                return;
            }
            backup();
            try
            {
                Bitmap image = (Bitmap)pictureBox1.Image;
                if (image != null)
                {

                    Bitmap image2 = (Bitmap)image.Clone();
                    try
                    {
                        int left, top, right, bottom, c, r, i, q;
                        left = Math.Min(gbx, gex);
                        top = Math.Min(gby, gey);
                        right = Math.Max(gbx, gex);
                        bottom = Math.Max(gby, gey);
                        setpixelbegin(1, image);
                        setpixelbegin(2, image2);
                        for (c = left; c <= right; c++)
                        {
                            for (r = top; r <= bottom; r++)
                            {
                                // Rectangle cells outside the image are skipped, because drag
                                // corners can lie beyond the bitmap.
                                if (c >= 0 && c < pictureBox1.Image.Width && r >= 0 && r < pictureBox1.Image.Height)
                                {
                                    int j = 0;
                                    int s = 0;
                                    Color cor = getpixel(2, c, r);
                                    s = cor.A;
                                    j++;
                                    if (type == 2)
                                    {
                                        s += cor.A;
                                        j++;
                                    }
                                    if (type == 1 && c - 1 >= 0)
                                    {
                                        q = getpixel(2, c - 1, r).A;
                                        s += q;
                                        j++;
                                    }
                                    if (type == 1 && r - 1 >= 0)
                                    {
                                        i = getpixel(2, c, r - 1).A;
                                        s += i;
                                        j++;
                                    }
                                    if (c - 1 >= 0 && r - 1 >= 0)
                                    {
                                        i = getpixel(2, c - 1, r - 1).A;
                                        s += i;
                                        j++;
                                    }
                                    if (c + 1 < pictureBox1.Image.Width)
                                    {
                                        int k = getpixel(2, c + 1, r).A;
                                        s += k;
                                        j++;
                                    }
                                    if (r + 1 < pictureBox1.Image.Height)
                                    {
                                        int p = getpixel(2, c, r + 1).A;
                                        s += p;
                                        j++;
                                    }
                                    // j starts at 1 for the centre pixel, so this division never
                                    // divides by zero.
                                    s = s / j;
                                    Color nc = Color.FromArgb(colrng(s), cor.R, cor.G, cor.B);
                                    setpixel(1, c, r, nc);
                                }
                            }
                        }
                        setpixelend(1);
                        setpixelend(2);
                        image2.Dispose();
                    }
                    catch (Exception)
                    {

                    }
                    pictureBox1.Refresh();
                    drawStatus(image, gex, gey);
                }
            }
            catch (Exception)
            {
            }
        }

        private void blurStrongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            blur(1);
        }

        private void blurWeakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            blur(2);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes img2 back to imgpath in the format chosen by the file extension,
        /// case-insensitively. Unknown extensions are saved as PNG under the same name. For .bmp,
        /// .jpg and .jpeg the bitmap goes through convertbmp before saving. A failure shows an
        /// error box instead of throwing.
        /// </summary>
        void savesamefile(Image img2)
        {
            restoreImage();
            try
            {

                string ext = Path.GetExtension(imgpath);
                ext = ext.ToLower();
                ImageFormat fimg;
                switch (ext)
                {
                    case ".png":
                        fimg = ImageFormat.Png;
                        break;

                    case ".bmp":
                        fimg = ImageFormat.Bmp;
                        convertbmp((Bitmap)img2);
                        break;

                    case ".jpg":
                    case ".jpeg":
                        fimg = ImageFormat.Jpeg;
                        convertbmp((Bitmap)img2);
                        break;

                    case ".gif":
                        fimg = ImageFormat.Gif;
                        break;

                    case ".icon":
                    case ".ico":
                        fimg = ImageFormat.Icon;
                        break;

                    case ".tif":
                    case ".tiff":
                        fimg = ImageFormat.Tiff;
                        break;

                    default:
                        fimg = ImageFormat.Png;
                        break;
                }
                img2.Save(imgpath, fimg);
            }
            catch (Exception)
            {
                MessageBox.Show(contextMenuStrip2, "The file was not saved.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the displayed picture. With no path or a missing file it goes through savefile,
        /// otherwise it writes over imgpath. The clone is taken before savesamefile calls
        /// restoreImage, so what gets saved is the image on screen at that moment.
        /// </summary>
        void overwrite()
        {
            Image img2;
            if (pictureBox1.Image != null)
            {
                if(imgpath==null || File.Exists(imgpath)==false)
                {
                    img2 = (Image)pictureBox1.Image.Clone();
                    savefile(img2);
                }
                else
                {
                    img2= (Image)pictureBox1.Image.Clone();
                    savesamefile(img2);
                }
            }
        }

        private void overWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            overwrite();
        }

        private void refillAlphaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            refill();
        }

        /// <summary>
        /// Makes any image held in kpimg the displayed image again and clears kpimg so this happens
        /// once. boxflag is reset to 0 in every case, even when nothing was held.
        /// </summary>
        void restoreImage()
        {
            if (kpimg != null)
            {
                try
                {
                    pictureBox1.Image = kpimg;
                    kpimg = null;
                }
                catch (Exception)
                {

                }
            }
            boxflag = 0;
        }

        /// <summary>
        /// Copies the dragged rectangle of the displayed image to the clipboard, clamped to the
        /// image's right and bottom edges. Example: corners at x 30 and 10 on a 25-pixel-wide image
        /// give l = 10 and w = 21, and l + w = 31 is over 25, so w becomes 15. Any error from Clone
        /// or the clipboard is swallowed.
        /// </summary>
        void rectCapture()
        {
            Bitmap image = (Bitmap)pictureBox1.Image;
            if (gbx == gex || gby == gey)
            {
                return;
            }
            int w, h;
            int l = Math.Min(gbx, gex);
            int t = Math.Min(gby, gey);
            w = Math.Abs(gex - gbx) + 1;
            h = Math.Abs(gey - gby) + 1;
            if (image != null && w > 1 && h > 1)
            {
                try
                {
                    if (l < 0)
                    {
                        l = 0;
                    }
                    if (t < 0)
                    {
                        t = 0;
                    }
                    if (l + w > image.Width)
                    {
                        w = image.Width - l;
                    }
                    if (t + h > image.Height)
                    {
                        h = image.Height - t;
                    }
                    var r = new Rectangle(l, t, w, h);
                    var trimImage = image.Clone(r, image.PixelFormat);
                    clipboardset(trimImage);
                    trimImage.Dispose();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Moves the press state on when the button is released. State 2 becomes 3. A press still
        /// in state 1 never reached state 2, so it returns to the idle state 0.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (dropdownflag) { return; }
            if (clickignore) { return; }
            if (boxflag == 2)
            {
                boxflag = 3;
            }
            if (boxflag == 1)
            {
                boxflag = 0; // 何も変が操作が行われていない状態
            }
        }

        /// <summary>
        /// While the context menu is open, a press only calls dropdownautoclose(0, null) and is
        /// consumed. A left press records its control coordinates in bx and by. It sets boxflag to
        /// 1 only when an image is loaded, so later handlers see no press on an empty box.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (dropdownflag)
            {
                dropdownautoclose(0, null);
                return;
            }
            if (clickignore) { return; }
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // In erase mode the image in kpimg is kept instead of being restored.
                    if (eraseflag == false)
                    {
                        restoreImage();
                    }
                    boxflag = 0; // 何も変が操作が行われていない状態
                    bx = e.X;
                    by = e.Y;
                    if (pictureBox1.Image != null)
                    {
                        boxflag = 1;
                    }
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released when disposing is true. Both paths
            // still call the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

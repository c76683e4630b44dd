/*
 * Editing operations for Form1 that act on the bitmap shown in pictureBox1, mostly on its alpha
 * channel. They cover deformations and one-sided compression built by surrounding deformX or
 * pressx with rotatefm calls, resizing, alpha inversion, RGB, alpha and HSV adjustments, alpha
 * gradients, and brush-like line, ellipse and mask painting. Many entry points run restoreImage,
 * check pictureBox1.Image for null, call backup, work on a Clone, then assign the result back and
 * call Refresh. Pixel access is bracketed by setpixelbegin and setpixelend on numbered slots 1 and
 * 2, and getpixel and setpixel name the slot. The addmode field switches alpha writes between
 * absolute values and offsets added to existing alpha, and exceptions are swallowed, with
 * Image-returning methods then handing back their input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace PNGAlphaPictureEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Applies one of twelve deformations chosen by no, with the amount taken from
        /// toolStripTextBoxDeform. A no outside 1 to 12 matches no case, so the unchanged clone is
        /// still assigned and the view is still refreshed.
        /// </summary>
        private void deform(int no)
        {
            restoreImage();
            if (pictureBox1.Image == null)
            {
                return;
            }
            // backup runs before the amount is validated, so an empty, unparsable or zero amount
            // still takes a backup but changes nothing.
            backup();
            if (toolStripTextBoxDeform.Text.Length == 0)
            {
                return;
            }
            int val = 0;
            try
            {
                // The text is parsed as a float and then truncated toward zero, so "12.7" gives 12
                // and "0.4" gives 0, which the next check rejects. A parse failure returns
                // silently.
                val = (int)float.Parse(toolStripTextBoxDeform.Text);
            }
            catch (Exception)
            {
                return;
            }
            if (val == 0)
            {
                return;
            }
            // The work happens on a clone. rotatefm's result is never assigned, so any effect it
            // has falls on the bitmap passed in, while deformX and joinx return bitmaps that
            // replace the variable.
            Bitmap cbmp = (Bitmap)pictureBox1.Image.Clone();

            Bitmap[] res = null;

            // Cases 1 to 8 place one deformX call between rotatefm codes and differ only in those
            // codes and in the sign of val. Cases 9 to 12 split the image with devidex, process
            // res[0] and res[1] separately, and rejoin them with joinx.
            switch (no)
            {
                case 1:
                    rotatefm(cbmp, 5);
                    cbmp = deformX(cbmp, -val);
                    rotatefm(cbmp, 5);
                    break;

                case 2:
                    rotatefm(cbmp, 1);
                    rotatefm(cbmp, 3);
                    cbmp = deformX(cbmp, -val);
                    rotatefm(cbmp, 4);
                    rotatefm(cbmp, 1);
                    break;

                case 3:
                    rotatefm(cbmp, 2);
                    cbmp = deformX(cbmp, val);
                    rotatefm(cbmp, 2);
                    break;

                case 4:
                    rotatefm(cbmp, 3);
                    cbmp = deformX(cbmp, -val);
                    rotatefm(cbmp, 4);
                    break;

                case 5:
                    rotatefm(cbmp, 1);
                    cbmp = deformX(cbmp, -val);
                    rotatefm(cbmp, 1);
                    break;

                case 6:
                    rotatefm(cbmp, 4);
                    cbmp = deformX(cbmp, val);
                    rotatefm(cbmp, 3);
                    break;

                case 7:
                    cbmp = deformX(cbmp, val);
                    break;

                case 8:
                    rotatefm(cbmp, 3);
                    rotatefm(cbmp, 1);
                    cbmp = deformX(cbmp, val);
                    rotatefm(cbmp, 1);
                    rotatefm(cbmp, 4);
                    break;

                case 9:
                    // Both parts are deformed with the same positive val; only the rotatefm codes
                    // around each part differ.
                    res = devidex(cbmp);
                    //左上
                    rotatefm(res[0], 5);
                    res[0] = deformX(res[0], val);
                    rotatefm(res[0], 5);
                    //右下
                    rotatefm(res[1], 2);
                    res[1] = deformX(res[1], val);
                    rotatefm(res[1], 2);
                    cbmp = joinx(res[0], res[1]);
                    break;

                case 10:
                    res = devidex(cbmp);
                    //左上
                    rotatefm(res[0], 1);
                    res[0] = deformX(res[0], val);
                    rotatefm(res[0], 1);
                    //右下
                    res[1] = deformX(res[1], val);
                    cbmp = joinx(res[0], res[1]);
                    break;

                // Cases 11 and 12 repeat cases 9 and 10, except that the whole image first goes
                // through rotatefm code 3 and the joined result through code 4.
                case 11:
                    rotatefm(cbmp, 3);
                    res = devidex(cbmp);
                    //左上
                    rotatefm(res[0], 5);
                    res[0] = deformX(res[0], val);
                    rotatefm(res[0], 5);
                    //右下
                    rotatefm(res[1], 2);
                    res[1] = deformX(res[1], val);
                    rotatefm(res[1], 2);
                    cbmp = joinx(res[0], res[1]);
                    rotatefm(cbmp, 4);
                    break;

                case 12:
                    rotatefm(cbmp, 3);
                    res = devidex(cbmp);
                    //左上
                    rotatefm(res[0], 1);
                    res[0] = deformX(res[0], val);
                    rotatefm(res[0], 1);
                    //右下
                    res[1] = deformX(res[1], val);
                    cbmp = joinx(res[0], res[1]);
                    rotatefm(cbmp, 4);
                    break;
            }
            pictureBox1.Image = cbmp;
            pictureBox1.Refresh();

            // These recalculations run only on the success path; every early return above skips
            // them.
            culscale();
            ajustboader();
            updatePic();
            showStatus();
            setTitle();

        }

        /// <summary>
        /// Returns a bitmap of the same size and pixel format. Only columns from dx = Width - w (or
        /// from 0 when w exceeds Width) to the right edge are written, each sampled from bmp at a
        /// position xm that linear derives from x and the ranges dx..Width and 0..bmp.Width.
        /// Example: Width 200 and w 150 give dx 50, so columns 50 to 199 are filled and columns 0
        /// to 49 stay as the new Bitmap created them.
        /// </summary>
        private Bitmap pressx(Bitmap bmp, int w)
        {
            Bitmap cpbmp = new Bitmap(bmp.Width, bmp.Height, bmp.PixelFormat);
            // Slot 1 holds the source and slot 2 the result. Both are closed before the method
            // returns.
            setpixelbegin(1, bmp);
            setpixelbegin(2, cpbmp);
            int x, y;
            int dx = bmp.Width - w;
            Color dummycol = Color.FromArgb(0, 0, 0, 0);
            for (x = Math.Max(dx, 0); x < cpbmp.Width; x++)
            {
                double xm = linear(x, dx, cpbmp.Width, 0, bmp.Width);
                for (y = 0; y < cpbmp.Height; y++)
                {
                    Color dc = dummycol;
                    // A sample whose integer column falls outside the source is written as fully
                    // transparent black instead of being read through getFPixelX.
                    if ((int)xm >= 0 && (int)xm < bmp.Width)
                    {
                        dc = getFPixelX(xm, y);
                    }
                    setpixel(2, x, y, dc);
                }
            }
            setpixelend(1);
            setpixelend(2);
            return cpbmp;
        }

        /// <summary>
        /// Compresses the image toward one side by the percentage in toolStripTextBoxScaleper.
        /// Types 2 to 4 reuse the one-sided pressx by passing the image through rotatefm before and
        /// after.
        /// </summary>
        private void pressto(int type)
        {
            restoreImage();
            if (pictureBox1.Image != null && toolStripTextBoxScaleper.Text.Length > 0)
            {
                double sc = 0;
                // Any exception inside this block, a parse failure included, is swallowed without
                // a message.
                try
                {
                    sc = float.Parse(toolStripTextBoxScaleper.Text);
                    // The percentage becomes a factor: 50 gives 0.5, so a 400-pixel-wide image is
                    // pressed into (int)(400 * 0.5) = 200 columns. Zero or a negative value
                    // returns before any backup is taken.
                    sc = sc / 100;
                    if (sc <= 0)
                    {
                        return;
                    }
                    backup();
                    // bmp is the displayed image itself, not a clone. Cases 3 and 4 take the
                    // target length from the height instead of the width.
                    Bitmap bmp = (Bitmap)pictureBox1.Image;
                    Bitmap cpbmp = null;
                    int w = pictureBox1.Image.Width;
                    int h = pictureBox1.Image.Height;

                    switch (type)
                    {
                        case 1: //右
                            cpbmp = pressx(bmp, (int)(w * sc));
                            break;
                        case 2: //左
                            rotatefm(bmp, 1);
                            cpbmp = pressx(bmp, (int)(w * sc));
                            rotatefm(cpbmp, 1);
                            break;
                        case 3: //上
                            rotatefm(bmp, 3);
                            cpbmp = pressx(bmp, (int)(h * sc));
                            rotatefm(cpbmp, 4);
                            break;
                        case 4: //下
                            rotatefm(bmp, 4);
                            cpbmp = pressx(bmp, (int)(h * sc));
                            rotatefm(cpbmp, 3);
                            break;
                    }
                    pictureBox1.Image = cpbmp;
                    pictureBox1.Refresh();
                }
                catch (Exception)
                {
                }
            }
        }

        private void toolStripTextBoxAlpha_Leave(object sender, EventArgs e)
        {

        }

        private void toolStripTextBoxAlpha_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the alpha drop-down closes with its custom item checked, customalpha runs. Any
        /// other item triggers nothing here.
        /// </summary>
        private void penAlphaToolStripMenuItem1_DropDownClosed(object sender, EventArgs e)
        {
            if (alphaCustomToolStripMenuItem.Checked)
            {
                customalpha();
            }
        }

        //pen width
        private void penWidthToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // Same pattern as the alpha menu: custompenwidth runs only if the custom item is
            // checked when the drop-down closes.
            if (penWidthCustomToolStripMenuItem.Checked)
            {
                custompenwidth();
            }
        }

        //scale
        private void scaleToolStripMenuItem1_DropDownClosed(object sender, EventArgs e)
        {
            // customscale runs only if the custom scale item is checked at close.
            if (scaleCustomToolStripMenuItem.Checked)
            {
                customscale();
            }
        }

        /// <summary>
        /// Resizes img to w by h in two parallel passes. RGB is resampled from a copy whose alpha
        /// is forced to 255, alpha is resampled from an untouched copy, and the two are merged
        /// pixel by pixel. Returns null when no image is shown, and returns img itself when w or h
        /// is not positive or an exception occurs.
        /// </summary>
        private Image scaleimage(Image img, int w, int h)
        {
            // The null check is made on the displayed image, not on the img argument.
            restoreImage();
            if (pictureBox1.Image == null)
            {
                return null;
            }
            try
            {
                if (w > 0 && h > 0)
                {
                    backup();

                    // cpbmp gets alpha 255 in the loop below. cpbmp2 is opened in slot 2 but never
                    // written, so it keeps its original alpha for resizing.
                    Bitmap cpbmp = (Bitmap)img.Clone();
                    Bitmap cpbmp2 = (Bitmap)img.Clone();

                    setpixelbegin(1, cpbmp);
                    setpixelbegin(2, cpbmp2);
                    for (int x = 0; x < cpbmp.Width; x++)
                    {
                        for (int y = 0; y < cpbmp.Height; y++)
                        {
                            Color col = getpixel(1, x, y);
                            Color col2 = Color.FromArgb(255, col.R, col.G, col.B);
                            setpixel(1, x, y, col2);
                        }
                    }
                    setpixelend(1);
                    setpixelend(2);

                    // The Bitmap(Image, Size) constructor resamples each copy to w by h.
                    Bitmap bmpr = new System.Drawing.Bitmap(cpbmp, new Size(w, h));
                    Bitmap bmpc = new System.Drawing.Bitmap(cpbmp2, new Size(w, h));

                    setpixelbegin(1, bmpr);
                    setpixelbegin(2, bmpc);
                    for (int x = 0; x < bmpc.Width; x++)
                    {
                        for (int y = 0; y < bmpc.Height; y++)
                        {
                            Color colr = getpixel(1, x, y);
                            Color colc = getpixel(2, x, y);
                            // Each output pixel takes its alpha from the resized original and its
                            // RGB from the resized opaque copy, and is written into bmpc.
                            Color col = Color.FromArgb(colc.A, colr.R, colr.G, colr.B);
                            setpixel(2, x, y, col);
                        }
                    }
                    setpixelend(1);
                    setpixelend(2);
                    // Only bmpc survives; the three intermediate bitmaps are disposed.
                    cpbmp.Dispose();
                    cpbmp2.Dispose();
                    bmpr.Dispose();

                    return bmpc;
                }
            }
            catch (Exception)
            {
            }
            return img;
        }

        /// <summary>
        /// Returns a copy in which every alpha value becomes 255 - A while RGB is kept, so A = 200
        /// becomes 55. w and h serve only as a positive-size gate. Unlike scaleimage, no
        /// restoreImage call comes first.
        /// </summary>
        private Image inversealpha(Image img, int w, int h)
        {
            if (pictureBox1.Image == null)
            {
                return null;
            }
            try
            {
                if (w > 0 && h > 0)
                {
                    backup();
                    Bitmap cpbmp = (Bitmap)img.Clone();
                    Bitmap cpbmp2 = (Bitmap)img.Clone();

                    setpixelbegin(1, cpbmp);
                    setpixelbegin(2, cpbmp2);
                    // Reads come from slot 1 (cpbmp) and writes go to slot 2 (cpbmp2), so every
                    // pixel is computed from unmodified input.
                    for (int x = 0; x < cpbmp.Width; x++)
                    {
                        for (int y = 0; y < cpbmp.Height; y++)
                        {
                            Color col = getpixel(1, x, y);
                            Color col2 = Color.FromArgb(255 - col.A, col.R, col.G, col.B);
                            setpixel(2, x, y, col2);
                        }
                    }
                    setpixelend(1);
                    setpixelend(2);
                    return cpbmp2;
                }
            }
            catch (Exception)
            {
            }
            return img;
        }

        /// <summary>
        /// Converts 0-255 RGB to hue in degrees from Color.GetHue, saturation 1 - min/max (0 for
        /// black), and value max/255. Example: (255, 128, 0) gives max 255 and min 0, so saturation
        /// 1, value 1, and hue about 30.1.
        /// </summary>
        public static void rgb2hsv(int r, int g, int b,
            ref double hue, ref double saturation, ref double value)
        {
            // Color.FromArgb throws for any component outside 0-255, so callers must pass in-range
            // values.
            Color color = Color.FromArgb(r, g, b);
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));

            hue = color.GetHue();
            saturation = (max == 0) ? 0 : 1d - (1d * min / max);
            value = max / 255d;
        }

        //saturation: 0=灰色 1=明色
        public static Color hsv2rgb(double hue, double saturation, double value)
        {
            // hi selects one of six 60-degree sectors and f is the position inside it; hue 360
            // gives hi 0 and f 0. Tracing hue 30, saturation 1, value 1: hi 0, f 0.5, v 255, p 0,
            // and t = Convert.ToInt32(127.5) = 128, since Convert rounds halves to even. Sector 0
            // therefore returns (255, 128, 0). Alpha is always 255, so callers keep their own
            // alpha.
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            value = value * 255;
            int v = Convert.ToInt32(value);
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - (f * saturation)));
            int t = Convert.ToInt32(value * (1 - ((1 - f) * saturation)));

            if (hi == 0)
                return Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return Color.FromArgb(255, t, p, v);
            else
                return Color.FromArgb(255, v, p, q);
        }

        /// <summary>
        /// Returns a copy of img with a per-pixel adjustment chosen by mode and scaled by valuef,
        /// read as a percentage. Modes 1 and 11-13 add to all of R, G, B or to one of them; 2 and
        /// 21-23 scale each channel's distance from 128; 3 and 4 apply the same two operations to
        /// alpha; 31-33 shift hue, saturation or value through HSV. Any other mode passes pixels
        /// through colrng only.
        /// </summary>
        private Image brightnesscontrast(int mode, float valuef, Image img, int w, int h)
        {
            if (pictureBox1.Image == null)
            {
                return null;
            }
            try
            {
                if (w > 0 && h > 0)
                {
                    backup();

                    // valuef as a percentage of 255, truncated: 20 gives 51 and -10 gives -25.
                    int valuei = (int)((valuef * 0.01) * 255);

                    Bitmap cpbmp = (Bitmap)img.Clone();
                    Bitmap cpbmp2 = (Bitmap)img.Clone();

                    // Reads come from slot 1 (cpbmp) and writes go to slot 2 (cpbmp2), so no pixel
                    // sees an already adjusted neighbour.
                    setpixelbegin(1, cpbmp);
                    setpixelbegin(2, cpbmp2);
                    for (int x = 0; x < cpbmp.Width; x++)
                    {
                        for (int y = 0; y < cpbmp.Height; y++)
                        {
                            Color col = getpixel(1, x, y);
                            int a, r, g, b;
                            a = col.A;
                            r = col.R;
                            g = col.G;
                            b = col.B;
                            if (mode == 1 || mode == 11 || mode == 12 || mode == 13)
                            {
                                //加算 減算
                                if (mode == 1 || mode == 11)
                                {
                                    r += valuei;
                                }
                                if (mode == 1 || mode == 12)
                                {
                                    g += valuei;
                                }
                                if (mode == 1 || mode == 13)
                                {
                                    b += valuei;
                                }
                            }

                            if (mode == 2 || mode == 21 || mode == 22 || mode == 23)
                            {
                                //乗算
                                float vf = 1 + (valuef * 0.01f);
                                // vf = 1 + valuef/100 stretches or shrinks the distance from 128.
                                // valuef 50 gives vf 1.5, so 200 becomes (int)(72 * 1.5) + 128 =
                                // 236, while -100 gives vf 0 and sets every channel to 128.
                                if (mode == 2 || mode == 21)
                                {
                                    r = (int)(((float)r - 128) * vf) + 128;
                                }
                                if (mode == 2 || mode == 22)
                                {
                                    g = (int)(((float)g - 128) * vf) + 128;
                                }
                                if (mode == 2 || mode == 23)
                                {
                                    b = (int)(((float)b - 128) * vf) + 128;
                                }

                            }

                            if (mode == 3)
                            {
                                //アルファ値 加算
                                a += valuei;
                            }
                            if (mode == 4)
                            {
                                //アルファ値 乗算
                                float vf = 1 + (valuef * 0.01f);
                                // Alpha gets the same contrast formula around 128 as the colour
                                // channels.
                                a = (int)(((float)a - 128) * vf) + 128;
                            }
                            if (mode == 31)
                            {
                                //色相
                                double dh = 0;
                                double dsa = 0;
                                double dv = 0;
                                rgb2hsv(r, g, b, ref dh, ref dsa, ref dv);
                                // Hue moves by the whole-degree part of valuef and then wraps into
                                // 0-360. C#'s % keeps the sign of a negative left operand, hence
                                // the added 360: 10 - 30 = -20 gives (-20 % 360 + 360) % 360 =
                                // 340.
                                dh += (int)valuef;
                                dh = (dh % 360 + 360) % 360;
                                Color col2 = hsv2rgb(dh, dsa, dv);
                                r = col2.R;
                                g = col2.G;
                                b = col2.B;
                            }
                            if (mode == 32)
                            {
                                //彩度
                                double dh = 0;
                                double dsa = 0;
                                double dv = 0;
                                rgb2hsv(r, g, b, ref dh, ref dsa, ref dv);
                                // Saturation here, and value in mode 33, move by valuef/100 and
                                // are clamped to 0-1 before conversion back to RGB.
                                dsa += valuef / 100d;
                                if (dsa < 0)
                                {
                                    dsa = 0;
                                }
                                if (dsa > 1)
                                {
                                    dsa = 1;
                                }
                                Color col2 = hsv2rgb(dh, dsa, dv);
                                r = col2.R;
                                g = col2.G;
                                b = col2.B;

                            }
                            if (mode == 33)
                            {
                                //輝度
                                double dh = 0;
                                double dsa = 0;
                                double dv = 0;
                                rgb2hsv(r, g, b, ref dh, ref dsa, ref dv);
                                dv += valuef / 100d;
                                if (dv < 0)
                                {
                                    dv = 0;
                                }
                                if (dv > 1)
                                {
                                    dv = 1;
                                }
                                Color col2 = hsv2rgb(dh, dsa, dv);
                                r = col2.R;
                                g = col2.G;
                                b = col2.B;

                            }

                            // All four channels go through colrng before being packed.
                            // Color.FromArgb throws for any argument outside 0-255.
                            a = colrng(a);
                            r = colrng(r);
                            g = colrng(g);
                            b = colrng(b);

                            col = Color.FromArgb(a, r, g, b);

                            setpixel(2, x, y, col);
                        }
                    }
                    setpixelend(1);
                    setpixelend(2);

                    return cpbmp2;
                }
            }
            catch (Exception)
            {
            }
            return img;
        }

        /// <summary>
        /// Calls mousemove twice: first with boxflag 1 at the image's top-left position in
        /// pictureBox1, then with boxflag 2 at its bottom-right. boxflag is left at 3 afterwards.
        /// </summary>
        private void selectall()
        {
            restoreImage();
            if (pictureBox1.Image == null)
            {
                return;
            }
            backup();
            // eraseflag is true only while the two mousemove calls run. erasefirst is set to true
            // and is not reset here.
            eraseflag = true;
            erasefirst = true;
            // The offsets assume the scaled image is centred. An 800-wide box showing a 300-pixel
            // image at scale 2 gives (800 - 600) / 2 = 100.
            int boaderx = (pictureBox1.Width - (int)(pictureBox1.Image.Width * scale)) / 2;
            int boadery = (pictureBox1.Height - (int)(pictureBox1.Image.Height * scale)) / 2;
            boxflag = 1;
            mousemove(boaderx, boadery, false);
            // Right edge: 800 - (int)(800 - 600) / 2 = 700. The cast applies to the difference
            // only, and the results are kept in mmex and mmey.
            mmex = pictureBox1.Width - (int)(pictureBox1.Width - pictureBox1.Image.Width * scale) / 2;
            mmey = pictureBox1.Height - (int)(pictureBox1.Height - pictureBox1.Image.Height * scale) / 2;
            boxflag = 2;
            mousemove(mmex, mmey, false);
            boxflag = 3;
            eraseflag = false;
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu handler runs its action and then calls dropdownautoclose, with 0 for
            // select-all and 1 for the copy commands.
            selectall();
            dropdownautoclose(0, null);
        }

        private void copyRectangleCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            copyrectangle();
            dropdownautoclose(1, null);
        }

        private void copyImageBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyimage();
            dropdownautoclose(1, null);
        }

        private void copyResizeImageNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyresizeimage();
            dropdownautoclose(1, null);
        }

        /// <summary>
        /// Returns a copy whose alpha ramps column by column from x1 toward x2, starting at a1 and
        /// moving toward a2. Neither column x2 nor the value a2 is reached, and x1 == x2 gives dist
        /// 0 and an unchanged clone. On an exception, img is returned.
        /// </summary>
        private Image gradationx(Image img, int x1, int x2, int a1, int a2)
        {
            try
            {
                // Only slot 1 is used, so reads and writes go to the same clone; each pixel is
                // visited once.
                Bitmap cpbmp = (Bitmap)img.Clone();
                setpixelbegin(1, cpbmp);

                int y;
                int x = x1;
                int scx = 1;
                if (x2 < x1)
                {
                    scx = -1;
                }
                int dist = Math.Abs(x2 - x1);

                double deltav = a2 - a1;
                for (int i = 0; i < dist; i++)
                {
                    // Example: x1 10, x2 14, a1 0, a2 -100 give dist 4 and alpha values 0, -25,
                    // -50, -75 for columns 10 to 13.
                    int alpha = (int)(a1 + (i / ((double)dist)) * deltav);

                    for (y = 0; y < cpbmp.Height; y++)
                    {
                        // Columns outside the bitmap are skipped but still counted, so the ramp
                        // stays anchored at x1 even when it starts off-image.
                        if (x >= 0 && x <= cpbmp.Width - 1)
                        {
                            Color col = getpixel(1, x, y);
                            // Without addmode 1, the value is an offset from opaque, so alpha -75
                            // gives 180. With addmode 1, it is added to the pixel's current alpha.
                            int na = 255 + alpha;
                            int r = col.R;
                            int g = col.G;
                            int b = col.B;

                            if (addmode == 1)
                            {
                                na = col.A + alpha;
                            }

                            na = colrng(na);

                            setpixel(1, x, y, Color.FromArgb(na, r, g, b));
                        }
                    }
                    x += scx;
                }
                setpixelend(1);
                return cpbmp;
            }
            catch (Exception)
            {
            }
            return img;
        }

        /// <summary>
        /// Row counterpart of gradationx. Alpha ramps from a1 at row y1 toward a2 over |y2 - y1|
        /// rows, with the same addmode rule, and off-image rows are skipped but counted.
        /// </summary>
        private Image gradationy(Image img, int y1, int y2, int a1, int a2)
        {
            try
            {
                Bitmap cpbmp = (Bitmap)img.Clone();
                int x;
                int y = y1;
                int scy = 1;
                if (y2 < y1)
                {
                    scy = -1;
                }
                int dist = Math.Abs(y2 - y1);
                double deltav = a2 - a1;

                setpixelbegin(1, cpbmp);
                for (int i = 0; i < dist; i++)
                {
                    int alpha = (int)(a1 + (i / ((double)dist)) * deltav);
                    for (x = 0; x < cpbmp.Width; x++)
                    {
                        if (y >= 0 && y <= cpbmp.Height - 1)
                        {
                            Color col = getpixel(1, x, y);
                            int na = 255 + alpha;
                            int r = col.R;
                            int g = col.G;
                            int b = col.B;

                            if (addmode == 1)
                            {
                                na = col.A + alpha;
                            }

                            na = colrng(na);

                            setpixel(1, x, y, Color.FromArgb(na, r, g, b));
                        }
                    }
                    y += scy;
                }
                setpixelend(1);
                return cpbmp;

            }
            catch (Exception)
            {
            }
            return img;
        }

        private void lineSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            draweraseline();
        }

        private void rectangleXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eraserectangle();
        }

        /// <summary>
        /// Appends the integer points of a line from (sx, sy) toward (dx, dy). The longer axis
        /// steps on every iteration. error gathers twice the signed minor delta, and the minor
        /// coordinate moves when error passes the major length, after which twice that length is
        /// removed. temp rejects points already collected, so list stays duplicate-free across
        /// calls.
        /// </summary>
        private void linepoint(HashSet<Point> temp, List<Point> list, int sx, int sy, int dx, int dy)
        {
            int x, y;
            x = sx;
            y = sy;
            int w = Math.Abs(sx - dx);
            int h = Math.Abs(sy - dy);
            bool xline = (w >= h);
            int error = 0;

            // The end point is never added, and equal start and end points add nothing. Trace for
            // (0,0) to (4,2): w 4, error 4, then 8 (y steps, error 0), then 4, then 8 (y steps).
            // The points are (0,0), (1,0), (2,1), (3,1).
            while (x != dx || y != dy)
            {
                Point p = new Point(x, y);
                if (!temp.Contains(p))
                {
                    temp.Add(p);
                    list.Add(p);
                }

                if (xline)
                {
                    //傾きが小さい
                    if (sx < dx)
                    {
                        x++;
                    }
                    else
                    {
                        x--;
                    }
                    error += (dy - sy) << 1;
                    if (error > w)
                    {
                        y++;
                        error -= w << 1;
                    }
                    else if (error < -w)
                    {
                        y--;
                        error += w << 1;
                    }
                }
                else
                {
                    //// 傾きが大きい
                    if (sy < dy)
                    {
                        y++;
                    }
                    else
                    {
                        y--;
                    }
                    error += (dx - sx) << 1;
                    if (error > h)
                    {
                        x++;
                        error -= h << 1;
                    }
                    else if (error < -h)
                    {
                        x--;
                        error += h << 1;
                    }
                }
            }
        }

        /// <summary>
        /// Increments the coverage count of an in-bounds cell and ignores out-of-range coordinates.
        /// In drawlineto each distinct point adds one to its 3x3 neighbourhood, so a cell reaches
        /// at most 9 and the byte cannot wrap.
        /// </summary>
        private void memposset(byte[,] mem, int w, int h, int x, int y)
        {
            if (x >= 0 && y >= 0 && x < w && y < h)
            {
                mem[x, y]++;
            }
        }

        /// <summary>
        /// Returns the count, or -1 for coordinates outside w by h.
        /// </summary>
        private int memposget(byte[,] mem, int w, int h, int x, int y)
        {
            if (x >= 0 && y >= 0 && x < w && y < h)
            {
                return mem[x, y];
            }
            return -1;
        }


        /// <summary>
        /// Paints a stroke of penwidth into srcbmp. It gathers a duplicate-free list of covered
        /// points, optionally builds a coverage map for anti-aliasing, then writes each in-bounds
        /// point using colour and base alpha from cpbmp. srcbmp is returned even after an
        /// exception, possibly partly painted.
        /// </summary>
        private Bitmap drawlineto(Bitmap srcbmp, Bitmap cpbmp, int x01, int y01, int x02, int y02, int penwidth, int alpha)
        {
            try
            {
                List<Point> list = new List<Point>();
                HashSet<Point> all = new HashSet<Point>();

                //座標
                if (x01 != x02 || y01 != y02)
                {
                    // The centre line is collected first; parallel lines and round caps follow,
                    // all sharing the all set so no point is listed twice.
                    linepoint(all, list, x01, y01, x02, y02);
                    //なまり対処
                    int penhosei = penwidth / 2;
                    // dist is non-zero here because the endpoints differ. (xt, yt) is the unit
                    // direction and (xo, yo) the unit normal, and (xi2, yi2) moves the first
                    // parallel line half a pen width to the normal's negative side.
                    double dist = Math.Sqrt((x02 - x01) * (x02 - x01) + (y02 - y01) * (y02 - y01));
                    double xt = (x02 - x01) / dist;// x_tangent
                    double yt = (y02 - y01) / dist;// y_tangent
                    double xo = -yt;// x_orthogonal
                    double yo = xt;// y_orthogonal
                    double xi2 = -xo * penhosei;
                    double yi2 = -yo * penhosei;

                    // penwidth parallel lines sit at whole-pixel normal offsets starting from
                    // -penwidth/2. Each gets a copy shifted one pixel along the axis the normal
                    // mostly points in. For a horizontal line with penwidth 4, the normal is (0,
                    // 1), the offsets are -2, -1, 0, 1, and the shifted copies add -1 to 2,
                    // covering rows -2 to 2.
                    if (penwidth >= 2)
                    {
                        for (int i = 0; i < penwidth; i++)
                        {
                            if (Math.Abs(xt) < Math.Abs(yt))
                            {
                                linepoint(all, list, (int)(xi2 + x01 + (int)(i * xo)), (int)(yi2 + y01 + (int)(i * yo)), (int)(xi2 + x02 + (int)(i * xo)), (int)(yi2 + y02 + (int)(i * yo)));
                                linepoint(all, list, (int)(xi2 + x01 + (int)(i * xo)) + 1, (int)(yi2 + y01 + (int)(i * yo)), (int)(xi2 + x02 + (int)(i * xo)) + 1, (int)(yi2 + y02 + (int)(i * yo)));
                            }
                            else
                            {
                                linepoint(all, list, (int)(xi2 + x01 + (int)(i * xo)), (int)(yi2 + y01 + (int)(i * yo)), (int)(xi2 + x02 + (int)(i * xo)), (int)(yi2 + y02 + (int)(i * yo)));
                                linepoint(all, list, (int)(xi2 + x01 + (int)(i * xo)), (int)(yi2 + y01 + (int)(i * yo)) + 1, (int)(xi2 + x02 + (int)(i * xo)), (int)(yi2 + y02 + (int)(i * yo)) + 1);
                            }
                        }
                    }
                    // Round caps go at both ends. A zero-length stroke skips the block above and
                    // gets only the cap at (x02, y02).
                    circlepoint(all, list, x01, y01, penwidth);
                }
                circlepoint(all, list, x02, y02, penwidth);


                byte[,] mem = null;
                // Anti-aliasing requires addmode 1. Each listed point adds one to its 3x3
                // neighbourhood, so points deep inside the stroke count 9 and points on its border
                // count fewer.
                if (addmode == 1 && antialias) //添字はアンチエイリアス
                {
                    mem = new byte[cpbmp.Width, cpbmp.Height];
                    foreach (Point p in list)
                    {
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X, p.Y);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X - 1, p.Y - 1);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X, p.Y - 1);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X + 1, p.Y - 1);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X - 1, p.Y);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X + 1, p.Y);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X - 1, p.Y + 1);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X, p.Y + 1);
                        memposset(mem, cpbmp.Width, cpbmp.Height, p.X + 1, p.Y + 1);
                    }
                }

                setpixelbegin(1, srcbmp);
                setpixelbegin(2, cpbmp);
                foreach (Point p in list)
                {
                    if (p.X >= 0 && p.Y >= 0 && p.X < srcbmp.Width && p.Y < srcbmp.Height)
                    {
                        // col comes from cpbmp (slot 2), the base the stroke is measured against;
                        // writes go to srcbmp (slot 1).
                        Color col = getpixel(2, p.X, p.Y);
                        // Outside addmode 1, alpha is written as an absolute value.
                        int na = alpha;

                        if (addmode == 1)
                        {
                            // 加算のみ
                            if (antialias && mem != null)
                            {
                                Color destcol = getpixel(1, p.X, p.Y);
                                int c = memposget(mem, cpbmp.Width, cpbmp.Height, p.X, p.Y);
                                if (c == -1)
                                {
                                    na = destcol.A;
                                }
                                else
                                {
                                    // Coverage scales the offset. With alpha 90, a count of 9 adds
                                    // 90 and a border count of 6 adds 60; results at or beyond
                                    // plus or minus 252 are pushed to plus or minus 255.
                                    int n2 = (int)((((double)c) / 9) * alpha);
                                    //ビットの関係
                                    if (n2 <= -252)
                                    {
                                        n2 = -255;
                                    }
                                    if (n2 >= 252)
                                    {
                                        n2 = 255;
                                    }
                                    na = col.A + n2;
                                    // If srcbmp already lies further in alpha's direction than
                                    // base plus n2, its value is kept. With alpha 90, an existing
                                    // 200 survives a computed 150, so repeated strokes over the
                                    // same base only move alpha further that way.
                                    if ((alpha < 0 && destcol.A < na) || (alpha >= 0 && destcol.A > na))
                                    {
                                        na = destcol.A;
                                    }
                                }
                            }
                            else
                            {
                                // Without anti-aliasing, alpha is simply added to cpbmp's alpha.
                                na = col.A + alpha;
                            }
                        }

                        // Colour channels always come from cpbmp; only alpha changes, and it
                        // passes through colrng first.
                        setpixel(1, p.X, p.Y, Color.FromArgb(colrng(na), col.R, col.G, col.B));

                    }
                }
                setpixelend(1);
                setpixelend(2);
            }
            catch (Exception)
            {
            }
            return srcbmp;
        }

        /// <summary>
        /// Adds the points strictly inside a circle of radius penwidth/2 around (cx, cy), scanning
        /// a box penwidth + 1 pixels wide. When temp is null, duplicates are not filtered. penwidth
        /// 1 gives radius 0 and no points. penwidth 4 gives radius 2 and the 3x3 block around the
        /// centre, because (2, 0) fails the strict d^2 &lt; 4 test.
        /// </summary>
        private void circlepoint(HashSet<Point> temp, List<Point> list, int cx, int cy, int penwidth)
        {
            try
            {
                int rx1, ry1, rx2, ry2;
                int pr = penwidth / 2;

                rx1 = cx - pr;
                rx2 = rx1 + penwidth;
                ry1 = cy - pr;
                ry2 = ry1 + penwidth;

                int pr2 = pr * pr;
                for (int x = rx1; x <= rx2; x++)
                {
                    double dx = x - cx;
                    for (int y = ry1; y <= ry2; y++)
                    {
                        double dy = y - cy;
                        if ((dx * dx) + (dy * dy) < pr2)
                        {
                            Point p = new Point(x, y);
                            if (temp == null || !temp.Contains(p))
                            {
                                list.Add(p);
                                if (temp != null)
                                {
                                    temp.Add(p);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Paints the ellipse inscribed in the rectangle (x01, y01)-(x02, y02), reading from srcbmp
        /// (slot 1) and writing into cpbmp (slot 2), which is returned. A rectangle of zero width
        /// or height returns srcbmp untouched. When all is given, it both skips points already
        /// painted and records new ones.
        /// </summary>
        private Bitmap drawellipse(HashSet<Point> all, Bitmap srcbmp, Bitmap cpbmp, int x01, int y01, int x02, int y02, int alpha)
        {
            try
            {
                // 上下左右で範囲を予め決めてしまう
                int x1, x2;
                x1 = Math.Min(x01, x02);
                x2 = Math.Max(x01, x02);
                int y1, y2;
                y1 = Math.Min(y01, y02);
                y2 = Math.Max(y01, y02);

                if (x01 == x02 || y01 == y02)
                {
                    return srcbmp;
                }

                // 楕円の中心と半径x,半径yを求める
                double cx = (double)(x2 + x1) / 2;
                double cy = (double)(y2 + y1) / 2;
                double pwidth = (double)(x2 - x1) / 2; // 楕円の半径(横)
                double pheight = (double)(y2 - y1) / 2; // 楕円の半径(縦)

                double x, y, dx, dy;
                int na = 0;

                int alpha4 = (int)(alpha * 0.8);
                int alpha3 = (int)(alpha * 0.6);
                int alpha2 = (int)(alpha * 0.4);
                int alpha1 = (int)(alpha * 0.2);

                int na2 = 0;
                setpixelbegin(1, srcbmp);
                setpixelbegin(2, cpbmp);
                for (x = x1; x <= x2; x++)
                {
                    dx = x - cx;
                    for (y = y1; y <= y2; y++)
                    {
                        dy = y - cy;
                        // isIn is the normalised ellipse equation minus 1: negative inside, zero
                        // on the boundary, positive outside.
                        double isIn = ((double)(dx * dx) / (pwidth * pwidth)) + ((double)(dy * dy) / (pheight * pheight)) - 1;
                        if (isIn < 0)
                        {
                            na = alpha;
                            // With addmode 1 and antialias, a thin band just inside the edge gets
                            // reduced alpha, and later tests override earlier ones. With alpha
                            // 100: isIn in (-0.03, -0.02] gives 80, (-0.02, -0.01] gives 60,
                            // (-0.01, -0.005] gives 40, and above -0.005 gives 20.
                            if (addmode == 1 && antialias)
                            {
                                if (isIn > -0.03)
                                {
                                    na = alpha4;
                                }
                                if (isIn > -0.02)
                                {
                                    na = alpha3;
                                }
                                if (isIn > -0.01)
                                {
                                    na = alpha2;
                                }
                                if (isIn > -0.005)
                                {
                                    na = alpha1;
                                }
                            }
                        }
                        else
                        {
                            na = 255;
                            if (addmode == 1) //加算 
                            {
                                na = 0;
                            }
                        }
                        try
                        {
                            // Only points inside the ellipse and within the bitmap are written,
                            // although the loop visits the whole bounding box.
                            if (isIn < 0 && x >= 0 && y >= 0 && x < srcbmp.Width && y < srcbmp.Height)
                            {
                                Point p = new Point((int)x, (int)y);
                                if (all == null || !all.Contains(p))
                                {
                                    Color col = getpixel(1, (int)x, (int)y);
                                    na2 = na;
                                    // With addmode 1, na is added to srcbmp's alpha; otherwise na
                                    // replaces it.
                                    if (addmode == 1)
                                    {
                                        na2 = col.A + na;
                                    }
                                    na2 = colrng(na2);
                                    setpixel(2, (int)x, (int)y, Color.FromArgb(na2, col.R, col.G, col.B));
                                    if (all != null)
                                    {
                                        all.Add(p);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                setpixelend(1);
                setpixelend(2);
                return cpbmp;
            }
            catch (Exception)
            {
            }
            return srcbmp;
        }

        /// <summary>
        /// Draws the ellipse for the rectangle stored in gbx, gby, gex and gey with the current
        /// alpha. The shown image is the read source, and a clone receives the result and then
        /// replaces it. backup runs before the null check.
        /// </summary>
        private void ellipse()
        {
            restoreImage();
            backup();
            try
            {
                if (pictureBox1.Image != null)
                {
                    Bitmap bmp = (Bitmap)pictureBox1.Image.Clone();
                    pictureBox1.Image = drawellipse(null, (Bitmap)pictureBox1.Image, bmp, this.gbx, this.gby, this.gex, this.gey, this.alpha);
                    pictureBox1.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ellipseDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ellipse();
        }

        /// <summary>
        /// Writes the mask's red channel into srcbmp's alpha over the rectangle, modifying srcbmp
        /// in place. The mask is stretched to fit by stepping d1 mask columns per target column and
        /// d2 mask rows per target row.
        /// </summary>
        private Bitmap maskfit(Bitmap srcbmp, Bitmap mask, int x01, int y01, int x02, int y02)
        {
            try
            {
                // 上下左右で範囲を予め決めてしまう
                int x1, x2;
                x1 = Math.Min(x01, x02);
                x2 = Math.Max(x01, x02);
                int y1, y2;
                y1 = Math.Min(y01, y02);
                y2 = Math.Max(y01, y02);
                // Example: a 100-pixel-wide mask over a 50-pixel-wide rectangle gives d1 = 100 /
                // 50 = 2, so every second mask column is used. A wider rectangle gives d1 below 1,
                // and mask columns repeat.
                double d1 = mask.Width / (double)(x2 - x1 + 1);
                double d2 = mask.Height / (double)(y2 - y1 + 1);
                int x, y;
                double sx = 0;
                double sy = 0;
                setpixelbegin(1, srcbmp);
                setpixelbegin(2, mask);
                for (x = x1; x <= x2; x++)
                {
                    // sy restarts at the mask's top row for every target column, while sx advances
                    // once per column.
                    sy = 0;
                    for (y = y1; y <= y2; y++)
                    {
                        try
                        {
                            if (x >= 0 && y >= 0 && x < srcbmp.Width && y < srcbmp.Height && (int)sx >= 0 && (int)sy >= 0 && (int)sx < mask.Width && (int)sy < mask.Height)
                            {
                                Color mc = getpixel(2, (int)sx, (int)sy);
                                Color col = getpixel(1, x, y);

                                // Without addmode 1, red 0 gives alpha 255 and red 255 gives 0.
                                // With addmode 1, the red value is subtracted from the existing
                                // alpha.
                                int na = 255 - mc.R;

                                if (addmode == 1)
                                {
                                    na = col.A - mc.R;
                                }
                                setpixel(1, x, y, Color.FromArgb(colrng(na), col.R, col.G, col.B));
                            }
                        }
                        catch (Exception)
                        {
                        }
                        sy += d2;
                    }
                    sx += d1;

                }
                setpixelend(1);
                setpixelend(2);
                return srcbmp;
            }
            catch (Exception)
            {
            }
            return srcbmp;
        }

        /// <summary>
        /// Returns before any backup when the stored rectangle has zero width or height; otherwise
        /// applies the mask to the shown image in place.
        /// </summary>
        private void maskdraw(Image mask)
        {
            restoreImage();
            if (gbx == gex || gby == gey)
            {
                return;
            }
            backup();
            try
            {
                if (pictureBox1.Image != null)
                {
                    pictureBox1.Image = maskfit((Bitmap)pictureBox1.Image, (Bitmap)mask, this.gbx, this.gby, this.gex, this.gey);
                    pictureBox1.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a mask image from toolStripTextBoxMask's text with CreateImage, applies it
        /// through maskdraw, then disposes it. A failure in loading or drawing is swallowed.
        /// </summary>
        private void mask()
        {
            if (toolStripTextBoxMask.Text.Length > 0)
            {
                try
                {
                    if (pictureBox1.Image != null)
                    {
                        Image mask = CreateImage(toolStripTextBoxMask.Text);
                        maskdraw(mask);
                        mask.Dispose();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}

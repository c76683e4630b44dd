/*
 * A partial WinForms form that lets the user open an image and view it scaled and centred in
 * pictureBox1, then paint or erase with a pen, drag a rubber-band region, and copy, save, rotate
 * or frame the result. Mouse moves turn view coordinates into image pixels using the shared scale
 * field and a centring offset, then feed drawlineto, DrawRegion and drawStatus. kpimg holds the
 * clean image that region overlays are drawn over, and bx/by hold the previous pointer position.
 * Most commands call restoreImage before reading or replacing pictureBox1.Image, and commands that
 * change the image size recompute scale and then the border panels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace PNGAlphaPictureEditor
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Sets up state before any image exists: empty backup slots, list pairs, add mode, the
        /// status label, the tooltip and the printer paper list. It applies alpha preset 1 and pen
        /// preset 4, which is 16 px. If the program was started with a file argument, that file is
        /// opened.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            dropdownautoclose(-1, null);
            
            // The array has backupmax + 1 slots, so a backupmax of 10 gives indices 0 to 10, each
            // starting as null.
            backupimg = new Image[backupmax + 1];
            for (int i = 0; i < backupmax + 1; i++) {
                backupimg[i] = null;
            }
            // Index 0 gets the "s" variant and index 1 the plain list, and the listaafs pair below
            // follows the same order.
            listaas[0] = listas;
            listaas[1] = lista;

            listaafs[0] = listafs;
            listaafs[1] = listaf;

            this.Text = "PNG Alpha Picture Editor";

			// The combo selection and addmode are both set to 0 here so they start in agreement.
			toolStripComboBoxAdd.SelectedIndex = 0;
			addmode = 0;
			// showStatus returns at once while stslabel is null, so status text can only appear
			// once this label exists.
			stslabel = new ToolStripStatusLabel("");
			statusStrip1.Items.Add(stslabel);
			// With both delays at zero the tooltip shows at once. It hides after 2000 ms, and
			// ShowAlways lets it appear even when the form is not active.
			ToolTip1 = new ToolTip();
			ToolTip1.InitialDelay = 0;
			ToolTip1.ReshowDelay = 0;
			ToolTip1.AutoPopDelay = 2000;
			ToolTip1.ShowAlways = true;


			// The PrintDocument is used here only to read the default printer's list of paper
			// sizes.
			pdoc = new System.Drawing.Printing.PrintDocument();

			toolStripComboBoxLandscape.SelectedIndex = 0;

			toolStripComboBoxPaper.Items.Clear();

			takeAcountOfAlphaToolStripMenuItem.Checked = true;

			// Each PaperSize object goes into the combo as it is, so the combo shows its ToString
			// text and the selected item can be cast back to PaperSize.
			foreach (System.Drawing.Printing.PaperSize ps in pdoc.PrinterSettings.PaperSizes)
			{
				//用紙名とサイズを引数にしてコンボボックスに項目を追加する
				toolStripComboBoxPaper.Items.Add(ps);
			}

			toolStripComboBoxPaper.SelectedIndex = 0;

            checkalpha(1);
            checkpenwidth(4);
            togglealias();

            //起動パラメーターでファイル名指定
            string[] args = System.Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the executable path at index 0, so a length of 2 means
            // exactly one file argument.
            if (args.Length == 2)
            {
                imgpath = args[1];
                openImage(imgpath);
            }

			this.Cursor = System.Windows.Forms.Cursors.Arrow;
		}

		/// <summary>
		/// The drop is accepted as Copy only when every dropped path is an existing file.
		/// File.Exists is false for a folder, so dropping one returns with the effect left at None
		/// and the drop is refused.
		/// </summary>
		void Form1_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				foreach (string fileName in (string[])e.Data.GetData(DataFormats.FileDrop))
				{
					if (!System.IO.File.Exists(fileName))
					{
						return;
					}
				}
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// Builds a title of the form "name  WxH folder". For example, folder\a.png at 640x480
		/// gives "a.png  640x480 folder". With no path, only the size part is shown.
		/// </summary>
		void setTitle()
		{
			string info = "";

            if (imgpath != null)
            {
                if (imgpath.Length > 0)
                {
                    info = System.IO.Path.GetFileName(imgpath);
                }
			}
			if (pictureBox1.Image != null)
			{
				info += "  " + pictureBox1.Image.Width + "x" + pictureBox1.Image.Height;
			}
			if (imgpath != null)
			{
				if (imgpath.Length > 0)
				{
					info += " " + System.IO.Path.GetDirectoryName(imgpath);
				}
			}

			this.Text = info;
		}

		//scaleの計算
		void culscale()
		{
			// Picks the smaller of the two ratios so the whole image fits the box. For a box of
			// 800x600 and an image of 1600x800, the ratios are 0.5 and 0.75, so scale becomes 0.5.
			if (pictureBox1.Image != null)
			{
				//幅の比と高さの比で小さいほうにする。
				float wsc = pictureBox1.Width / (float)(pictureBox1.Image.Width);
				float hsc = pictureBox1.Height / (float)(pictureBox1.Image.Height);
				scale = Math.Min(wsc, hsc);
			}
		}

		/// <summary>
		/// restoreImage runs first, then the new image is loaded. imgpath is set only after
		/// CreateImage succeeds, and any exception is swallowed, so a failed open keeps the old
		/// image and path. checkscale(99) only clears the scale menu checks and refreshes the
		/// status, and keeps the fit scale that culscale computed.
		/// </summary>
		void openImage(string path)
		{
			try
			{
				restoreImage();

				pictureBox1.Image = CreateImage(path);
				updatePic();
				imgpath = path;
				setTitle();
				culscale();
				ajustboader();
				checkscale(99);

            }
			catch (System.Exception)
			{
			}
		}


		/// <summary>
		/// Only a drop of exactly one file is handled, and a drop of several files does nothing.
		/// Activate brings this window forward, because the drop came from another window.
		/// </summary>
		void Form1_DragDrop(object sender, DragEventArgs e)
		{
			//ドロップされたすべてのファイル名を取得する
			string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop);
			//ドロップされたファイルすべてを処理する
			if (fileName.Length == 1)
			{
				openImage(fileName[0]);
				Activate();
			}
		}

		/// <summary>
		/// Acts only in erase mode. It calls toggledrawalpha and restoreImage, and boxflag 0
		/// cancels any region drag in progress.
		/// </summary>
		private void pictureBox1_DoubleClick(object sender, EventArgs e)
		{
			if (eraseflag)
			{
				toggledrawalpha();
				restoreImage();
				boxflag = 0;
			}
		}


		//枠の描画
		void DrawRegion(int x1, int y1, int x2, int y2, int bx, int by, int ex, int ey)
        {
            // Every call draws on a new clone of kpimg, so each mouse move starts from the clean
            // kept image and not from the last overlay. Only the bx/by/ex/ey arguments are read.
            // If the clone, the Graphics or the pens cannot be made, the method returns and leaves
            // the current display as it is.
            if (kpimg == null)
            {
                return;
            }

            try
            {
                Image im = null;
                Graphics gr = null;
                try
                {
                    im = (Image)kpimg.Clone();

                }
                catch (System.Exception err)
                {
                    // If cloning fails, nothing has been allocated yet, so the method just forces
                    // a collection and returns.
                    System.GC.Collect();
                    return;
                }


                try
                {
                    gr = Graphics.FromImage(im);
                }
                catch (System.Exception err)
                {
                    // The clone is disposed here because no Graphics will be made from it.
                    im.Dispose();

                    System.GC.Collect();
                    return;
                }

                float width = penwidth;

                System.Drawing.Pen pena = null;
                System.Drawing.Pen penl = null;

                try
                {
                    Color backc = pictureBox1.BackColor;

                    // Both values are squared RGB distances of the background from Cyan and from
                    // DarkOrange. On a white background, the distance to Cyan is 65025 and the
                    // distance to DarkOrange is 13225 + 65025 = 78250. Cyan is nearer, so the
                    // first branch's pens are used.
                    double dcya = (backc.R - Color.Cyan.R) * (backc.R - Color.Cyan.R) + (backc.G - Color.Cyan.G) * (backc.G - Color.Cyan.G) + (backc.B - Color.Cyan.B) * (backc.B - Color.Cyan.B);
                    double dwhi = (backc.R - Color.DarkOrange.R) * (backc.R - Color.DarkOrange.R) + (backc.G - Color.DarkOrange.G) * (backc.G - Color.DarkOrange.G) + (backc.B - Color.DarkOrange.B) * (backc.B - Color.DarkOrange.B);

                    if (dcya < dwhi)
                    {
                        // The frame pen has alpha 0xaf and is 2 px wide. The line pen has alpha
                        // 0x7f and is penwidth wide, measured in image pixels, because the drawing
                        // is on the full-size clone.
                        pena = new System.Drawing.Pen(Color.FromArgb(0xaf, 0x00, 0xff, 0xff), 2);
                        penl = new System.Drawing.Pen(Color.FromArgb(0x7f, 0xad, 0xff, 0x2f), width);
                    }
                    else
                    {
                        pena = new System.Drawing.Pen(Color.FromArgb(0xaf, 0xff, 0x8c, 0x00), 2);
                        penl = new System.Drawing.Pen(Color.FromArgb(0x7f, 0xee, 0x82, 0xee), width);
                    }

                    // Round caps make a thick line end in half circles at the press point and at
                    // the pointer.
                    penl.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                    penl.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                }
                catch (System.Exception err)
                {
                    im.Dispose();
                    return;
                }

                //penはImageそのものの座標で考えないといけない。
                gbx = (int)(bx / scale);
                gby = (int)(by / scale);
                gex = (int)(ex / scale);
                gey = (int)(ey / scale);

                // Nothing is drawn when both ends fall on the same image pixel. The ellipse and
                // its box are drawn only when both axes differ, so a purely horizontal or vertical
                // drag shows just the line. The +1 makes the size include both end pixels: gbx 10
                // and gex 14 give a width of 5.
                if (gbx != gex || gby != gey)
                {
                    try
                    {
                        if (gbx != gex && gby != gey)
                        {
                            gr.DrawEllipse(pena, Math.Min(gbx, gex), Math.Min(gby, gey), Math.Abs(gex - gbx) + 1, Math.Abs(gey - gby) + 1);
                            gr.DrawRectangle(pena, Math.Min(gbx, gex), Math.Min(gby, gey), Math.Abs(gex - gbx) + 1, Math.Abs(gey - gby) + 1);
                        }

                        gr.DrawLine(penl, gbx, gby, gex, gey);
                    }
                    catch (System.Exception err)
                    {
                    }
                }

                pena.Dispose();
                penl.Dispose();

                gr.Dispose();

                // The overlay clone becomes the displayed image, while kpimg stays unmarked.
                // mousemove disposes the overlay it replaces.
                pictureBox1.Image = im;

                pictureBox1.Refresh();

            }
            catch (System.Exception err)
            {
            }
        }

		/// <summary>
		/// Writes a status line with the pixel under the pointer and an average over a square 2 ×
		/// penwidth on a side, centred there. Samples are taken every hosei pixels. Points outside
		/// the image are ignored.
		/// </summary>
		void drawStatus(Bitmap bmp, int x, int y)
		{
			if (bmp != null)
			{
				if (x < 0 || x >= pictureBox1.Image.Width)
				{
					return;
				}
				if (y < 0 || y >= pictureBox1.Image.Height)
				{
					return;
				}

				try
				{
					// Slot 1 is bound to bmp for the getpixel calls that follow and is released by
					// setpixelend(1) once sampling ends.
					setpixelbegin(1, bmp);

					Color col = getpixel(1, x, y);

					int r2 = col.R;
					int g2 = col.G;
					int b2 = col.B;
					int a2 = col.A;

					//大きさによって一度に読むサンプルを減らす。
					int hosei = 1;
					// Each threshold overwrites the one before, so the largest one reached sets
					// the step. A pen of 16 gives hosei 3, so dx runs over -16, -13, up to 14.
					// That is 11 values per axis, or at most 121 samples, instead of 1024.
					if (penwidth >= 5)
					{
						hosei = 2;

					}
					if (penwidth >= 10)
					{
						hosei = 3;

					}
					if (penwidth >= 20)
					{
						hosei = 5;

					}
					if (penwidth >= 30)
					{
						hosei = 6;

					}
					if (penwidth >= 40)
					{
						hosei = 7;

					}
					if (penwidth >= 50)
					{
						hosei = 16;

					}
					if (penwidth >= 100)
					{
						hosei = 32;

					}
					if (penwidth >= 200)
					{
						hosei = 64;

					}
					if (penwidth >= 300)
					{
						hosei = 128;

					}
					

					if (penwidth > 0)
					{
						double rr = 0;
						double gg = 0;
						double bb = 0;
						double aa = 0;

                        long count = 0;

						for (int dx = -penwidth; dx < penwidth; dx += hosei)
						{
							for (int dy = -penwidth; dy < penwidth; dy += hosei)
							{
								// Samples that fall off the image are skipped and are not counted,
								// so near an edge the average covers fewer pixels.
								if (x + dx >= 0 && x + dx < pictureBox1.Image.Width)
								{
									if (y + dy >= 0 && y + dy < pictureBox1.Image.Height)
									{
                                        try
                                        {
                                            col = getpixel(1, x + dx, y + dy);

                                            rr += col.R;
                                            gg += col.G;
                                            bb += col.B;
                                            aa += col.A;
                                            count++;
                                            
                                        }
                                        catch (Exception err2)
                                        {

                                        }
									}
								}
							}
						}

						// The casts truncate, so an average of 127.9 shows as 127.
						r2 = (int)(rr / count);
						g2 = (int)(gg / count);
						b2 = (int)(bb / count);
						a2 = (int)(aa / count);

					}
					// col is read again because the sampling loop overwrote it, and the first RGBA
					// group must show the centre pixel.
					col = getpixel(1, x, y);

					setpixelend(1);

					// Coordinates are padded to 4 characters and channels to 3, so the text keeps
					// its width as the pointer moves. The first group is the exact pixel and the
					// second is the averaged one.
					statusstr = "" + string.Format("{0,4}", x) + "," + string.Format("{0,4}", y) + " RGBA(" + string.Format("{0,3}", col.R) + "," + string.Format("{0,3}", col.G) + "," + string.Format("{0,3}", col.B) + "," + string.Format("{0,3}", col.A) + ")(" + string.Format("{0,3}", r2) + "," + string.Format("{0,3}", g2) + "," + string.Format("{0,3}", b2) + "," + string.Format("{0,3}", a2) + ")";

					showStatus();
				}
				catch (System.Exception err)
				{
				}
			}
		}

		/// <summary>
		/// The tooltip is set again only when pen width or alpha changed since the last call, so
		/// frequent status updates do not keep resetting it. If both changed, the alpha text is set
		/// second and wins.
		/// </summary>
		void showStatus()
		{
			if (stslabel == null)
			{
				return;
			}
			string penwidthstr = "[" + penwidth + "px," + string.Format("{0:0.0}", alphaper) + "%]";
			string scalestr = " x" + string.Format("{0:0.0000}", scale);
			stslabel.Text = statusstr + penwidthstr + scalestr;

			if (oldpenwidth != penwidth)
			{
				ToolTip1.SetToolTip(pictureBox1, "pen width:" + penwidth + "px");
				oldpenwidth = penwidth;
			}

			if (oldalphaper != alphaper)
			{
				ToolTip1.SetToolTip(pictureBox1, "pen alpha:" + string.Format("{0:0.0}", alphaper) + "%");
				oldalphaper = alphaper;
			}
			setcursor();
		}
		/// <summary>
		/// The image is centred in the box at size scale times its pixel size. For a box of
		/// 800x600, an image of 400x400 and a scale of 1.5, the offsets are 100 and 0, so mouse
		/// point (250,150) maps to image pixel (100,100).
		/// </summary>
		void mousemove(int mex, int mey, bool isdraw = true)
		{
			if (pictureBox1.Image == null)
			{
				return;
			}
			int width = pictureBox1.Width;
			int height = pictureBox1.Height;

			//拡大縮小画像幅
			float nw = scale * pictureBox1.Image.Width;
			float nh = scale * pictureBox1.Image.Height;
			//拡大縮小画像左上座標
			int xoffset = (int)(width - nw) / 2;
			int yoffset = (int)(height - nh) / 2;

			//画像上でのマウス座標
			int ax, ay;

            // While Shift is held during a region drag, the end point snaps. Within 5 px of the
            // start column the line goes vertical, and within 5 px of the start row it goes
            // horizontal. Otherwise it snaps to 45°, using the larger offset. With the start at
            // (100,100) and the mouse at (130,120), me is 30 and mf is 20, so mey becomes 130.
            if (boxflag == 2 && shiftflag)
            {
                int me = mex - bx;
                int mf = mey - by;

                if (Math.Abs(me) < 5)
                {
                    mex = bx;
                }
				else if(Math.Abs(mf) < 5)
                {
                    mey = by;

                }
                else
                {
                    if (me >= 0 && mf >= 0)
                    {
                        if (me > mf)
                        {
                            mey = me + by;
                        }
                        else
                        {
                            mex = mf + bx;
                        }
                    }
                    if (me < 0 && mf < 0)
                    {
                        if (me > mf)
                        {
                            mex = mf + bx;
                        }
                        else
                        {
                            mey = me + by;
                        }
                    }
                    // When the offsets have opposite signs, both coordinates are set on the
                    // anti-diagonal. With me = 30 and mf = -10, the end becomes (bx+30, by-30).
                    if (me >= 0 && mf < 0)
                    {

                        if (Math.Abs(me) > Math.Abs(mf))
                        {
                            mex = me + bx;
                            mey = -me + by;
                        }
                        else
                        {
                            mex = -mf + bx;
                            mey = mf + by;
                        }
                    }

                    if (me < 0 && mf >= 0)
                    {
                        if (Math.Abs(me) > Math.Abs(mf))
                        {
                            mex = me + bx;
                            mey = -me + by;
                        }
                        else
                        {
                            mex = -mf + bx;
                            mey = mf + by;
                        }
                    }
                }
            }

            //マウス座標から画像座標に変換
            ax = (int)((double)(mex - xoffset) / scale);
			// The image coordinates are worked out after snapping, so the status shows the
			// constrained point.
			ay = (int)((double)(mey - yoffset) / scale);


			// On the first move of an erase stroke, the start point is recorded and a source copy
			// is taken, from kpimg if a region base exists and from the displayed image if not.
			// drawlineto receives that copy. erasefirst makes this happen once per stroke.
			if (eraseflag && erasefirst)
			{
				erasefirst = false;
				bx = mex;
				by = mey;

				if (kpimg == null)
				{
					kpcpbmp = (Bitmap)pictureBox1.Image.Clone();
				}
				else
				{
					kpcpbmp = (Bitmap)kpimg.Clone();
				}
			}

			// Holding space skips drawing and status, but only after the stroke start above has
			// been recorded.
			if (spacekey)
			{
				return;
			}

			Bitmap bmp = (Bitmap)pictureBox1.Image;

			if (bmp != null)
			{
				//erase

				if (eraseflag)
				{

					int pbx = (int)((double)(bx - xoffset) / scale);
					int pby = (int)((double)(by - yoffset) / scale);
					int nmex = (int)((double)(mex - xoffset) / scale);
					int nmey = (int)((double)(mey - yoffset) / scale);

					// When isdraw is set, a segment is drawn from the previous pointer pixel to
					// the current one, converted to image coordinates, straight into the displayed
					// bitmap.
					if (isdraw)
					{
						drawlineto((Bitmap)pictureBox1.Image, kpcpbmp, pbx, pby, nmex, nmey, penwidth, alpha);

						pictureBox1.Refresh();
					}

					// The previous point moves to the current one, so the next move carries on the
					// stroke from here.
					bx = mex;
					by = mey;

				}

				//draw region
				if (boxflag == 1 || boxflag == 2)
				{

					// On the first move of a drag, the current image is captured as kpimg. Every
					// overlay DrawRegion draws during the drag is based on it.
					if (boxflag == 1)         //boxflag==1から2へ
					{
						kpimg = pictureBox1.Image;
						boxflag = 2;
					}

					if (eraseflag)
					{
						toggledrawalpha();
					}

					int nmex = mex;
					int nmey = mey;

					int nbx = Math.Min(bx, nmex);
					int nex = Math.Max(bx, nmex);
					int nby = Math.Min(by, nmey);
					int ney = Math.Max(by, nmey);

					// The region size is in image pixels. A drag of 60 view pixels at scale 1.5
					// reads as 40.00.
					float regionwidth = (nex - nbx) / scale;
					float regionheight = (ney - nby) / scale;

					// The centring offset is removed here, and DrawRegion divides by scale, so the
					// overlay lands on the matching image pixels.
					DrawRegion(nbx - xoffset, nby - yoffset, nex - xoffset, ney - yoffset, bx - xoffset, by - yoffset, nmex - xoffset, nmey - yoffset);

					if (regionwidth > 0.0f || regionheight > 0.0f)
					{
						ToolTip1.SetToolTip(pictureBox1, string.Format("{0:0.00}", regionwidth) + "," + string.Format("{0:0.00}", regionheight));
					}
				}
				drawStatus(bmp, ax, ay);
				// bmp was taken before DrawRegion swapped in a new overlay. If it is neither the
				// current image nor the kept base, it is the old overlay and can be freed.
				if (bmp != pictureBox1.Image && bmp != kpimg)
				{
					bmp.Dispose();
				}
            
			}
		}

		/// <summary>
		/// Mouse moves are ignored while dropdownflag is set. mmex and mmey keep the last pointer
		/// position seen over the picture.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			if (dropdownflag)
			{
				return;
			}


			mmex = e.X;
			mmey = e.Y;
			mousemove(e.X, e.Y);

		}

		private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
		{
			if (dropdownflag)
			{
				return;
			}
			switch (e.Button)
			{
				case MouseButtons.Left:
					break;

				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Reads the current file from disk again through openImage, which replaces whatever is on
		/// screen.
		/// </summary>
		void reload()
		{
			if (imgpath.Length > 0)
            {
                try
                {
                    openImage(imgpath);
                }
                catch (System.Exception err)
                {

                }
             }
            
		}

		/// <summary>
		/// restoreImage runs before the image is read, as in the other commands that copy or
		/// replace the image.
		/// </summary>
		void copyimage()
		{
			restoreImage();

			if (pictureBox1.Image != null)
			{
				try
				{
					clipboardset(pictureBox1.Image);

				}
				catch (System.Exception ex)
				{

				}
			}
		}

		/// <summary>
		/// Changes bmp in place so that it is fully opaque. Each channel gets 255 - alpha added and
		/// is passed through colrng. A fully transparent pixel (0,0,0,0) gives sums of 255, and a
		/// pixel (100,50,0) at alpha 55 gives 300, 250 and 200.
		/// </summary>
		void convertbmp(Bitmap bmp)
		{
			setpixelbegin(1, bmp);
			for (int dx = 0; dx < bmp.Width; dx++)
			{
				for (int dy = 0; dy < bmp.Height; dy++)
				{
					Color col = getpixel(1, dx, dy);

					int a = col.A;
					int r2 = col.R;
					int g2 = col.G;
					int b2 = col.B;

					r2 = r2 + (255 - a);
					g2 = g2 + (255 - a);
					b2 = b2 + (255 - a);

					setpixel(1, dx, dy, Color.FromArgb(255, colrng(r2), colrng(g2), colrng(b2)));

				}
			}
			setpixelend(1);
		}
		/// <summary>
		/// Puts two formats on the clipboard. The "PNG" stream keeps alpha, and the "Bitmap" entry
		/// is a flattened copy, so img itself is not changed. The true argument keeps the data on
		/// the clipboard after the program exits.
		/// </summary>
		void clipboardset(Image img)
		{

            try
            {
                System.IO.MemoryStream msone = new System.IO.MemoryStream();

                img.Save(msone, ImageFormat.Png);
                DataObject dataObj = new DataObject();
                dataObj.SetData("PNG", false, msone);


                System.Drawing.Bitmap bmp2 = new System.Drawing.Bitmap(img);
                
                //clipboard処理で透明ピクセルのα値を255にすると背景白になる場合の対策
                convertbmp(bmp2);


                dataObj.SetData("Bitmap", false, bmp2);

                System.Windows.Forms.Clipboard.SetDataObject(dataObj, true);
            }
            catch (System.Exception e)
            {
               
            }

        }

        /// <summary>
        /// Copies the image at its displayed size. At scale 0.5, a 1600x800 image is copied as
        /// 800x400.
        /// </summary>
        void copyresizeimage()
        {
            restoreImage();
            if (pictureBox1.Image == null)
            {
                return;
            }
            int nw = (int)(scale * pictureBox1.Image.Width);
            int nh = (int)(scale * pictureBox1.Image.Height);
            try
            {

                Image img2 = scaleimage(pictureBox1.Image, nw, nh);

                clipboardset(img2);

            }
            catch (System.Exception ex)
            {
            }
        }

		/// <summary>
		/// A backup is taken before rotatefm changes the image. Scale and borders are then
		/// recomputed, because a rotation can swap width and height.
		/// </summary>
		void rotate(int rtype)
		{
			restoreImage();
			if (pictureBox1.Image == null)
			{
				return;
			}
			backup();
			rotatefm(pictureBox1.Image, rtype);

			

			pictureBox1.Refresh();

			culscale();
			updatePic();
			ajustboader();
			showStatus();
			setTitle();
		}
		/// <summary>
		/// Makes a new 32-bit ARGB canvas, larger by framewidth on the left and right and by
		/// frameheight on the top and bottom, and copies the pixels in, offset by those amounts.
		/// For a 100x50 image with 10 and 5, the canvas is 120x60 and source pixel (0,0) lands at
		/// (10,5).
		/// </summary>
		void createframe(int framewidth, int frameheight)
		{
			restoreImage();
			Image img = pictureBox1.Image;
			Bitmap bmp = (Bitmap)img?.Clone();
			if (bmp == null)
			{
				return;
			}

			try
			{
				int nw = bmp.Width + framewidth * 2;
				int nh = bmp.Height + frameheight * 2;
				Bitmap bmp2 = new Bitmap(nw, nh, PixelFormat.Format32bppArgb);

				setpixelbegin(1, bmp);
				setpixelbegin(2, bmp2);
				for (int dx = 0; dx < bmp.Width; dx++)
				{
					for (int dy = 0; dy < bmp.Height; dy++)
					{
						setpixel(2, dx + framewidth, dy + frameheight, getpixel(1, dx, dy));
					}
				}

				setpixelend(1);
				setpixelend(2);

				pictureBox1.Image = bmp2;

				updatePic();
			}
			catch (System.Exception ej)
			{
			}
		}

		/// <summary>
		/// The format comes from the chosen extension, and an unknown extension falls back to PNG.
		/// BMP and JPEG cannot keep alpha, so img2 is flattened in place by convertbmp before
		/// saving. imgpath and the title change only after a successful save. Any failure shows the
		/// "not saved" message.
		/// </summary>
		void savefile(Image img2)
		{
			restoreImage();

			try
			{
				System.Windows.Forms.SaveFileDialog osd = new System.Windows.Forms.SaveFileDialog();	
				osd.FileName = System.IO.Path.GetFileName(imgpath);

				if (imgpath.Length > 0)
				{
					osd.InitialDirectory = System.IO.Path.GetDirectoryName(imgpath);
				}
				osd.Filter = "png(*.png)|*.png|jpeg(*.jpeg;*.jpg)|*.jpeg;*.jpg" + "|bmp(*.bmp)|*.bmp" + "|gif(*.gif)|*.gif" + "|tiff(*.tiff)|*.tiff" + "|ico(*.ico;*.icon)|*.ico;*.icon" + "|すべてのファイル(*.*)|*.*";
				// Index 7 is the last filter entry, which lists all files.
				osd.FilterIndex = 7;
				osd.Title = "save image";

				osd.RestoreDirectory = true;
				osd.OverwritePrompt = true;
				osd.CheckPathExists = true;

				if (osd.ShowDialog(contextMenuStrip2) == System.Windows.Forms.DialogResult.OK)
				{
					string ext = System.IO.Path.GetExtension(osd.FileName);
					ext = ext.ToLower();
					ImageFormat imgfmt = null;
					switch (ext)
					{
						case ".png":
							imgfmt = ImageFormat.Png;
							break;
						case ".bmp":
							imgfmt = ImageFormat.Bmp;
							convertbmp((Bitmap)img2);
							break;
						case ".jpg":
						case ".jpeg":
							imgfmt = ImageFormat.Jpeg;
							convertbmp((Bitmap)img2);
							break;
						case ".gif":
							imgfmt = ImageFormat.Gif;
							break;
						case ".icon":
						case ".ico":
							imgfmt = ImageFormat.Icon;
							break;
						case ".tif":
						case ".tiff":
							imgfmt = ImageFormat.Tiff;
							break;
						default:
							imgfmt = ImageFormat.Png;
							break;
					}
					img2.Save(osd.FileName, imgfmt);
					imgpath = osd.FileName;
					setTitle();
				}
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show(contextMenuStrip2, "The file was not saved.", "Save Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// The dialog starts at the current file's name and folder. Choosing a file opens it
		/// through openImage.
		/// </summary>
		void openfile()
		{
			var ofd = new OpenFileDialog();


			ofd.FileName = System.IO.Path.GetFileName(imgpath);
			if (imgpath.Length > 0)
			{
				ofd.InitialDirectory = System.IO.Path.GetDirectoryName(imgpath);
			}
			ofd.Filter = "png(*.png)|*.png|jpeg(*.jpeg;*.jpg)|*.jpeg;*.jpg" + "|bmp(*.bmp)|*.bmp" + "|gif(*.gif)|*.gif" + "|tiff(*.tiff)|*.tiff" + "|ico(*.ico;*.icon)|*.ico;*.icon" + "|すべてのファイル(*.*)|*.*";
			ofd.FilterIndex = 7;
			ofd.Title = "open image";
			ofd.RestoreDirectory = true;

			if (ofd.ShowDialog(contextMenuStrip2) == System.Windows.Forms.DialogResult.OK)
			{
				openImage(ofd.FileName);
			}
		}

		/// <summary>
		/// The chosen background colour also decides which pen pair DrawRegion uses, because it
		/// compares this colour with Cyan and DarkOrange.
		/// </summary>
		void backgroundcolor()
		{

			var cd = new System.Windows.Forms.ColorDialog();
			cd.Color = this.pictureBox1.BackColor;

			cd.AllowFullOpen = true;
			cd.SolidColorOnly = false;

			if (cd.ShowDialog(contextMenuStrip2) == System.Windows.Forms.DialogResult.OK)
			{

				pictureBox1.BackColor = cd.Color;
			}
		}

		/// <summary>
		/// Casting KeyCode to char works for letters because Keys.A to Keys.Z equal 'A' to 'Z'.
		/// Shift does not change KeyCode. The top letter row Q to O picks pen presets 1 to 9, and F
		/// to L picks alpha presets 1 to 6. The main-row digits 1 to 9 pick scale presets through
		/// their KeyValue, and 0 is undo.
		/// </summary>
		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch ((char)(e.KeyCode))
			{

				case 'Q':
					checkpenwidth(1);
					break;
				case 'W':
					checkpenwidth(2);
					break;
				case 'E':
					checkpenwidth(3);
					break;
				case 'R':
					checkpenwidth(4);
					break;
				case 'T':
					checkpenwidth(5);
					break;
				case 'Y':
					checkpenwidth(6);
					break;
				case 'U':
					checkpenwidth(7);
					break;
				case 'I':
					checkpenwidth(8);
					break;
				case 'O':
					checkpenwidth(9);
					break;

				case 'F':
					checkalpha(1);
					break;
				case 'G':
					checkalpha(2);
					break;
				case 'H':
					checkalpha(3);
					break;
				case 'J':
					checkalpha(4);
					break;
				case 'K':
					checkalpha(5);
					break;
				case 'L':
					checkalpha(6);
					break;
                case 'A':
                {
                    toggledrawalpha();
                    break;
                }
                case 'X':
                {
                    eraserectangle();
                    break;
                }
                case 'S':
                {
                    draweraseline();
                    break;
                }
                case 'Z':
                {
                    mask();
                    break;
                }
                case 'D':
                    ellipse();
                    break;
            }
            // Both bracket keys call blur(1).
            if (e.KeyCode == System.Windows.Forms.Keys.OemOpenBrackets
                || e.KeyCode == System.Windows.Forms.Keys.OemCloseBrackets)
            {
                blur(1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.OemSemicolon
                || e.KeyCode == System.Windows.Forms.Keys.Oemplus)
            {

                fillsnake();
            }
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				checkalpha(96);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				checkalpha(95);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Left)
			{
				widthplus(-1);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Right)
			{
				widthplus(+1);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Oemcomma)
			{
				toolStripComboBoxAdd.SelectedIndex = 0;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.OemPeriod)
			{
				toolStripComboBoxAdd.SelectedIndex = 1;
			}
            // shiftflag stays true until KeyUp clears it, and mousemove reads it to snap region
            // drags.
            if (e.KeyCode == System.Windows.Forms.Keys.ShiftKey)
            {
                shiftflag = true;
            }
			switch (e.KeyCode)
			{
				// Holding space raises KeyDown repeatedly, so setlineto(true) may be called many
				// times. KeyUp calls setlineto(false) once.
				case Keys.Space:
					setlineto(true);
					break;
			}
			switch (e.KeyCode)
			{
				case Keys.Tab:
					dot();
					break;
			}
			switch (e.KeyCode)
			{
				case Keys.D0:
					undo();
					break;
				case Keys.OemMinus:
					redo();
					break;
				case Keys.B:
					copyimage();
					break;
				case Keys.N:
					copyresizeimage();
					break;
				case Keys.C:
					copyrectangle();
					break;
				case Keys.V:
					pasteimage(1);
					break;
				case Keys.P:
					openfile();
					break;
				case Keys.OemQuestion:
					overwrite();
					break;
				default:
					break;
			}
			// KeyValue for D1 to D9 is 49 to 57, the codes of '1' to '9', so this gives presets 1
			// to 9. Numpad digits have other codes and do not match.
			if (e.KeyValue >= '1' && e.KeyValue <= '9')
			{
				checkscale(e.KeyValue - '0');
			}
		}

		/// <summary>
		/// Sizes the four side panels to half the unused space around the fitted image. The fitted
		/// size is worked out here directly, not taken from scale. For a box of 800x600 and an
		/// image of 400x400, the fit factor is 1.5, so the left panel is 100 wide and the top panel
		/// is 0 high. The right and bottom panels are one pixel larger.
		/// </summary>
		void ajustboader()
		{
			if (pictureBox1.Image == null)
			{
				return;
			}
			int wsoft = (int)Math.Ceiling(Math.Abs((double)(pictureBox1.Width - Math.Ceiling(pictureBox1.Image.Width * Math.Min(pictureBox1.Width / (double)pictureBox1.Image.Width, pictureBox1.Height / (double)pictureBox1.Image.Height)))) / 2.0);
			int hsoft = (int)Math.Ceiling(Math.Abs((double)(pictureBox1.Height - Math.Ceiling(pictureBox1.Image.Height * Math.Min(pictureBox1.Width / (double)pictureBox1.Image.Width, pictureBox1.Height / (double)pictureBox1.Image.Height)))) / 2.0);

            if (wsoft <= 0)
			{
				wsoft = 0;
			}
			panelleft.Width = wsoft;
			panelright.Width = wsoft + 1;

			if (hsoft <= 0)
			{
				hsoft = 0;
			}
			paneltop.Height = hsoft;
			panelbottom.Height = hsoft + 1;
		}

		/// <summary>
		/// Resizing the picture box makes culscale set scale back to the fit ratio, replacing any
		/// preset.
		/// </summary>
		private void pictureBox1_SizeChanged(object sender, EventArgs e)
		{
			if (pictureBox1.Image == null)
			{
				return;
			}
			culscale();
			ajustboader();
			showStatus();
			setTitle();
		}
		private void Form1_KeyUp(object sender, KeyEventArgs e)
		{
            // Releasing space turns off the mode that was set on key down.
            switch (e.KeyCode)
            {
                case Keys.Space:
                    setlineto(false);
                    break;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.ShiftKey)
            {
                shiftflag = false;
            }
        }

		/// <summary>
		/// Presets 1 to 9 set scale to 0.01, 0.2, 0.5, 1, 1.5, 2, 4, 8 and 32. Code 89 only checks
		/// the custom item, and 99 clears every check while leaving scale as it is. For any code
		/// other than 99, updatePic runs while scale still holds the preset, and culscale then
		/// replaces scale with the fit ratio.
		/// </summary>
		void checkscale(int i)
		{
			x0011ToolStripMenuItem.Checked = false;
			x022ToolStripMenuItem.Checked = false;
			x053ToolStripMenuItem.Checked = false;
			x104ToolStripMenuItem.Checked = false;
			x155ToolStripMenuItem.Checked = false;
			x206ToolStripMenuItem.Checked = false;
			x407ToolStripMenuItem.Checked = false;
			x808ToolStripMenuItem.Checked = false;
			x3209ToolStripMenuItem.Checked = false;
			scaleCustomToolStripMenuItem.Checked = false;
			switch (i)
			{
				case 1:
					x0011ToolStripMenuItem.Checked = true;
					scale = 0.01f;
					break;

				case 2:
					x022ToolStripMenuItem.Checked = true;
					scale = 0.2f;
					break;

				case 3:
					x053ToolStripMenuItem.Checked = true;
					scale = 0.5f;
					break;

				case 4:
					x104ToolStripMenuItem.Checked = true;
					scale = 1.0f;
					break;

				case 5:
					x155ToolStripMenuItem.Checked = true;
					scale = 1.5f;
					break;

				case 6:
					x206ToolStripMenuItem.Checked = true;
					scale = 2.0f;
					break;

				case 7:
					x407ToolStripMenuItem.Checked = true;
					scale = 4.0f;
					break;

				case 8:
					x808ToolStripMenuItem.Checked = true;
					scale = 8.0f;
					break;

				case 9:
					x3209ToolStripMenuItem.Checked = true;
					scale = 32.0f;
					break;

				case 89:
					scaleCustomToolStripMenuItem.Checked = true;
					break;

			}
			showStatus();

			if (i != 99)
			{
				updatePic();
				culscale();
				ajustboader();
				showStatus();
			}
		}

		/// <summary>
		/// Works by inverse mapping. Each canvas pixel is rotated by -angle about the centre to
		/// find the source point it reads. The canvas keeps the w by h size, so corners that rotate
		/// out are cropped. At 90° on a 100x100 image, canvas pixel (60,50) reads source (50,40).
		/// </summary>
		Bitmap RotateBitmap(Bitmap bmp, double angle, int w, int h)
		{
			double x_cen = w / 2.0; 
			double y_cen = h / 2.0;

			//Bitmapオブジェクトを作成
			Bitmap canvas = new Bitmap(w, h, bmp.PixelFormat);

			//指定された角度からラジアンを算出 
			double rad = -angle * Math.PI / 180.0;
			double cos_th = Math.Cos(rad);
			double sin_th = Math.Sin(rad);

            Color backgroundcolor = Color.FromArgb(0x00, 0x00, 0x00, 0x00);
            setpixelbegin(1, bmp);
            setpixelbegin(2, canvas);

            for (int dx = 0; dx < canvas.Width; dx++)
            {
                for (int dy = 0; dy < canvas.Height; dy++)
                {
                    //読込位置を計算
                    double ix = (dx - x_cen) * cos_th - (dy - y_cen) * sin_th + x_cen;
                    double iy = (dx - x_cen) * sin_th + (dy - y_cen) * cos_th + y_cen;

                    // Points outside the open interval (0, w) or (0, h) are not written, so they
                    // keep the new canvas's initial value. Points inside that range with ix above
                    // w - 1 are set explicitly to transparent black.
                    if (0 < ix && ix < w && 0 < iy && iy < h)
                    {
                        //指定された角度にあるピクセルの色を取得
                        if (ix >= 0 && ix <= w - 1 && iy >= 0 && iy <= h)
                        {
                            Color col = getFPixelXY(ix, iy);
                            //指定された角度にあるピクセルの色をセット
                            setpixel(2, dx, dy, col);
                        }
                        else
                        {
                            setpixel(2, dx, dy, backgroundcolor);
                        }
                    }
                }
            }
            setpixelend(1);
            setpixelend(2);
			return canvas;

		}

		/// <summary>
		/// A backup is taken before rotating. The size does not change, so scale and borders are
		/// not recomputed here, unlike rotate.
		/// </summary>
		void rotatedegree(float deg)
		{
			restoreImage();
			if (pictureBox1.Image == null)
			{
				return;
			}
			backup();
            try
            {
                pictureBox1.Image = RotateBitmap((Bitmap)pictureBox1.Image, deg, pictureBox1.Image.Width, pictureBox1.Image.Height);
                pictureBox1.Refresh();
            }
            catch (System.Exception ee)
            {

            }
		}

		/// <summary>
		/// Presets 1 to 9 give pen widths of 1, 3, 8, 16, 24, 50, 100, 150 and 200 px. Code 89
		/// checks the custom item and leaves penwidth as it is. showStatus then updates the tooltip
		/// if the width changed.
		/// </summary>
		void checkpenwidth(int i)
		{
			qToolStripMenuItem1.Checked = false;
			wToolStripMenuItem1.Checked = false;
			eToolStripMenuItem1.Checked = false;
			rToolStripMenuItem1.Checked = false;
			tToolStripMenuItem1.Checked = false;
			yToolStripMenuItem1.Checked = false;
			uToolStripMenuItem1.Checked = false;
			iToolStripMenuItem1.Checked = false;
			oToolStripMenuItem1.Checked = false;
			penWidthCustomToolStripMenuItem.Checked = false;
			switch (i)
			{
				case 1:
					qToolStripMenuItem1.Checked = true;
					penwidth = 1;
					break;

				case 2:
					wToolStripMenuItem1.Checked = true;
					penwidth = 3;
					break;

				case 3:
					eToolStripMenuItem1.Checked = true;
					penwidth = 8;
					break;

				case 4:
					rToolStripMenuItem1.Checked = true;
					penwidth = 16;
					break;

				case 5:
					tToolStripMenuItem1.Checked = true;
					penwidth = 24;
					break;

				case 6:
					yToolStripMenuItem1.Checked = true;
					penwidth = 50;
					break;

				case 7:
					uToolStripMenuItem1.Checked = true;
					penwidth = 100;
					break;

				case 8:
					iToolStripMenuItem1.Checked = true;
					penwidth = 150;
					break;

				case 9:
					oToolStripMenuItem1.Checked = true;
					penwidth = 200;
					break;

				case 89:
					penWidthCustomToolStripMenuItem.Checked = true;
					break;
			}
			showStatus();
		}
	}
}

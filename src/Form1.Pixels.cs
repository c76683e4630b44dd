/*
 * Pixel-level editing for the form: picking the pen alpha, pen width and zoom from menus, pasting
 * and blending clipboard images, erasing alpha along lines and rectangles, drawing the eraser
 * cursor, and resampling, widening, joining and splitting bitmaps. Most pixel work goes through
 * three numbered slots: setpixelbegin locks a bitmap into slot 1, 2 or 3, getpixel and setpixel
 * then read and write raw 32-bit ARGB words in it, and setpixelend unlocks it, so every access
 * must sit between a begin and an end for the same slot. Fields shared with the rest of the form
 * carry state between calls, among them alpha, alphaper, addmode, penwidth, scale, the drag
 * rectangle gbx/gby/gex/gey and the erase flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PNGAlphaPictureEditor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Clears every alpha menu check, then applies one choice: cases 1 to 6 load a preset pair
		/// from the tables for the current addmode, 89 keeps an alpha already set by customalpha
		/// and only recomputes the percentage, and 95/96 step alpha by 12. Any other code changes
		/// no value and leaves every item unchecked.
		/// </summary>
		void checkalpha(int i)              // int i:clickitem(1-89) 95:wheel_up 96:wheel_down
		{
			hToolStripMenuItem.Checked = false;
			jToolStripMenuItem.Checked = false;
			kToolStripMenuItem.Checked = false;
			bToolStripMenuItem.Checked = false;
			nToolStripMenuItem.Checked = false;
			mToolStripMenuItem.Checked = false;
			alphaCustomToolStripMenuItem.Checked = false;

			switch (i)
			{
				default:
					break;
				case 1:
					hToolStripMenuItem.Checked = true;
					alpha = listaas[addmode][i - 1];
					alphaper = listaafs[addmode][i - 1];
					break;
				case 2:
					jToolStripMenuItem.Checked = true;
					alpha = listaas[addmode][i - 1];
					alphaper = listaafs[addmode][i - 1];
					break;
				case 3:
					kToolStripMenuItem.Checked = true;
					alpha = listaas[addmode][i - 1];
					alphaper = listaafs[addmode][i - 1];
					break;
				case 4:
					mToolStripMenuItem.Checked = true;
					alpha = listaas[addmode][i - 1];
					alphaper = listaafs[addmode][i - 1];
					break;
				case 5:
					nToolStripMenuItem.Checked = true;
					alpha = listaas[addmode][i - 1];
					alphaper = listaafs[addmode][i - 1];
					break;
				case 6:
					bToolStripMenuItem.Checked = true;
					alpha = listaas[addmode][i - 1];
					alphaper = listaafs[addmode][i - 1];
					break;
				case 89:
					alphaCustomToolStripMenuItem.Checked = true;
					alphaper = alpha / 255.0f * 100.0f;
					break;
				case 95:
					alpha += 12;
					break;
				case 96:
					alpha -= 12;
					break;
			}

			// Wheel steps are clamped to [0,255] in addmode 0 and to [-255,255] otherwise. For
			// example alpha 250 plus 12 gives 262, which is clamped to 255, so alphaper becomes
			// 100; in addmode 1, -250 minus 12 clamps to -255 and alphaper to -100.
			if (i > 90)         // 95:wheel_up 96:wheel_down
			{
				if (addmode == 0)
				{
					if (alpha < 0)
					{
						alpha = 0;
					}

					if (alpha > 255)
					{
						alpha = 255;
					}
				}
				else
				{
					if (alpha < -255)
					{
						alpha = -255;
					}

					if (alpha > 255)
					{
						alpha = 255;
					}
				}

				alphaper = alpha / 255.0f * 100.0f;
			}

			showStatus();
		}

		/// <summary>
		/// Flips erase mode on and off. Entering it first restores the shown image and takes a
		/// backup, so the strokes that follow can be undone as one step.
		/// </summary>
		void toggledrawalpha()
		{
			drawAlphaModeToolStripMenuItem.Checked = !drawAlphaModeToolStripMenuItem.Checked;

			if (eraseflag)
			{
				eraseflag = false;
				erasefirst = false;
				clickignore = false;
				alphaLineToPToolStripMenuItem.Enabled = false;

				Cursor = Cursors.Arrow;
			}
			else
			{
				restoreImage();

				backup();

				eraseflag = true;
				erasefirst = true;

				// If shift is already held when the mode is entered, the next click is set to be
				// ignored.
				if (shiftflag)
				{
					clickignore = true;
				}
				else
				{
					clickignore = false;
				}

				alphaLineToPToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// Blend codes as read below: 1 replaces the image, 2 draws the paste over the image, 3
		/// under it, 4/5 do the same inside the drag rectangle at 1:1, and 6/7 stretch the paste to
		/// fill that rectangle.
		/// </summary>
		void pasteimage(int blend)         // 1:clipboard -> 2:past in  3:past out  4:plus 5:minus 6:copy in  7:copy out
		{
			restoreImage();

			try
			{
				IDataObject data = Clipboard.GetDataObject();
				Image pastebmp = null;

				// A PNG entry on the clipboard is read first because it keeps the alpha channel.
				if (data.GetData("PNG") != null)
				{
					pastebmp = new Bitmap(Image.FromStream((MemoryStream)data.GetData("PNG")));
				}

				// Otherwise the plain clipboard image is copied into a new 32bpp ARGB bitmap with
				// alpha forced to 255. If the clipboard holds no image at all, the null image
				// throws and the empty catch ends the paste without backing up or changing
				// anything.
				if (pastebmp == null)
				{
					Image img = Clipboard.GetImage();
					Bitmap bmpx = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppArgb);

					setpixelbegin(1, (Bitmap)img);
					setpixelbegin(2, bmpx);

					for (int ix = 0; ix < bmpx.Width; ix++)
					{
						for (int iy = 0; iy < bmpx.Height; iy++)
						{
							Color c;


							c = getpixel(1, ix, iy);
							setpixel(2, ix, iy, Color.FromArgb(255, c.R, c.G, c.B));
						}
					}

					setpixelend(2);
					setpixelend(1);
					img.Dispose();

					pastebmp = bmpx;
				}

				if (pastebmp == null)
				{
					return;
				}

				backup();

				// The result is written into the paste bitmap (slot 2), which later replaces the
				// picture. Only the overlap of the two sizes is blended; pasted pixels outside the
				// picture keep their own values.
				if (blend == 2 || blend == 3)
				{
					setpixelbegin(1, (Bitmap)pictureBox1.Image);
					setpixelbegin(2, (Bitmap)pastebmp);

					for (int ix = 0; ix < pastebmp.Width; ix++)
					{
						if (ix >= 0 && ix < pictureBox1.Image.Width && ix < pastebmp.Width)
						{
							for (int iy = 0; iy < pastebmp.Height; iy++)
							{
								if (iy >= 0 && iy < pictureBox1.Image.Height && iy < pastebmp.Height)
								{
									Color cx, cy;


									if (blend == 2)
									{
										cx = getpixel(1, ix, iy);
										cy = getpixel(2, ix, iy);
									}
									else
									{
										cx = getpixel(2, ix, iy);
										cy = getpixel(1, ix, iy);
									}


									// cy is the upper layer. Alpha is the larger of the two, and
									// each colour channel moves from cx toward cy in proportion to
									// cy.A/255. For example cx.R=200, cy.R=0 and cy.A=128 give 200
									// - 200*128/255 ≈ 99.6, which colrng truncates to 99.
									double aa = Math.Max(cx.A, cy.A);
									double rr = linear(cy.A, 0, 255, cx.R, cy.R);
									double gg = linear(cy.A, 0, 255, cx.G, cy.G);
									double bb = linear(cy.A, 0, 255, cx.B, cy.B);

									setpixel(2, ix, iy, Color.FromArgb(colrng(aa), colrng(rr), colrng(gg), colrng(bb)));
								}
							}
						}
					}

					setpixelend(1);
					setpixelend(2);
				}

				// copyin, copyout
				if (blend == 4 || blend == 5 || blend == 6 || blend == 7)
				{
					int minx = Math.Min(gbx, gex);
					int maxx = Math.Max(gbx, gex);
					int miny = Math.Min(gby, gey);
					int maxy = Math.Max(gby, gey);

					// A rectangle with zero width or zero height draws nothing.
					if (maxx - minx == 0 || maxy - miny == 0)
					{
						return;
					}

					setpixelbegin(1, (Bitmap)pictureBox1.Image);
					setpixelbegin(2, (Bitmap)pastebmp);

					int ix;
					int iy;
					int ixx = 0;
					int iyy = 0;
					double ixxx = 0;
					double iyyy = 0;
					double kxx = 1;
					double kyy = 1;

					// Scale factors from rectangle pixels to paste pixels. A 100-pixel-wide paste
					// over a 50-pixel-wide rectangle gives kxx=2, so every second source column is
					// taken by truncation.
					if (blend == 6 || blend == 7)
					{
						kxx = (double)pastebmp.Width / (maxx - minx);
						kyy = (double)pastebmp.Height / (maxy - miny);
					}

					// Each modes 4/5 use the integer source cursors ixx/iyy, and modes 6/7 use the
					// fractional ixxx/iyyy. The cursors advance for every rectangle pixel, even
					// one outside the picture, so the source stays aligned with the rectangle's
					// corner when the rectangle hangs off the edge.
					for (ix = minx; ix < maxx; ix++)
					{
						if (ix >= 0 && ix < pictureBox1.Image.Width)
						{
							if (ixx >= 0 && ixx < pastebmp.Width)
							{
								if ((int)ixxx >= 0 && (int)ixxx < pastebmp.Width)
								{
									iyy = 0;
									iyyy = 0;

									for (iy = miny; iy < maxy; iy++)
									{
										if (iy >= 0 && iy < pictureBox1.Image.Height)
										{
											if (iyy >= 0 && iyy < pastebmp.Height)
											{
												if ((int)iyyy >= 0 && (int)iyyy < pastebmp.Height)
												{
													Color cx, cy;


													if (blend == 4 || blend == 6)
													{
														cx = getpixel(1, ix, iy);
														if (blend == 4)
														{
															cy = getpixel(2, ixx, iyy);
														}
														else
														{
															cy = getpixel(2, (int)ixxx, (int)iyyy);
														}
													}
													else
													{
														if (blend == 5)
														{
															cx = getpixel(2, ixx, iyy);
														}
														else
														{
															cx = getpixel(2, (int)ixxx, (int)iyyy);
														}
														cy = getpixel(1, ix, iy);
													}

													double aa = Math.Max(cx.A, cy.A);
													double rr = linear(cy.A, 0, 255, cx.R, cy.R);
													double gg = linear(cy.A, 0, 255, cx.G, cy.G);
													double bb = linear(cy.A, 0, 255, cx.B, cy.B);

													// Unlike blends 2 and 3, these modes write straight
													// into the picture (slot 1).
													setpixel(1, ix, iy, Color.FromArgb(colrng(aa), colrng(rr), colrng(gg), colrng(bb)));
												}
											}
										}


										if (blend == 6 || blend == 7)
										{
											iyyy += kyy;
										}
										else
										{
											iyy++;
										}
									}
								}
							}
						}

						if (blend == 6 || blend == 7)
						{
							ixxx += kxx;
						}
						else
						{
							ixx++;
						}
					}

					setpixelend(1);
					setpixelend(2);

					pictureBox1.Refresh();
					updatePic();
					// Clearing pastebmp stops the whole-image replacement below from running for
					// the rectangle modes.
					pastebmp = null;
				}

				// Blends 1 to 3 reach here. A clone becomes the new image and the previous image
				// is disposed only after it has been swapped out of the picture box.
				if (pastebmp != null)
				{
					Image old = pictureBox1.Image;
					pictureBox1.Image = (Image)pastebmp.Clone();
					pastebmp.Dispose();
					old?.Dispose();

					pictureBox1.Refresh();
					updatePic();
				}
			}
			catch (Exception ex)
			{
			}
		}

		void copyrectangle()
		{
			restoreImage();
			rectCapture();
		}

		private void pictureBox1_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns the current alpha field unless addmode is 1 with antialiasing on. In that case
		/// the nested thresholds pick alpha3 when waku &lt; aliasw3, alpha2 when waku &lt; aliasw2
		/// only, and alpha1 when waku &lt; aliasw1 only. With thresholds 3, 2 and 1, waku 1.5 gives
		/// alpha2 and waku 3 or more keeps alpha.
		/// </summary>
		int aliasalpha(bool antialias, double waku, double aliasw1, double aliasw2, double aliasw3, int alpha1, int alpha2, int alpha3)
		{
			// isantialias waku aliasw1 aliasw2 aliasw3 alphax alphax alphax

			int alphab = alpha;

			if (addmode == 1 & antialias)
			{
				if (waku < aliasw1)
				{
					if (waku < aliasw2)
					{
						if (waku < aliasw3)
						{
							alphab = alpha3;
						}
						else
						{
							alphab = alpha2;
						}
					}
					else
					{
						alphab = alpha1;
					}
				}
			}

			return alphab;
		}

		/// <summary>
		/// Locks the whole bitmap for read/write as Format32bppArgb and keeps the bitmap, lock data
		/// and first-row pointer in the slot's fields until setpixelend. A slot number other than 1
		/// to 3 does nothing.
		/// </summary>
		void setpixelbegin(int no, Bitmap srcbmp)
		{
			if (no == 1)
			{
				bmp1 = srcbmp;
				var rect1 = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
				bmpData1 = bmp1.LockBits(rect1, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
				ptr1 = bmpData1.Scan0;
			}

			if (no == 2)
			{
				bmp2 = srcbmp;
				var rect2 = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
				bmpData2 = bmp2.LockBits(rect2, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
				ptr2 = bmpData2.Scan0;
			}

			if (no == 3)
			{
				bmp3 = srcbmp;
				var rect3 = new Rectangle(0, 0, bmp3.Width, bmp3.Height);
				bmpData3 = bmp3.LockBits(rect3, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
				ptr3 = bmpData3.Scan0;
			}
		}

		void setpixel(int no, int x, int y, Color c)
		{
			// Packs A,R,G,B high to low. Written as a little-endian int, that puts the bytes in
			// memory as B,G,R,A, the Format32bppArgb order.
			int p = c.A << 24 | c.R << 16 | c.G << 8 | c.B;


			if (no == 1)
			{
				// The byte offset assumes rows of exactly Width*4 bytes. For x=3 and y=2 in a
				// 10-wide bitmap it is 80+12=92.
				int offset = bmp1.Width * 4 * y + x * 4;
				Marshal.WriteInt32(ptr1, offset, p);
			}

			if (no == 2)
			{
				int offset = bmp2.Width * 4 * y + x * 4;
				Marshal.WriteInt32(ptr2, offset, p);
			}

			if (no == 3)
			{
				int offset = bmp3.Width * 4 * y + x * 4;
				Marshal.WriteInt32(ptr3, offset, p);
			}
		}

		/// <summary>
		/// The reverse of setpixel: the channels are masked out of the 32-bit word. A slot number
		/// other than 1 to 3 yields opaque black.
		/// </summary>
		Color getpixel(int no, int x, int y)
		{
			if (no == 1)
			{
				int pOffset = bmp1.Width * 4 * y + x * 4;
				var pixel = Marshal.ReadInt32(ptr1, pOffset);

				byte bluePixel = (byte)((pixel & 0x000000FF) >> 0);
				byte greenPixel = (byte)((pixel & 0x0000FF00) >> 8);
				byte redPixel = (byte)((pixel & 0x00FF0000) >> 16);
				byte alphaPixel = (byte)(pixel >> 24 & 0xFF);

				return Color.FromArgb(alphaPixel, redPixel, greenPixel, bluePixel);
			}

			if (no == 2)
			{
				int pOffset = bmp2.Width * 4 * y + x * 4;
				var pixel = Marshal.ReadInt32(ptr2, pOffset);

				byte bluePixel = (byte)((pixel & 0x000000FF) >> 0);
				byte greenPixel = (byte)((pixel & 0x0000FF00) >> 8);
				byte redPixel = (byte)((pixel & 0x00FF0000) >> 16);
				byte alphaPixel = (byte)(pixel >> 24 & 0xFF);

				return Color.FromArgb(alphaPixel, redPixel, greenPixel, bluePixel);
			}


			if (no == 3)
			{
				int pOffset = bmp3.Width * 4 * y + x * 4;
				var pixel = Marshal.ReadInt32(ptr3, pOffset);

				byte bluePixel = (byte)((pixel & 0x000000FF) >> 0);
				byte greenPixel = (byte)((pixel & 0x0000FF00) >> 8);
				byte redPixel = (byte)((pixel & 0x00FF0000) >> 16);
				byte alphaPixel = (byte)(pixel >> 24 & 0xFF);

				return Color.FromArgb(alphaPixel, redPixel, greenPixel, bluePixel);
			}

			return Color.Black;
		}

		void setpixelend(int no)
		{
			if (no == 1)
			{
				bmp1.UnlockBits(bmpData1);
			}

			if (no == 2)
			{
				bmp2.UnlockBits(bmpData2);
			}

			if (no == 3)
			{
				bmp3.UnlockBits(bmpData3);
			}
		}

		/// <summary>
		/// Sets the alpha of one pixel and expects slot 1 (the picture) and slot 2 (the untouched
		/// copy) to be locked by the caller. Coordinates are truncated, and points outside the
		/// picture are dropped.
		/// </summary>
		void onedraw(Bitmap srcbmp, Bitmap cpbmp, double xx, double yy, int alpha)
		{
			try
			{
				int ix = (int)xx;
				int iy = (int)yy;

				if (ix < 0 || ix >= pictureBox1.Image.Width)
				{
					return;
				}

				if (iy < 0 || iy >= pictureBox1.Image.Height)
				{
					return;
				}

				Color c = Color.Black;
				Color e = Color.Black;

				try
				{
					c = getpixel(2, ix, iy);
				}
				catch (Exception ex)
				{
				}

				try
				{
					e = getpixel(1, ix, iy);
				}
				catch (Exception ex)
				{
				}

				// In addmode 1 alpha is added to the copy's original alpha, so a negative alpha
				// thins the pixel. Because the copy is read instead of the live image, crossing
				// the same pixel twice in one stroke does not add twice. Colour comes from the
				// copy, and the write is skipped when the alpha would not change.
				int alpha2 = colrng(alpha);

				if (addmode == 1)
				{
					alpha2 = colrng(c.A + alpha);
				}

				if (alpha2 != e.A)
				{
					Color newc = Color.FromArgb(alpha2, c.R, c.G, c.B);

					try
					{
						setpixel(1, ix, iy, newc);
					}
					catch (Exception ex)
					{
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Erases along the segment from (gbx,gby) to (gex,gey) with the current pen width and
		/// alpha. The clone is the unmodified source that the stroke reads from.
		/// </summary>
		void draweraseline()
		{
			restoreImage();

			backup();


			try
			{
				Bitmap bmp = (Bitmap)pictureBox1.Image;

				if (pictureBox1.Image != null)
				{
					Bitmap cpbmp = (Bitmap)pictureBox1.Image.Clone();

					pictureBox1.Image = drawlineto(bmp, cpbmp, gbx, gby, gex, gey, penwidth, alpha);
					pictureBox1.Refresh();
				}
			}
			catch (Exception ex)
			{
			}
		}

		void eraserectangle()
		{
			restoreImage();

			// Zero width or zero height returns before a backup is taken.
			if (gbx == gex || gby == gey)
			{
				return;
			}

			backup();


			try
			{
				Bitmap bmp = (Bitmap)pictureBox1.Image;

				if (bmp != null)
				{
					try
					{
						int minx = Math.Min(gbx, gex);
						int maxx = Math.Max(gbx, gex);
						int miny = Math.Min(gby, gey);
						int maxy = Math.Max(gby, gey);

						setpixelbegin(1, bmp);

						// Bounds are inclusive here, unlike the paste loops: gbx=10 and gex=12
						// cover columns 10, 11 and 12.
						for (int ix = minx; ix <= maxx; ix++)
						{
							for (int iy = miny; iy <= maxy; iy++)
							{
								if (ix >= 0 && ix < pictureBox1.Image.Width)
								{
									if (iy >= 0 && iy < pictureBox1.Image.Height)
									{
										Color c = getpixel(1, ix, iy);

										// Addmode 0 sets alpha absolutely, addmode 1 adds to the
										// existing alpha; both are clamped to [0,255] and RGB is
										// kept.
										int ax2 = colrng(alpha);

										if (addmode == 1)
										{
											ax2 = colrng(c.A + alpha);
										}


										Color newc = Color.FromArgb(ax2, c.R, c.G, c.B);

										setpixel(1, ix, iy, newc);
									}
								}
							}
						}

						setpixelend(1);
					}
					catch (Exception ex)
					{
					}

					pictureBox1.Refresh();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// After the line-to flag changes, the last mouse position is replayed so the preview
		/// reflects the new mode at once.
		/// </summary>
		void setlineto(bool b)
		{
			alphaLineToPToolStripMenuItem.Checked = b;
			spacekey = b;
			mousemove(mmex, mmey, true);
		}

		private void togglealias()
		{
			antiAliasingPToolStripMenuItem.Checked = !antiAliasingPToolStripMenuItem.Checked;
			antialias = antiAliasingPToolStripMenuItem.Checked;
		}

		/// <summary>
		/// The alpha, pen-width and scale menu handlers only forward their item index to the
		/// matching check routine.
		/// </summary>
		void hToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkalpha(1);
		}

		void jToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkalpha(2);
		}

		void kToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkalpha(3);
		}

		void mToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkalpha(4);
		}

		void nToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkalpha(5);
		}

		void bToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkalpha(6);
		}

		void qToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(1);
		}

		void wToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(2);
		}

		void eToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(3);
		}

		void rToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(4);
		}

		void tToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(5);
		}

		void yToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(6);
		}

		void uToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(7);
		}

		void iToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(8);
		}

		void oToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			checkpenwidth(9);
		}


		void x0011ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(1);
		}

		void x022ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(2);
		}

		void x053ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(3);
		}

		void x104ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(4);
		}

		void x155ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(5);
		}

		void x206ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(6);
		}

		void x407ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(7);
		}

		void x808ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(8);
		}

		void x3209ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkscale(9);
		}


		void drawAlphaModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toggledrawalpha();

			dropdownautoclose(0, null);
		}

		void antiAliasingPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			togglealias();

			dropdownautoclose(0, null);
		}

		/// <summary>
		/// Builds the eraser cursor: a filled circle of the pen's on-screen diameter plus a
		/// crosshair. The bitmap is at least 32 px and grows with the circle. For example penwidth
		/// 10 at scale 4 gives rr=40, so the cursor is 40x40 with its centre at 20.
		/// </summary>
		void setcursor()
		{
			if (penwidth == 0)
			{
				return;
			}


			if (eraseflag)
			{
				int rr = (int)(penwidth * scale);     // erase circle diameter
				int cc = 32;                       // 32 * 32 cursor

				if (cc < rr)
				{
					cc = rr;
				}

				int rc = cc / 2;                   // center point

				Bitmap bmp = new Bitmap(cc, cc);

				bmp.MakeTransparent(Color.FromArgb(0, 0, 0, 0));

				Graphics g = Graphics.FromImage(bmp);

				Pen pen = new Pen(Color.FromArgb(200, 0, 0, 128), 1.0f);
				SolidBrush lb = new SolidBrush(Color.FromArgb(180, 255, 255, 224));

				// Diameters of 2 px or less get only the crosshair.
				if (rr > 2)
				{
					g.FillEllipse(lb, rc - rr / 2, rc - rr / 2, rr, rr);
					g.DrawEllipse(pen, rc - rr / 2, rc - rr / 2, rr, rr);
				}

				g.DrawLine(pen, rc, 0, rc, cc);
				g.DrawLine(pen, 0, rc, cc, rc);

				pen.Dispose();
				lb.Dispose();
				g.Dispose();

				// The icon handle from GetHicon stays alive while the cursor uses it. The previous
				// handle is destroyed only after the new cursor is assigned, and the new one is
				// kept in cursorhandle for the next call.
				IntPtr handle = bmp.GetHicon();
				bmp.Dispose();
				Cursor = new Cursor(handle);
				try { DestroyIcon(cursorhandle); } catch (Exception) { }
				cursorhandle = handle;
			}
			else
			{
				Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Closes a submenu unless it is the item that triggered the call.
		/// </summary>
		void dropclose(ToolStripMenuItem item, ToolStripMenuItem menuitem)
		{
			if (item != menuitem)
			{
				menuitem.DropDown.Close();
			}
		}

		// level -1:disable auto close 0:first 1:second

		void dropdownautoclose(int level, ToolStripMenuItem item)
		{
			// Level -1 turns auto-close off on the context menu and its submenus, so they stay
			// open until closed here. Level 0 closes the context menu and all submenus, and level
			// 1 closes every submenu except item.
			if (level == -1)
			{
				bool b = false;
				contextMenuStrip2.AutoClose = b;
				scaleToolStripMenuItem1.DropDown.AutoClose = b;
				penWidthToolStripMenuItem.DropDown.AutoClose = b;
				penAlphaToolStripMenuItem1.DropDown.AutoClose = b;
				eraseToolStripMenuItem.DropDown.AutoClose = b;

				modifyFormToolStripMenuItem.DropDown.AutoClose = b;
				modifyImageToolStripMenuItem.DropDown.AutoClose = b;
				fillCtrlToolStripMenuItem.DropDown.AutoClose = b;
				copyToolStripMenuItem.DropDown.AutoClose = b;
				fileToolStripMenuItem.DropDown.AutoClose = b;
				printToolStripMenuItem.DropDown.AutoClose = b;
				helpToolStripMenuItem.DropDown.AutoClose = b;
			}

			if (level >= 0)
			{
				if (level <= 0)         // close firstitem
				{
					contextMenuStrip2.Close();
				}

				if (level <= 1)         // close seconditems
				{
					dropclose(item, scaleToolStripMenuItem1);
					dropclose(item, penWidthToolStripMenuItem);
					dropclose(item, penAlphaToolStripMenuItem1);
					dropclose(item, eraseToolStripMenuItem);
					dropclose(item, modifyFormToolStripMenuItem);
					dropclose(item, modifyImageToolStripMenuItem);
					dropclose(item, fillCtrlToolStripMenuItem);
					dropclose(item, copyToolStripMenuItem);
					dropclose(item, fileToolStripMenuItem);
					dropclose(item, printToolStripMenuItem);
					dropclose(item, helpToolStripMenuItem);
				}
			}
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
			dropdownautoclose(0, null);
		}

		/// <summary>
		/// A text that does not parse as a float is ignored and the scale is left as it was.
		/// </summary>
		void customscale()
		{
			if (toolStripTextBoxScale.Text.Length > 0)
			{
				try
				{
					scale = float.Parse(toolStripTextBoxScale.Text);
					checkscale(89);
				}
				catch (Exception exp)
				{
				}
			}
		}

		private void scaleCustomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dropdownautoclose(1, scaleCustomToolStripMenuItem);

			customscale();
		}

		void customalpha()
		{
			if (toolStripTextBoxAlpha.Text.Length > 0)
			{
				try
				{
					string s = toolStripTextBoxAlpha.Text;

					// A trailing percent sign is stripped. "50%" gives alphaper 50 and alpha
					// (int)127.5 = 127.
					int k = s.IndexOf('%');

					if (k >= 0)
					{
						s = s.Substring(0, k);
					}

					alphaper = float.Parse(s);
					alpha = (int)(255.0 * alphaper * 0.01);

					if (addmode == 0)
					{
						if (alpha <= 0)
						{
							alpha = 0;
						}

						if (alpha >= 255)
						{
							alpha = 255;
						}
					}
					else
					{
						if (alpha <= -255)
						{
							alpha = -255;
						}

						if (alpha >= 255)
						{
							alpha = 255;
						}
					}

					// checkalpha(89) recomputes alphaper from the clamped alpha, here 127/255*100
					// ≈ 49.8, so the stored percentage always matches the integer alpha.
					checkalpha(89);
				}
				catch (Exception exp)
				{
				}
			}
		}

		private void alphaCustomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			customalpha();
		}

		void toolStripTextBoxAlpha_Click(object sender, EventArgs e)
		{
		}

		void custompenwidth()
		{
			if (toolStripTextBoxPenWidth.Text.Length > 0)
			{
				try
				{
					// Fractions are truncated ("3.7" becomes 3), and values of zero or less leave
					// the pen width unchanged.
					int pwx = (int)float.Parse(toolStripTextBoxPenWidth.Text);

					if (pwx > 0)
					{
						penwidth = pwx;
						checkpenwidth(89);
					}
				}
				catch (Exception exp)
				{
				}
			}
		}

		void penWidthCustomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			custompenwidth();
		}

		double linear(double x, double x1, double x2, double y1, double y2)          // double x:3 double x1:1 double x2:4 double y1:10 double y2:20
		{
			// A degenerate or reversed x range returns y1 instead of dividing by zero.
			if (x2 - x1 <= 0.000001)
			{
				return y1;
			}

			return ((y2 - y1) / (x2 - x1)) * (x - x1) + y1;                // = ((20-10)/(4-1))*(3-1) + 10
		}

		/// <summary>
		/// Truncates toward zero, then clamps: -0.5 becomes 0 and 255.9 becomes 255.
		/// </summary>
		int colrng(double a)         // colrng[0,255]
		{
			int ax = (int)a;

			if (ax < 0)
			{
				ax = 0;
			}

			if (ax > 255)
			{
				ax = 255;
			}

			return ax;
		}

		/// <summary>
		/// Reads slot 1, which must be locked. For x=2.25 the result is 0.75 of pixel 2 plus 0.25
		/// of pixel 3, channel by channel. The last column is returned as it is because it has no
		/// right neighbour.
		/// </summary>
		Color getFPixelX(double x, int y)       // linear interpolation between pixel x and x+1 on row y
		{
			int ix = (int)x;    // int part
			Color c1 = getpixel(1, ix, y);
			if (ix + 1 >= bmp1.Width)      // right end
			{
				return c1;
			}
			Color c2 = getpixel(1, ix + 1, y);

			double aa = linear(x, ix, ix + 1, c1.A, c2.A);
			double rr = linear(x, ix, ix + 1, c1.R, c2.R);
			double gg = linear(x, ix, ix + 1, c1.G, c2.G);
			double bb = linear(x, ix, ix + 1, c1.B, c2.B);

			return Color.FromArgb(colrng(aa), colrng(rr), colrng(gg), colrng(bb));
		}

		/// <summary>
		/// Blends two horizontally interpolated rows by the fraction of y. The bottom row is
		/// returned without vertical blending.
		/// </summary>
		Color getFPixelXY(double x, double y)       // bilinear interpolation
		{
			int iy = (int)y;    // int part

			Color cy1 = getFPixelX(x, iy);

			if (iy + 1 >= bmp1.Height)      // bottom end
			{
				return cy1;
			}

			Color cy2 = getFPixelX(x, iy + 1);

			double aa = linear(y, iy, iy + 1, cy1.A, cy2.A);
			double rr = linear(y, iy, iy + 1, cy1.R, cy2.R);
			double gg = linear(y, iy, iy + 1, cy1.G, cy2.G);
			double bb = linear(y, iy, iy + 1, cy1.B, cy2.B);

			return Color.FromArgb(colrng(aa), colrng(rr), colrng(gg), colrng(bb));
		}

		/// <summary>
		/// Resamples row y of slot 1 from srcw to dstw pixels. The step is srcw/dstw, so 100 to 200
		/// samples every 0.5 source pixel. Entries of colary at or beyond dstw are left untouched.
		/// </summary>
		void linescale(Color[] colary, int y, int srcw, int dstw)
		{
			Color tr = Color.FromArgb(0, 0, 0, 0);

			double wd = (double)srcw / dstw;

			for (int x = 0; x < dstw; x++)
			{
				double dstx = x * wd;

				Color cc = tr;

				if (dstx >= 0 && dstx < srcw)
				{
					cc = getFPixelX(dstx, y);
				}

				colary[x] = cc;
			}
		}

		/// <summary>
		/// Slants the image: each row is stretched by pix*iy/hb pixels, so the top row keeps its
		/// width and the stretch grows toward the bottom. With pix=50 and hb=100, row 50 is scaled
		/// from Width to Width+25.
		/// </summary>
		Bitmap deformX(Bitmap bmp, int pix)
		{
			int p = pix;

			if (p < 0)
			{
				p = 0;
			}


			// A negative pix adds no width, and its rows shrink instead.
			Bitmap bmp2 = new Bitmap(bmp.Width + p, bmp.Height, bmp.PixelFormat);

			int ix, iy;
			int wb = bmp.Width + p;
			int hb = bmp.Height;

			setpixelbegin(1, bmp);
			setpixelbegin(2, bmp2);

			for (iy = 0; iy < hb; iy++)
			{
				double offs = (double)pix * iy / hb;

				Color[] ary = new Color[wb];
				linescale(ary, iy, bmp.Width, bmp.Width + (int)offs);

				// Columns past a row's scaled width keep the default Color, whose ARGB value is
				// zero, and are written as fully transparent.
				for (ix = 0; ix < wb; ix++)
				{
					setpixel(2, ix, iy, ary[ix]);
				}
			}

			setpixelend(1);
			setpixelend(2);

			return bmp2;
		}

		/// <summary>
		/// Codes outside 1 to 5 leave the image as it is.
		/// </summary>
		void rotatefm(Image img, int rtype)
		{
			switch (rtype)                  // 1:mirror 2:upsidedown 3:rightturn 4:leftturn 5:turn180°
			{
				default:
					break;
				// libgdiplus (Mono) leaves a pure flip undone on a drawn bitmap: turn, then turn with the flip
				case 1:
					// 90° then 270° with an X flip nets a full turn plus the flip, which is a
					// horizontal mirror.
					img.RotateFlip(RotateFlipType.Rotate90FlipNone);
					img.RotateFlip(RotateFlipType.Rotate270FlipX);
					break;
				case 2:
					// 90° then 90° with an X flip nets 180° plus the flip, which is a vertical
					// flip.
					img.RotateFlip(RotateFlipType.Rotate90FlipNone);
					img.RotateFlip(RotateFlipType.Rotate90FlipX);
					break;
				case 3:
					img.RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;
				case 4:
					img.RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
				case 5:
					img.RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
			}
		}

		//画像の横結合
		// 引数:bmp1:左側
		// 引数:bmp2:右側
		// 戻値:連結後の画像
		System.Drawing.Bitmap joinx(
			System.Drawing.Bitmap bmp1,
			System.Drawing.Bitmap bmp2)
		{
			// The parameters bmp1 and bmp2 hide the slot fields of the same names, so inside this
			// method they mean the two inputs. The output goes in slot 1. Height comes from the
			// left image.
			int w = bmp1.Width + bmp2.Width;
			int h = bmp1.Height;

			System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(w, h, bmp1.PixelFormat);


			setpixelbegin(1, bmp);
			setpixelbegin(2, bmp1);
			setpixelbegin(3, bmp2);

			for (int ix = 0; ix < w; ix++)
			{
				for (int iy = 0; iy < h; iy++)
				{
					Color c;

					if (ix < bmp1.Width)
					{
						c = getpixel(2, ix, iy);
					}
					else
					{
						c = getpixel(3, ix - bmp1.Width, iy);
					}

					setpixel(1, ix, iy, c);
				}
			}

			setpixelend(1);
			setpixelend(2);
			setpixelend(3);

			return bmp;
		}

		//画像の横分割
		// 戻値:分割後の画像の配列
		System.Drawing.Bitmap[] devidex(
			System.Drawing.Bitmap bmp)
		{
			System.Drawing.Bitmap[] bmpary = new Bitmap[2];

			// For an odd width the right half gets the extra column: 101 splits into 50 and 51.
			int w = bmp.Width / 2;

			bmpary[0] = new System.Drawing.Bitmap(w, bmp.Height, bmp.PixelFormat);
			bmpary[1] = new System.Drawing.Bitmap(bmp.Width - w, bmp.Height, bmp.PixelFormat);


			setpixelbegin(1, bmp);
			setpixelbegin(2, bmpary[0]);
			setpixelbegin(3, bmpary[1]);

			for (int ix = 0; ix < bmp.Width; ix++)
			{
				for (int iy = 0; iy < bmp.Height; iy++)
				{
					Color c;

					c = getpixel(1, ix, iy);

					if (ix < w)
					{
						setpixel(2, ix, iy, c);
					}
					else
					{
						setpixel(3, ix - w, iy, c);
					}
				}
			}

			setpixelend(1);
			setpixelend(2);
			setpixelend(3);

			return bmpary;
		}
	}
}

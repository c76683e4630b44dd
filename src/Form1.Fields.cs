/*
 * Holds the picture editor's shared state and implements three pieces of it: mouse-wheel resizing
 * of the window, EXIF orientation correction when a file is loaded, and an undo/redo history of
 * image clones. The history is the array backupimg plus the cursor backupn. backup() pushes a
 * clone of pictureBox1.Image, undo() swaps the current image for the previous slot, and redo()
 * moves forward again. Wheel and refit code both work through the window size and the float scale,
 * which maps image pixels to on-screen pixels. Every history and loading path first calls
 * restoreImage(), so any pending selection is dealt with before the image is replaced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PNGAlphaPictureEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 message sent repeatedly while the user drags a window edge, with the WMSZ_ values
        /// below identifying which edge or corner is being dragged (1 to 8, clockwise pairs of
        /// sides then corners).
        /// </summary>
        private const int WM_SIZING = 0x0214;
        private const int WMSZ_LEFT = 1;
        private const int WMSZ_RIGHT = 2;
        private const int WMSZ_TOP = 3;
        private const int WMSZ_TOPLEFT = 4;
        private const int WMSZ_TOPRIGHT = 5;
        private const int WMSZ_BOTTOM = 6;
        private const int WMSZ_BOTTOMLEFT = 7;
        private const int WMSZ_BOTTOMRIGHT = 8;
        private bool dropdownflag = false; //MenuStrip表示中
        private int addmode = 0; //フォーカスを外す=0 DropDown=1 MouseClick=2
        private bool shiftflag = false; //shiftキーが押されて居るかどうか
        private bool clickignore = false; //toolstripをクリックしたタイミングで、無視する場合にfalse

        private PrintDocument pdoc;


        private bool eraseflag = false; //消しゴム
        private int middled = 0; //マウスホイール
        private bool spacekey = false; //スペースキーを押したかどうか
        private bool antialias = false; //アンチエイリアス
        private string statusstr = ""; //ステータスバーの文章
        /// <summary>
        /// Both coordinates start at -1 before any mouse position has been recorded.
        /// </summary>
        private int mmex = -1; //マウスの座標
        private int mmey = -1; //マウスの座標


        private bool erasefirst = false; //削除の切り替え場所の判定
        private Dictionary<Point, int> hash100; //ペン
        private Dictionary<Point, int> refillhash; //リフィル


        /// <summary>
        /// Starts at 0; the pen width actually used is chosen elsewhere from the menu or the custom
        /// width box.
        /// </summary>
        private int penwidth = 0; //幅
        private string imgpath = "";
        /// <summary>
        /// The default -255 equals lista[0], the first entry of the signed alpha step list.
        /// </summary>
        private int alpha = -255; //アルファ
        private int bx = 0;//四角形に顔を入れる(座標を指定する)
        private int by = 0;//四角形に顔を入れる(座標を指定する)
        /// <summary>
        /// The default -100 equals listaf[0], the first entry of the signed percentage step list.
        /// </summary>
        private float alphaper = -100; //アルファ一定値-1のとき
        /// <summary>
        /// Display scale: on-screen size is image size times scale, as used by the wheel handler
        /// and updatePic, so 1 means one image pixel per screen pixel.
        /// </summary>
        private float scale = 1f;

        private System.Windows.Forms.ToolTip ToolTip1;

        /// <summary>
        /// バックアップ最大数
        /// </summary>
        private int backupmax = 20;
        /// <summary>
        /// Undoのバックアップ場所
        /// </summary>
        private int backupn = 0;
        /// <summary>
        /// バックアップイメージのストック
        /// </summary>
        private Image[] backupimg;

        /// <summary>
        /// ピクチャボックスに登録された場合にfalse 其れ以外はTrue
        /// </summary>
        private int boxflag = 0;

        /// <summary>
        /// 四角形の選択に描く枠のX
        /// </summary>
        private int gbx = 0;
        /// <summary>
        /// 四角形の選択に描く枠のY
        /// </summary>
        private int gby = 0;
        /// <summary>
        /// 四角形の選択に描く枠幅
        /// </summary>
        private int gex = 0;
        /// <summary>
        /// 四角形の選択に描く枠高さ
        /// </summary>
        private int gey = 0;
        /// <summary>
        /// コピーしたビットマップ　選択範囲
        /// </summary>
        private Bitmap kpcpbmp = null;
        /// <summary>
        /// acceptButton用
        /// </summary>
        private Image kpimg = null;
        /// <summary>
        /// Unsigned alpha steps 0 to 255 in increments of 51 (0x33), six entries matching the six
        /// percentage steps in listafs.
        /// </summary>
        private int[] listas = new int[] { 0, 0x00000033, 0x00000066, 0x00000099, 0x000000CC, 0x000000FF };
        /// <summary>
        /// Signed alpha steps from -255 to 255, symmetric around zero; negative and positive
        /// entries mirror each other in magnitude.
        /// </summary>
        private int[] lista = new int[] { -255, -51, -13, 13, 51, 0x000000FF };
        /// <summary>
        /// Both rows of this jagged array start as null here and must be assigned before any
        /// element is indexed.
        /// </summary>
        private int[][] listaas = new int[2][];
        private float[] listafs = new float[] { 0f, 20f, 40f, 60f, 80f, 100f };
        /// <summary>
        /// Signed percentage steps from -100 to 100, the same shape as lista but in percent.
        /// </summary>
        private float[] listaf = new float[] { -100f, -20f, -5f, 5f, 20f, 100f };
        /// <summary>
        /// Like listaas, both rows are null until assigned elsewhere.
        /// </summary>
        private float[][] listaafs = new float[2][];

        /// <summary>
        /// Starts at -1, which no valid pen width or percentage in the lists above takes.
        /// </summary>
        private int oldpenwidth = -1; //前回の値のストレージ
        private float oldalphaper = -1; //前回の値のストレージ

        private ToolStripStatusLabel stslabel;

        /// <summary>
        /// InitializeComponent runs first so every control exists before a wheel event can arrive;
        /// the wheel handler is attached to the form itself, so wheel turns reach it while the form
        /// has focus.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(pictureBox1_MouseWheel);
        }

        /// <summary>
        /// ピクチャボックスのホイールイベント
        /// </summary>
        private void pictureBox1_MouseWheel(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ignores the wheel while a menu dropdown is open and when no image is loaded, since
            // the scale calculation below divides by the image size.
            if (dropdownflag) { return; }
            if (pictureBox1.Image == null) { return; }

            // Any non-negative delta grows the window by 30 pixels in each direction and any
            // negative delta shrinks it by 30, regardless of how far the wheel turned.
            if (e.Delta >= 0)
            {
                middled = 30;

            }
            else
            {
                middled = -30;
            }
            // With BoundsSpecified.Size only width and height are applied; the 0, 0 position
            // arguments are ignored, so the window keeps its place.
            this.SetBounds(0, 0, this.Width + middled, this.Height + middled, BoundsSpecified.Size);
            // a2 and a3 are the horizontal and vertical slack between the box and the scaled
            // image; the axis with less slack is the tighter one, and the new scale fits the image
            // to the box along it. Example: image 400x300 at scale 1 in a box now 430x310 gives a2
            // = 30 and a3 = 10, so the height branch runs and scale becomes 310 / 300, about
            // 1.033.
            float a2 = pictureBox1.Width - pictureBox1.Image.Width * scale;
            float a3 = pictureBox1.Height - pictureBox1.Image.Height * scale;
            if (a2 < a3)
            {
                scale = pictureBox1.Width / (float)pictureBox1.Image.Width;
            }
            else
            {
                scale = pictureBox1.Height / (float)pictureBox1.Image.Height;
            }

            showStatus();
        }

        /// <summary>
        /// EXIFより画像の回転を修正する
        /// </summary>
        private void convertExifRotate(Image img)
        {
            // Runs before the image is rotated so any selection is restored against the unrotated
            // image.
            restoreImage();//選択範囲を戻す

            // EXIF orientation tag id, whose stored value 1 to 8 says how the camera image must be
            // turned to display upright.
            int PROPERTY_TAG_ORIENTATION = 0x0112;

            // Some images carry no property list at all; they are left untouched.
            if (img.PropertyIdList == null)
            {
                return;
            }

            // Linear search for the orientation tag; if the loop runs off the end, i equals the
            // list length and the tag is absent.
            int i = 0;
            for (i = 0; i < img.PropertyIdList.Length; i++)
            {
                if (PROPERTY_TAG_ORIENTATION == img.PropertyIdList[i])
                {
                    break;
                }
            }
            if (i == img.PropertyIdList.Length)
            {
                return;
            }

            // Reads the first two bytes of the tag value as an unsigned 16-bit number in the
            // machine's byte order.
            int orientValue = BitConverter.ToUInt16(img.GetPropertyItem(PROPERTY_TAG_ORIENTATION).Value, 0);
            // 画像の向きを取得
            RotateFlipType flipType = RotateFlipType.RotateNoneFlipNone;

            // Values 3 and 4 need a half turn, 5 and 6 a quarter turn, and 7 and 8 a three-quarter
            // turn; 1 and any other value leave flipType at no change.
            if (3 == orientValue || 4 == orientValue)
            {
                flipType = RotateFlipType.Rotate180FlipNone;

            }
            else if (5 == orientValue || 6 == orientValue)
            {
                flipType = RotateFlipType.Rotate90FlipNone;

            }
            else if (7 == orientValue || 8 == orientValue)
            {
                flipType = RotateFlipType.Rotate270FlipNone;
            }

            // The even-mirrored orientations 2, 4, 5 and 7 also need a horizontal flip, added by
            // OR-ing the FlipX flag into the rotation. Example: value 5 gives Rotate90FlipNone OR
            // RotateNoneFlipX, which is Rotate90FlipX.
            if (2 == orientValue || 4 == orientValue || 5 == orientValue || 7 == orientValue)
            {
                flipType |= RotateFlipType.RotateNoneFlipX;
            }

            if (RotateFlipType.RotateNoneFlipNone != flipType)
            {
                // RotateFlip changes img in place, so the caller's image object is what gets
                // corrected.
                img.RotateFlip(flipType);
            }
        }

        /// <summary>
        /// 画像を切り替える 関数
        /// </summary>
        public Image CreateImage(string filename)
        {
            Image img;
            Image cpi = null;
            // The loaded image is copied into a new Bitmap inside the using block so the returned
            // image stays valid after the file-backed original is disposed and the file is
            // released; a missing or unreadable file throws out of this method to the caller.
            using (img = Image.FromFile(filename))
            {
                convertExifRotate(img);
                cpi = new Bitmap(img);
            }
            return cpi;
        }

        /// <summary>
        /// 画像更新
        /// </summary>
        private void updatePic()
        {
            // Resizes the window so the picture box would match the scaled image, then calls
            // culscale(); nothing happens when no image is loaded.
            if (pictureBox1.Image == null) { return; }

            try
            {

                // Positive differences grow the window and negative ones shrink it; casting to int
                // truncates fractions. Example: an 800x600 image at scale 0.5 is 400x300, so a
                // 500x350 box shrinks the window by 100 and 50.
                float a2 = pictureBox1.Image.Width * scale - pictureBox1.Width;
                float a3 = pictureBox1.Image.Height * scale - pictureBox1.Height;
                this.SetBounds(0, 0, this.Width + (int)a2, this.Height + (int)a3, BoundsSpecified.Size);

                culscale();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 解放する
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool DestroyIcon(IntPtr handle);
        /// <summary>
        /// Holds the handle of the icon currently used as the cursor, or IntPtr.Zero when none is
        /// held; a handle created from an icon has to be released with DestroyIcon.
        /// </summary>
        private IntPtr cursorhandle = IntPtr.Zero; //表示中のカーソルのアイコン

        Bitmap bmp1;
        /// <summary>
        /// バックアップ保存用
        /// </summary>
        private void backup()
        {
            // Any exception, including a failed clone, is swallowed, and the history stays as it
            // was before the failing step.
            try
            {
                {
                    if (pictureBox1.Image != null)
                    {
                        //メモリ負荷を有る程度抑える
                        if (backupn >= backupmax)
                        {
                            for (int i = 0; i < backupmax - 1; i++)
                            {
                                backupimg[i] = backupimg[i + 1];
                            }
                            backupn--;
                        }

                        // Stores a clone, not the displayed image itself, so later drawing on
                        // pictureBox1.Image does not alter the saved state.
                        backupimg[backupn] = (Image)pictureBox1.Image.Clone();
                        backupn++;
                        // Nulls every slot above the new top, which drops any redo states once a
                        // new change is recorded; redo() stops at the first null slot.
                        for (int i = backupn; i <= backupmax; i++)
                        {
                            backupimg[i] = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// バックアップから一つ戻す
        /// </summary>
        private void undo()
        {
            restoreImage();//選択範囲を戻す
            try
            {
                // Needs at least one stored state. Example: slots 0 and 1 hold A and B, the screen
                // shows C and backupn is 2; undo stores C in slot 2, shows a clone of B and sets
                // backupn to 1, and a second undo stores B in slot 1 and shows A. If no image is
                // shown, Clone throws and the catch leaves everything unchanged.
                if (backupn - 1 >= 0 && backupimg[backupn - 1] != null)
                {
                    // Saves the image being left into slot backupn, which is the slot redo() reads
                    // back.
                    backupimg[backupn] = (Image)pictureBox1.Image.Clone();
                    pictureBox1.Image = (Image)backupimg[backupn - 1].Clone();
                    pictureBox1.Refresh();
                    culscale();//変更した画像に挿したスケールに変更後再描画
                    ajustboader();//枠の幅と高さの更新
                    showStatus();//ステータスバーに寸法を出す
                    // Forces a collection so the image objects just replaced can be reclaimed
                    // promptly.
                    GC.Collect(); //GCで最適化
                    backupn--;
                    if (backupn < 0) { backupn = 0; }
                }
            }
            catch (Exception)
            {
            }
        }

        Bitmap bmp2;

        Bitmap bmp3;

        private IntPtr ptr2;

        private IntPtr ptr3;

        private BitmapData bmpData1;

        private BitmapData bmpData2;

        private BitmapData bmpData3;

        private IntPtr ptr1;
        /// <summary>
        /// バックアップから戻したものをもどす
        /// </summary>
        void redo()
        {
            restoreImage();//選択範囲を戻す
            try
            {
                // Moves forward only if the slot above the cursor is within range and was filled
                // by an earlier undo(). Continuing the undo example, with backupn at 1, redo shows
                // C from slot 2 and sets backupn back to 2.
                if (backupn + 1 <= backupmax && backupimg[backupn + 1] != null)
                {
                    pictureBox1.Image = (Image)backupimg[backupn + 1].Clone();
                    pictureBox1.Refresh();
                    culscale();//変更した画像に挿したスケールに変更後再描画
                    ajustboader();//枠の幅と高さの更新
                    showStatus();//ステータスバーに寸法を出す
                    backupn++;
                }
            }
            catch (Exception)
            {
            }
        }

        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip1;
        /// <summary>
        /// The image shown here is the one the wheel handler, updatePic, backup, undo and redo
        /// read, clone and replace.
        /// </summary>
        private PictureBox pictureBox1;
        private Panel panel1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem drawAlphaModeToolStripMenuItem;
        private ToolStripMenuItem penAlphaToolStripMenuItem1;
        private ToolStripMenuItem hToolStripMenuItem;
        private ToolStripMenuItem penWidthToolStripMenuItem;
        private ToolStripMenuItem antiAliasingPToolStripMenuItem;
        private ToolStripMenuItem scaleToolStripMenuItem1;
        private ToolStripMenuItem backgroundColorToolStripMenuItem;
        private ToolStripMenuItem undoZToolStripMenuItem;
        private ToolStripMenuItem jToolStripMenuItem;
        private ToolStripMenuItem kToolStripMenuItem;
        private ToolStripMenuItem bToolStripMenuItem;
        private ToolStripMenuItem nToolStripMenuItem;
        private ToolStripMenuItem mToolStripMenuItem;
        private ToolStripMenuItem qToolStripMenuItem1;
        private ToolStripMenuItem wToolStripMenuItem1;
        private ToolStripMenuItem eToolStripMenuItem1;
        private ToolStripMenuItem rToolStripMenuItem1;
        private ToolStripMenuItem tToolStripMenuItem1;
        private ToolStripMenuItem yToolStripMenuItem1;
        private ToolStripMenuItem uToolStripMenuItem1;
        private ToolStripMenuItem iToolStripMenuItem1;
        private ToolStripMenuItem oToolStripMenuItem1;
        private ToolStripMenuItem x0011ToolStripMenuItem;
        private ToolStripMenuItem x022ToolStripMenuItem;
        private ToolStripMenuItem x053ToolStripMenuItem;
        private ToolStripMenuItem x104ToolStripMenuItem;
        private ToolStripMenuItem x155ToolStripMenuItem;
        private ToolStripMenuItem x206ToolStripMenuItem;
        private ToolStripMenuItem x407ToolStripMenuItem;
        private ToolStripMenuItem x808ToolStripMenuItem;
        private ToolStripMenuItem x3209ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripTextBox toolStripTextBoxScale;
        private ToolStripMenuItem scaleCustomToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox toolStripTextBoxAlpha;
        private ToolStripMenuItem alphaCustomToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripTextBox toolStripTextBoxPenWidth;
        private ToolStripMenuItem penWidthCustomToolStripMenuItem;
        private Panel panelright;
        private Panel panelleft;
        private Panel panelbottom;
        private Panel paneltop;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem copyRectangleCToolStripMenuItem1;
        private ToolStripMenuItem copyImageBToolStripMenuItem;
        private ToolStripMenuItem copyResizeImageNToolStripMenuItem;
        private ToolStripMenuItem eraseToolStripMenuItem;
        private ToolStripMenuItem lineSToolStripMenuItem;
        private ToolStripMenuItem rectangleXToolStripMenuItem;
        private ToolStripMenuItem ellipseDToolStripMenuItem;
        private ToolStripMenuItem maskToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxMask;
        private ToolStripMenuItem maskCustomToolStripMenuItem;
        private ToolStripMenuItem roundRectangleToolStripMenuItem1;
        private ToolStripTextBox toolStripTextBoxRoundR;
        private ToolStripMenuItem roundRectangleCustomToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxPrintMargin;
        private ToolStripMenuItem printMarginCustomToolStripMenuItem;
        private ToolStripComboBox toolStripComboBoxPaper;
        private ToolStripComboBox toolStripComboBoxLandscape;
        private ToolStripTextBox toolStripTextBoxPrintNum;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openFileFToolStripMenuItem;
        private ToolStripMenuItem saveFileSToolStripMenuItem;
        private ToolStripMenuItem reload0ToolStripMenuItem;
        private ToolStripMenuItem modifyImageToolStripMenuItem;
        private ToolStripMenuItem inverseAlphaToolStripMenuItem;
        private ToolStripMenuItem brightnessToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxBrightness;
        private ToolStripMenuItem brightnessCustomToolStripMenuItem;
        private ToolStripMenuItem brightnessAlphaToolStripMenuItem;
        private ToolStripMenuItem brightnessRToolStripMenuItem;
        private ToolStripMenuItem brightnessGToolStripMenuItem;
        private ToolStripMenuItem brightnessBToolStripMenuItem;
        private ToolStripMenuItem contrastToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxContrast;
        private ToolStripMenuItem contrastCustomToolStripMenuItem;
        private ToolStripMenuItem contrastAlphaToolStripMenuItem;
        private ToolStripMenuItem contrastRToolStripMenuItem;
        private ToolStripMenuItem contrastGToolStripMenuItem;
        private ToolStripMenuItem contrastBToolStripMenuItem;
        private ToolStripMenuItem gradationToolStripMenuItem;
        private ToolStripMenuItem xToolStripMenuItem;
        private ToolStripMenuItem pointToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxPointx1;
        private ToolStripTextBox toolStripTextBoxPointx2;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripTextBox toolStripTextBoxPerx1;
        private ToolStripTextBox toolStripTextBoxPerx2;
        private ToolStripMenuItem gradationXToolStripMenuItem;
        private ToolStripMenuItem yToolStripMenuItem;
        private ToolStripMenuItem pointYToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxPointy1;
        private ToolStripTextBox toolStripTextBoxPointy2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripTextBox toolStripTextBoxPery1;
        private ToolStripTextBox toolStripTextBoxPery2;
        private ToolStripMenuItem gradationAlphaYToolStripMenuItem;
        private ToolStripMenuItem modifyFormToolStripMenuItem;
        private ToolStripMenuItem rotateToolStripMenuItem1;
        private ToolStripMenuItem flipXToolStripMenuItem1;
        private ToolStripMenuItem flipYToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripTextBox toolStripTextBoxDegree;
        private ToolStripMenuItem rotateCustomToolStripMenuItem;
        private ToolStripMenuItem scewToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxDeform;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem leftTopXToolStripMenuItem;
        private ToolStripMenuItem leftTopYToolStripMenuItem;
        private ToolStripMenuItem rightTopXToolStripMenuItem;
        private ToolStripMenuItem rightTopYToolStripMenuItem;
        private ToolStripMenuItem leftBottomXToolStripMenuItem;
        private ToolStripMenuItem leftBottomYToolStripMenuItem;
        private ToolStripMenuItem rightBottomXToolStripMenuItem;
        private ToolStripMenuItem rightBottomYToolStripMenuItem;
        private ToolStripMenuItem scaleImageToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxWidth;
        private ToolStripTextBox toolStripTextBoxHeight;
        private ToolStripMenuItem scaleImageCustomToolStripMenuItem;
        private ToolStripMenuItem createFrameToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxFrameWidth;
        private ToolStripMenuItem frameCustomToolStripMenuItem;
        private ToolStripMenuItem alphaLineToPToolStripMenuItem;
        private ToolStripComboBox toolStripComboBoxAdd;
        private ToolStripMenuItem fillCtrlToolStripMenuItem;
        private ToolStripMenuItem pasteImageVToolStripMenuItem;
        private ToolStripMenuItem pasteBlendToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem lEFTToolStripMenuItem;
        private ToolStripMenuItem rIGHTToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem minus5DOWNToolStripMenuItem;
        private ToolStripMenuItem plus5UPToolStripMenuItem;
        private ToolStripMenuItem fillRgbaToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxFillR;
        private ToolStripTextBox toolStripTextBoxFillG;
        private ToolStripTextBox toolStripTextBoxFillB;
        private ToolStripTextBox toolStripTextBoxFillA;
        private ToolStripMenuItem fillRgba0255ToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxNewWidth;
        private ToolStripTextBox toolStripTextBoxNewHeight;
        private ToolStripMenuItem newWidthpxXHeightpxToolStripMenuItem;
        private ToolStripMenuItem moveToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxMoveX;
        private ToolStripTextBox toolStripTextBoxMoveY;
        private ToolStripMenuItem moveXypxToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxGrameHeight;
        private ToolStripMenuItem pasteBlendInBackToolStripMenuItem;
        private ToolStripMenuItem pasteInRectangleFrontToolStripMenuItem;
        private ToolStripMenuItem pasteInRectangleBackToolStripMenuItem;
        private ToolStripMenuItem pasteStretchInRectangleFrontToolStripMenuItem;
        private ToolStripMenuItem pasteStretchInRectangleBackToolStripMenuItem;
        private ToolStripMenuItem autoFillToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxFill;
        private ToolStripMenuItem fillAlphaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem refillAlphaToolStripMenuItem;
        private ToolStripMenuItem fillAlphaToSquareToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem versionToolStripMenuItem;
        private ToolStripMenuItem helpPageToolStripMenuItem;
        private ToolStripMenuItem leftrighttopXToolStripMenuItem;
        private ToolStripMenuItem bottomXToolStripMenuItem;
        private ToolStripMenuItem leftYToolStripMenuItem;
        private ToolStripMenuItem rightYToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripTextBox toolStripTextBoxScaleper;
        private ToolStripMenuItem scaleXToolStripMenuItem;
        private ToolStripMenuItem pressToLeftToolStripMenuItem;
        private ToolStripMenuItem pressToTopToolStripMenuItem;
        private ToolStripMenuItem pressToBottomToolStripMenuItem;
        private ToolStripMenuItem fillRgba0255InRangeToolStripMenuItem;
        private ToolStripMenuItem copyImageWithBackgroundToolStripMenuItem;
        private ToolStripMenuItem takeAcountOfAlphaToolStripMenuItem;
        private ToolStripMenuItem allPixelsInRangeToolStripMenuItem;
        private ToolStripMenuItem saveMaskFileToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem softSelectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem hueToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxHue;
        private ToolStripMenuItem hueToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem saturationToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxSaturation;
        private ToolStripMenuItem saturation0100ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem blurToolStripMenuItem;
        private ToolStripMenuItem blurStrongToolStripMenuItem;
        private ToolStripMenuItem blurWeakToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem overWriteToolStripMenuItem;
    }
}

namespace PNGAlphaPictureEditor
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.undoZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.x0011ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x022ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x053ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x104ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x155ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x206ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x407ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x808ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x3209ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxScale = new System.Windows.Forms.ToolStripTextBox();
            this.scaleCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.penWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.eToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.iToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lEFTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rIGHTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxPenWidth = new System.Windows.Forms.ToolStripTextBox();
            this.penWidthCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.drawAlphaModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alphaLineToPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBoxAdd = new System.Windows.Forms.ToolStripComboBox();
            this.antiAliasingPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penAlphaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.plus5UPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minus5DOWNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxAlpha = new System.Windows.Forms.ToolStripTextBox();
            this.alphaCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roundRectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxRoundR = new System.Windows.Forms.ToolStripTextBox();
            this.roundRectangleCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.blurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blurStrongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blurWeakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.maskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxMask = new System.Windows.Forms.ToolStripTextBox();
            this.maskCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.flipXToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.flipYToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxDegree = new System.Windows.Forms.ToolStripTextBox();
            this.rotateCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.scewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxDeform = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.leftTopXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftTopYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightTopXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightTopYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftBottomXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftBottomYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightBottomXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightBottomYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftrighttopXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxWidth = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxHeight = new System.Windows.Forms.ToolStripTextBox();
            this.scaleImageCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBoxScaleper = new System.Windows.Forms.ToolStripTextBox();
            this.scaleXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressToLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressToTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressToBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxMoveX = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxMoveY = new System.Windows.Forms.ToolStripTextBox();
            this.moveXypxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.createFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxFrameWidth = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxGrameHeight = new System.Windows.Forms.ToolStripTextBox();
            this.frameCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inverseAlphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brightnessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxBrightness = new System.Windows.Forms.ToolStripTextBox();
            this.brightnessCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brightnessAlphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brightnessRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brightnessGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brightnessBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxContrast = new System.Windows.Forms.ToolStripTextBox();
            this.contrastCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastAlphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.hueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxHue = new System.Windows.Forms.ToolStripTextBox();
            this.hueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.saturationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxSaturation = new System.Windows.Forms.ToolStripTextBox();
            this.saturation0100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.gradationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxPointx1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxPointx2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxPerx1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxPerx2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.gradationXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.yToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxPointy1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxPointy2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxPery1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxPery2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.gradationAlphaYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.fillRgbaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxFillR = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxFillG = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxFillB = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxFillA = new System.Windows.Forms.ToolStripTextBox();
            this.fillRgba0255ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillRgba0255InRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.fillCtrlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoFillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxFill = new System.Windows.Forms.ToolStripTextBox();
            this.takeAcountOfAlphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allPixelsInRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillAlphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.refillAlphaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillAlphaToSquareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRectangleCToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyImageBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyImageWithBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyResizeImageNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteImageVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteBlendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteBlendInBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteInRectangleFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteInRectangleBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteStretchInRectangleFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteStretchInRectangleBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxNewWidth = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxNewHeight = new System.Windows.Forms.ToolStripTextBox();
            this.newWidthpxXHeightpxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reload0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMaskFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxPrintMargin = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripComboBoxPaper = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxLandscape = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBoxPrintNum = new System.Windows.Forms.ToolStripTextBox();
            this.printMarginCustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelright = new System.Windows.Forms.Panel();
            this.panelleft = new System.Windows.Forms.Panel();
            this.panelbottom = new System.Windows.Forms.Panel();
            this.paneltop = new System.Windows.Forms.Panel();
            this.overWriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.Color.DarkGray;
            this.statusStrip1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 385);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 35, 0);
            this.statusStrip1.Size = new System.Drawing.Size(830, 55);
            this.statusStrip1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip2;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(830, 385);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoZToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.scaleToolStripMenuItem1,
            this.penWidthToolStripMenuItem,
            this.drawAlphaModeToolStripMenuItem,
            this.alphaLineToPToolStripMenuItem,
            this.toolStripComboBoxAdd,
            this.antiAliasingPToolStripMenuItem,
            this.penAlphaToolStripMenuItem1,
            this.eraseToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.modifyFormToolStripMenuItem,
            this.modifyImageToolStripMenuItem,
            this.fillCtrlToolStripMenuItem,
            this.backgroundColorToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.fileToolStripMenuItem,
            this.printToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.toolStripSeparator10,
            this.toolStripMenuItem41});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(451, 1036);
            this.contextMenuStrip2.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip2_Closed);
            this.contextMenuStrip2.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip2_Closing);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // undoZToolStripMenuItem
            // 
            this.undoZToolStripMenuItem.Name = "undoZToolStripMenuItem";
            this.undoZToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.undoZToolStripMenuItem.Text = "undo (&0)";
            this.undoZToolStripMenuItem.ToolTipText = "undo image. limited 20 undo.";
            this.undoZToolStripMenuItem.Click += new System.EventHandler(this.undoZToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.redoToolStripMenuItem.Text = "redo (&-)";
            this.redoToolStripMenuItem.ToolTipText = "redo image. limited 20 redo.";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // scaleToolStripMenuItem1
            // 
            this.scaleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x0011ToolStripMenuItem,
            this.x022ToolStripMenuItem,
            this.x053ToolStripMenuItem,
            this.x104ToolStripMenuItem,
            this.x155ToolStripMenuItem,
            this.x206ToolStripMenuItem,
            this.x407ToolStripMenuItem,
            this.x808ToolStripMenuItem,
            this.x3209ToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripTextBoxScale,
            this.scaleCustomToolStripMenuItem,
            this.toolStripSeparator11,
            this.toolStripMenuItem10});
            this.scaleToolStripMenuItem1.Name = "scaleToolStripMenuItem1";
            this.scaleToolStripMenuItem1.Size = new System.Drawing.Size(450, 48);
            this.scaleToolStripMenuItem1.Text = "view";
            this.scaleToolStripMenuItem1.ToolTipText = "window view scale.drag window or scroll mouse wheel.";
            this.scaleToolStripMenuItem1.DropDownClosed += new System.EventHandler(this.scaleToolStripMenuItem1_DropDownClosed);
            this.scaleToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.scaleToolStripMenuItem1_DropDownOpening);
            this.scaleToolStripMenuItem1.Click += new System.EventHandler(this.scaleToolStripMenuItem1_Click);
            // 
            // x0011ToolStripMenuItem
            // 
            this.x0011ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x0011ToolStripMenuItem.Name = "x0011ToolStripMenuItem";
            this.x0011ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x0011ToolStripMenuItem.Text = "0.01 (&1)";
            this.x0011ToolStripMenuItem.Click += new System.EventHandler(this.x0011ToolStripMenuItem_Click);
            // 
            // x022ToolStripMenuItem
            // 
            this.x022ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x022ToolStripMenuItem.Name = "x022ToolStripMenuItem";
            this.x022ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x022ToolStripMenuItem.Text = "0.2 (&2)";
            this.x022ToolStripMenuItem.Click += new System.EventHandler(this.x022ToolStripMenuItem_Click);
            // 
            // x053ToolStripMenuItem
            // 
            this.x053ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x053ToolStripMenuItem.Name = "x053ToolStripMenuItem";
            this.x053ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x053ToolStripMenuItem.Text = "0.5 (&3)";
            this.x053ToolStripMenuItem.Click += new System.EventHandler(this.x053ToolStripMenuItem_Click);
            // 
            // x104ToolStripMenuItem
            // 
            this.x104ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x104ToolStripMenuItem.Name = "x104ToolStripMenuItem";
            this.x104ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x104ToolStripMenuItem.Text = "1.0 (&4)";
            this.x104ToolStripMenuItem.ToolTipText = "view original image size.";
            this.x104ToolStripMenuItem.Click += new System.EventHandler(this.x104ToolStripMenuItem_Click);
            // 
            // x155ToolStripMenuItem
            // 
            this.x155ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x155ToolStripMenuItem.Name = "x155ToolStripMenuItem";
            this.x155ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x155ToolStripMenuItem.Text = "1.5 (&5)";
            this.x155ToolStripMenuItem.Click += new System.EventHandler(this.x155ToolStripMenuItem_Click);
            // 
            // x206ToolStripMenuItem
            // 
            this.x206ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x206ToolStripMenuItem.Name = "x206ToolStripMenuItem";
            this.x206ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x206ToolStripMenuItem.Text = "2.0 (&6)";
            this.x206ToolStripMenuItem.Click += new System.EventHandler(this.x206ToolStripMenuItem_Click);
            // 
            // x407ToolStripMenuItem
            // 
            this.x407ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x407ToolStripMenuItem.Name = "x407ToolStripMenuItem";
            this.x407ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x407ToolStripMenuItem.Text = "4.0 (&7)";
            this.x407ToolStripMenuItem.Click += new System.EventHandler(this.x407ToolStripMenuItem_Click);
            // 
            // x808ToolStripMenuItem
            // 
            this.x808ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x808ToolStripMenuItem.Name = "x808ToolStripMenuItem";
            this.x808ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x808ToolStripMenuItem.Text = "8.0 (&8)";
            this.x808ToolStripMenuItem.Click += new System.EventHandler(this.x808ToolStripMenuItem_Click);
            // 
            // x3209ToolStripMenuItem
            // 
            this.x3209ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.x3209ToolStripMenuItem.Name = "x3209ToolStripMenuItem";
            this.x3209ToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.x3209ToolStripMenuItem.Text = "32.0 (&9)";
            this.x3209ToolStripMenuItem.Click += new System.EventHandler(this.x3209ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(472, 6);
            // 
            // toolStripTextBoxScale
            // 
            this.toolStripTextBoxScale.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxScale.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxScale.Name = "toolStripTextBoxScale";
            this.toolStripTextBoxScale.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxScale.Text = "1.2";
            this.toolStripTextBoxScale.ToolTipText = "custom view scale [%/100]";
            // 
            // scaleCustomToolStripMenuItem
            // 
            this.scaleCustomToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.scaleCustomToolStripMenuItem.Name = "scaleCustomToolStripMenuItem";
            this.scaleCustomToolStripMenuItem.Size = new System.Drawing.Size(475, 54);
            this.scaleCustomToolStripMenuItem.Text = "set custom scale view.";
            this.scaleCustomToolStripMenuItem.Click += new System.EventHandler(this.scaleCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(472, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(475, 54);
            this.toolStripMenuItem10.Text = " ";
            // 
            // penWidthToolStripMenuItem
            // 
            this.penWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qToolStripMenuItem1,
            this.wToolStripMenuItem1,
            this.eToolStripMenuItem1,
            this.rToolStripMenuItem1,
            this.tToolStripMenuItem1,
            this.yToolStripMenuItem1,
            this.uToolStripMenuItem1,
            this.iToolStripMenuItem1,
            this.oToolStripMenuItem1,
            this.toolStripSeparator6,
            this.lEFTToolStripMenuItem,
            this.rIGHTToolStripMenuItem,
            this.toolStripSeparator5,
            this.toolStripTextBoxPenWidth,
            this.penWidthCustomToolStripMenuItem,
            this.toolStripSeparator12,
            this.toolStripMenuItem11});
            this.penWidthToolStripMenuItem.Name = "penWidthToolStripMenuItem";
            this.penWidthToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.penWidthToolStripMenuItem.Text = "pen width";
            this.penWidthToolStripMenuItem.ToolTipText = "pen width when drawing alpha.";
            this.penWidthToolStripMenuItem.DropDownClosed += new System.EventHandler(this.penWidthToolStripMenuItem_DropDownClosed);
            this.penWidthToolStripMenuItem.Click += new System.EventHandler(this.penWidthToolStripMenuItem_Click);
            // 
            // qToolStripMenuItem1
            // 
            this.qToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.qToolStripMenuItem1.Name = "qToolStripMenuItem1";
            this.qToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.qToolStripMenuItem1.Text = "1 (&Q)";
            this.qToolStripMenuItem1.Click += new System.EventHandler(this.qToolStripMenuItem1_Click);
            // 
            // wToolStripMenuItem1
            // 
            this.wToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wToolStripMenuItem1.Name = "wToolStripMenuItem1";
            this.wToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.wToolStripMenuItem1.Text = "3 (&W)";
            this.wToolStripMenuItem1.Click += new System.EventHandler(this.wToolStripMenuItem1_Click);
            // 
            // eToolStripMenuItem1
            // 
            this.eToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eToolStripMenuItem1.Name = "eToolStripMenuItem1";
            this.eToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.eToolStripMenuItem1.Text = "8 (&E)";
            this.eToolStripMenuItem1.Click += new System.EventHandler(this.eToolStripMenuItem1_Click);
            // 
            // rToolStripMenuItem1
            // 
            this.rToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rToolStripMenuItem1.Name = "rToolStripMenuItem1";
            this.rToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.rToolStripMenuItem1.Text = "16 (&R)";
            this.rToolStripMenuItem1.Click += new System.EventHandler(this.rToolStripMenuItem1_Click);
            // 
            // tToolStripMenuItem1
            // 
            this.tToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tToolStripMenuItem1.Name = "tToolStripMenuItem1";
            this.tToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.tToolStripMenuItem1.Text = "24 (&T)";
            this.tToolStripMenuItem1.Click += new System.EventHandler(this.tToolStripMenuItem1_Click);
            // 
            // yToolStripMenuItem1
            // 
            this.yToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yToolStripMenuItem1.Name = "yToolStripMenuItem1";
            this.yToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.yToolStripMenuItem1.Text = "50 (&Y)";
            this.yToolStripMenuItem1.Click += new System.EventHandler(this.yToolStripMenuItem1_Click);
            // 
            // uToolStripMenuItem1
            // 
            this.uToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uToolStripMenuItem1.Name = "uToolStripMenuItem1";
            this.uToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.uToolStripMenuItem1.Text = "100 (&U)";
            this.uToolStripMenuItem1.Click += new System.EventHandler(this.uToolStripMenuItem1_Click);
            // 
            // iToolStripMenuItem1
            // 
            this.iToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.iToolStripMenuItem1.Name = "iToolStripMenuItem1";
            this.iToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.iToolStripMenuItem1.Text = "150 (&I)";
            this.iToolStripMenuItem1.Click += new System.EventHandler(this.iToolStripMenuItem1_Click);
            // 
            // oToolStripMenuItem1
            // 
            this.oToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.oToolStripMenuItem1.Name = "oToolStripMenuItem1";
            this.oToolStripMenuItem1.Size = new System.Drawing.Size(375, 54);
            this.oToolStripMenuItem1.Text = "200 (&O)";
            this.oToolStripMenuItem1.Click += new System.EventHandler(this.oToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(372, 6);
            // 
            // lEFTToolStripMenuItem
            // 
            this.lEFTToolStripMenuItem.Name = "lEFTToolStripMenuItem";
            this.lEFTToolStripMenuItem.Size = new System.Drawing.Size(375, 54);
            this.lEFTToolStripMenuItem.Text = "- (LEFT)";
            this.lEFTToolStripMenuItem.ToolTipText = "minus pen 1 width [px]. left arrow key";
            this.lEFTToolStripMenuItem.Click += new System.EventHandler(this.lEFTToolStripMenuItem_Click);
            // 
            // rIGHTToolStripMenuItem
            // 
            this.rIGHTToolStripMenuItem.Name = "rIGHTToolStripMenuItem";
            this.rIGHTToolStripMenuItem.Size = new System.Drawing.Size(375, 54);
            this.rIGHTToolStripMenuItem.Text = "+ (RIGHT)";
            this.rIGHTToolStripMenuItem.ToolTipText = "plus pen 1 width [px]. right arrow key";
            this.rIGHTToolStripMenuItem.Click += new System.EventHandler(this.rIGHTToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(372, 6);
            // 
            // toolStripTextBoxPenWidth
            // 
            this.toolStripTextBoxPenWidth.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPenWidth.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPenWidth.Name = "toolStripTextBoxPenWidth";
            this.toolStripTextBoxPenWidth.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPenWidth.Text = "12";
            this.toolStripTextBoxPenWidth.ToolTipText = "custom pen width [px].";
            // 
            // penWidthCustomToolStripMenuItem
            // 
            this.penWidthCustomToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.penWidthCustomToolStripMenuItem.Name = "penWidthCustomToolStripMenuItem";
            this.penWidthCustomToolStripMenuItem.Size = new System.Drawing.Size(375, 54);
            this.penWidthCustomToolStripMenuItem.Text = "pen width [px]";
            this.penWidthCustomToolStripMenuItem.ToolTipText = "set custom pen width [px]";
            this.penWidthCustomToolStripMenuItem.Click += new System.EventHandler(this.penWidthCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(372, 6);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(375, 54);
            this.toolStripMenuItem11.Text = " ";
            // 
            // drawAlphaModeToolStripMenuItem
            // 
            this.drawAlphaModeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.drawAlphaModeToolStripMenuItem.Name = "drawAlphaModeToolStripMenuItem";
            this.drawAlphaModeToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.drawAlphaModeToolStripMenuItem.Text = "draw free (&A) lock (+SHIFT)";
            this.drawAlphaModeToolStripMenuItem.ToolTipText = "A is toggle free drag draw mode. mouse click is ignored,when A+SHIFT.";
            this.drawAlphaModeToolStripMenuItem.Click += new System.EventHandler(this.drawAlphaModeToolStripMenuItem_Click);
            // 
            // alphaLineToPToolStripMenuItem
            // 
            this.alphaLineToPToolStripMenuItem.Enabled = false;
            this.alphaLineToPToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.alphaLineToPToolStripMenuItem.Name = "alphaLineToPToolStripMenuItem";
            this.alphaLineToPToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.alphaLineToPToolStripMenuItem.Text = "alpha line to (SPACE)";
            this.alphaLineToPToolStripMenuItem.ToolTipText = "pen drawing is ignored during SPACE is pushed while free drag draw mode. straight " +
    "line will be drawed.";
            this.alphaLineToPToolStripMenuItem.Click += new System.EventHandler(this.alphaLineToPToolStripMenuItem_Click_1);
            // 
            // toolStripComboBoxAdd
            // 
            this.toolStripComboBoxAdd.BackColor = System.Drawing.Color.LightGray;
            this.toolStripComboBoxAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxAdd.Items.AddRange(new object[] {
            "set alpha (,)",
            "add,subtract alpha (.)"});
            this.toolStripComboBoxAdd.Name = "toolStripComboBoxAdd";
            this.toolStripComboBoxAdd.Size = new System.Drawing.Size(121, 49);
            this.toolStripComboBoxAdd.ToolTipText = "use , or . key. alpha will be set during set mode, alpha will be added when add or" +
    " subtract mode. anti alias is ignored during set mode.  most of modify image is " +
    "influenced by this setting.";
            this.toolStripComboBoxAdd.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxAdd_SelectedIndexChanged);
            this.toolStripComboBoxAdd.Click += new System.EventHandler(this.toolStripComboBoxAdd_Click);
            // 
            // antiAliasingPToolStripMenuItem
            // 
            this.antiAliasingPToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.antiAliasingPToolStripMenuItem.Name = "antiAliasingPToolStripMenuItem";
            this.antiAliasingPToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.antiAliasingPToolStripMenuItem.Text = "anti aliasing";
            this.antiAliasingPToolStripMenuItem.ToolTipText = "most of all modify image is influenced by this setting. this setting is disabled w" +
    "hen add mode.";
            this.antiAliasingPToolStripMenuItem.Click += new System.EventHandler(this.antiAliasingPToolStripMenuItem_Click);
            // 
            // penAlphaToolStripMenuItem1
            // 
            this.penAlphaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hToolStripMenuItem,
            this.jToolStripMenuItem,
            this.kToolStripMenuItem,
            this.mToolStripMenuItem,
            this.nToolStripMenuItem,
            this.bToolStripMenuItem,
            this.toolStripSeparator7,
            this.plus5UPToolStripMenuItem,
            this.minus5DOWNToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripTextBoxAlpha,
            this.alphaCustomToolStripMenuItem,
            this.toolStripSeparator13,
            this.toolStripMenuItem12});
            this.penAlphaToolStripMenuItem1.Name = "penAlphaToolStripMenuItem1";
            this.penAlphaToolStripMenuItem1.Size = new System.Drawing.Size(450, 48);
            this.penAlphaToolStripMenuItem1.Text = "pen alpha";
            this.penAlphaToolStripMenuItem1.ToolTipText = "-100% ... +100% when add mode. 0 ... 100% when set mode.";
            this.penAlphaToolStripMenuItem1.DropDownClosed += new System.EventHandler(this.penAlphaToolStripMenuItem1_DropDownClosed);
            this.penAlphaToolStripMenuItem1.Click += new System.EventHandler(this.penAlphaToolStripMenuItem1_Click);
            // 
            // hToolStripMenuItem
            // 
            this.hToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.hToolStripMenuItem.Name = "hToolStripMenuItem";
            this.hToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.hToolStripMenuItem.Text = "-100% (&F)";
            this.hToolStripMenuItem.Click += new System.EventHandler(this.hToolStripMenuItem_Click);
            // 
            // jToolStripMenuItem
            // 
            this.jToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.jToolStripMenuItem.Name = "jToolStripMenuItem";
            this.jToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.jToolStripMenuItem.Text = "-20% (&G)";
            this.jToolStripMenuItem.Click += new System.EventHandler(this.jToolStripMenuItem_Click);
            // 
            // kToolStripMenuItem
            // 
            this.kToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.kToolStripMenuItem.Name = "kToolStripMenuItem";
            this.kToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.kToolStripMenuItem.Text = "-5% (&H)";
            this.kToolStripMenuItem.Click += new System.EventHandler(this.kToolStripMenuItem_Click);
            // 
            // mToolStripMenuItem
            // 
            this.mToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mToolStripMenuItem.Name = "mToolStripMenuItem";
            this.mToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.mToolStripMenuItem.Text = "+5% (&J)";
            this.mToolStripMenuItem.Click += new System.EventHandler(this.mToolStripMenuItem_Click);
            // 
            // nToolStripMenuItem
            // 
            this.nToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.nToolStripMenuItem.Name = "nToolStripMenuItem";
            this.nToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.nToolStripMenuItem.Text = "+20% (&K)";
            this.nToolStripMenuItem.Click += new System.EventHandler(this.nToolStripMenuItem_Click);
            // 
            // bToolStripMenuItem
            // 
            this.bToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bToolStripMenuItem.Name = "bToolStripMenuItem";
            this.bToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.bToolStripMenuItem.Text = "+100% (&L)";
            this.bToolStripMenuItem.Click += new System.EventHandler(this.bToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(410, 6);
            // 
            // plus5UPToolStripMenuItem
            // 
            this.plus5UPToolStripMenuItem.Name = "plus5UPToolStripMenuItem";
            this.plus5UPToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.plus5UPToolStripMenuItem.Text = "- (UP)";
            this.plus5UPToolStripMenuItem.ToolTipText = "minus alpha. up arrow key";
            this.plus5UPToolStripMenuItem.Click += new System.EventHandler(this.plus5UPToolStripMenuItem_Click);
            // 
            // minus5DOWNToolStripMenuItem
            // 
            this.minus5DOWNToolStripMenuItem.Name = "minus5DOWNToolStripMenuItem";
            this.minus5DOWNToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.minus5DOWNToolStripMenuItem.Text = "+ (DOWN)";
            this.minus5DOWNToolStripMenuItem.ToolTipText = "plus alpha. down arrow key";
            this.minus5DOWNToolStripMenuItem.Click += new System.EventHandler(this.minus5DOWNToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(410, 6);
            // 
            // toolStripTextBoxAlpha
            // 
            this.toolStripTextBoxAlpha.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxAlpha.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxAlpha.Name = "toolStripTextBoxAlpha";
            this.toolStripTextBoxAlpha.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxAlpha.Text = "-30";
            this.toolStripTextBoxAlpha.Leave += new System.EventHandler(this.toolStripTextBoxAlpha_Leave);
            this.toolStripTextBoxAlpha.Click += new System.EventHandler(this.toolStripTextBoxAlpha_Click);
            this.toolStripTextBoxAlpha.TextChanged += new System.EventHandler(this.toolStripTextBoxAlpha_TextChanged);
            // 
            // alphaCustomToolStripMenuItem
            // 
            this.alphaCustomToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.alphaCustomToolStripMenuItem.Name = "alphaCustomToolStripMenuItem";
            this.alphaCustomToolStripMenuItem.Size = new System.Drawing.Size(413, 54);
            this.alphaCustomToolStripMenuItem.Text = "alpha [%] custom";
            this.alphaCustomToolStripMenuItem.Click += new System.EventHandler(this.alphaCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(410, 6);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(413, 54);
            this.toolStripMenuItem12.Text = " ";
            // 
            // eraseToolStripMenuItem
            // 
            this.eraseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineSToolStripMenuItem,
            this.rectangleXToolStripMenuItem,
            this.ellipseDToolStripMenuItem,
            this.roundRectangleToolStripMenuItem1,
            this.blurToolStripMenuItem,
            this.maskToolStripMenuItem,
            this.toolStripSeparator14,
            this.toolStripMenuItem13});
            this.eraseToolStripMenuItem.Name = "eraseToolStripMenuItem";
            this.eraseToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.eraseToolStripMenuItem.Text = "draw alpha in range";
            this.eraseToolStripMenuItem.ToolTipText = "click and drag, and use S X D key. ";
            this.eraseToolStripMenuItem.Click += new System.EventHandler(this.eraseToolStripMenuItem_Click);
            // 
            // lineSToolStripMenuItem
            // 
            this.lineSToolStripMenuItem.Name = "lineSToolStripMenuItem";
            this.lineSToolStripMenuItem.Size = new System.Drawing.Size(395, 54);
            this.lineSToolStripMenuItem.Text = "line (&S)";
            this.lineSToolStripMenuItem.ToolTipText = "draw alpha line by pen. drag + SHIFT : snap line";
            this.lineSToolStripMenuItem.Click += new System.EventHandler(this.lineSToolStripMenuItem_Click);
            // 
            // rectangleXToolStripMenuItem
            // 
            this.rectangleXToolStripMenuItem.Name = "rectangleXToolStripMenuItem";
            this.rectangleXToolStripMenuItem.Size = new System.Drawing.Size(395, 54);
            this.rectangleXToolStripMenuItem.Text = "rectangle (&X)";
            this.rectangleXToolStripMenuItem.ToolTipText = "fill alpha rectangle.  drag+SHIFT : snap square.";
            this.rectangleXToolStripMenuItem.Click += new System.EventHandler(this.rectangleXToolStripMenuItem_Click);
            // 
            // ellipseDToolStripMenuItem
            // 
            this.ellipseDToolStripMenuItem.Name = "ellipseDToolStripMenuItem";
            this.ellipseDToolStripMenuItem.Size = new System.Drawing.Size(395, 54);
            this.ellipseDToolStripMenuItem.Text = "ellipse (&D)";
            this.ellipseDToolStripMenuItem.ToolTipText = "fill alpha ellipse. drag+SHIFT : snap circle";
            this.ellipseDToolStripMenuItem.Click += new System.EventHandler(this.ellipseDToolStripMenuItem_Click);
            // 
            // roundRectangleToolStripMenuItem1
            // 
            this.roundRectangleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxRoundR,
            this.roundRectangleCustomToolStripMenuItem,
            this.toolStripSeparator22,
            this.toolStripMenuItem14});
            this.roundRectangleToolStripMenuItem1.Name = "roundRectangleToolStripMenuItem1";
            this.roundRectangleToolStripMenuItem1.Size = new System.Drawing.Size(395, 54);
            this.roundRectangleToolStripMenuItem1.Text = "round rectangle";
            this.roundRectangleToolStripMenuItem1.ToolTipText = "fill alpha round rectangle.";
            this.roundRectangleToolStripMenuItem1.Click += new System.EventHandler(this.roundRectangleToolStripMenuItem1_Click);
            // 
            // toolStripTextBoxRoundR
            // 
            this.toolStripTextBoxRoundR.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxRoundR.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxRoundR.Name = "toolStripTextBoxRoundR";
            this.toolStripTextBoxRoundR.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxRoundR.Text = "10";
            this.toolStripTextBoxRoundR.ToolTipText = "round [px]";
            // 
            // roundRectangleCustomToolStripMenuItem
            // 
            this.roundRectangleCustomToolStripMenuItem.Name = "roundRectangleCustomToolStripMenuItem";
            this.roundRectangleCustomToolStripMenuItem.Size = new System.Drawing.Size(453, 54);
            this.roundRectangleCustomToolStripMenuItem.Text = "round [px] rectangle";
            this.roundRectangleCustomToolStripMenuItem.ToolTipText = "draw alpha round [px] rectangle.";
            this.roundRectangleCustomToolStripMenuItem.Click += new System.EventHandler(this.roundRectangleCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(450, 6);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(453, 54);
            this.toolStripMenuItem14.Text = " ";
            // 
            // blurToolStripMenuItem
            // 
            this.blurToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blurStrongToolStripMenuItem,
            this.blurWeakToolStripMenuItem,
            this.toolStripSeparator42,
            this.toolStripMenuItem43});
            this.blurToolStripMenuItem.Name = "blurToolStripMenuItem";
            this.blurToolStripMenuItem.Size = new System.Drawing.Size(395, 54);
            this.blurToolStripMenuItem.Text = "blur alpha";
            // 
            // blurStrongToolStripMenuItem
            // 
            this.blurStrongToolStripMenuItem.Name = "blurStrongToolStripMenuItem";
            this.blurStrongToolStripMenuItem.Size = new System.Drawing.Size(445, 54);
            this.blurStrongToolStripMenuItem.Text = "blur alpha strong (&[)";
            this.blurStrongToolStripMenuItem.Click += new System.EventHandler(this.blurStrongToolStripMenuItem_Click);
            // 
            // blurWeakToolStripMenuItem
            // 
            this.blurWeakToolStripMenuItem.Name = "blurWeakToolStripMenuItem";
            this.blurWeakToolStripMenuItem.Size = new System.Drawing.Size(445, 54);
            this.blurWeakToolStripMenuItem.Text = "blur alpha weak";
            this.blurWeakToolStripMenuItem.Click += new System.EventHandler(this.blurWeakToolStripMenuItem_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(442, 6);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(445, 54);
            this.toolStripMenuItem43.Text = " ";
            // 
            // maskToolStripMenuItem
            // 
            this.maskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxMask,
            this.maskCustomToolStripMenuItem,
            this.toolStripSeparator23,
            this.toolStripMenuItem15});
            this.maskToolStripMenuItem.Name = "maskToolStripMenuItem";
            this.maskToolStripMenuItem.Size = new System.Drawing.Size(395, 54);
            this.maskToolStripMenuItem.Text = "mask";
            this.maskToolStripMenuItem.ToolTipText = "import image file, .bmp .jpeg .png ,etc.  rgb color is transfered to alpha pixel." +
    " white is transparent. black is opacity. gray is translucent. ";
            this.maskToolStripMenuItem.Click += new System.EventHandler(this.maskToolStripMenuItem_Click);
            // 
            // toolStripTextBoxMask
            // 
            this.toolStripTextBoxMask.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxMask.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxMask.Name = "toolStripTextBoxMask";
            this.toolStripTextBoxMask.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxMask.Text = "mask.bmp";
            this.toolStripTextBoxMask.ToolTipText = "absolute or relative mask file path.  .bmp,.jpg,.png etc.";
            // 
            // maskCustomToolStripMenuItem
            // 
            this.maskCustomToolStripMenuItem.Name = "maskCustomToolStripMenuItem";
            this.maskCustomToolStripMenuItem.Size = new System.Drawing.Size(402, 54);
            this.maskCustomToolStripMenuItem.Text = "mask custom (&Z)";
            this.maskCustomToolStripMenuItem.ToolTipText = "import mask file.";
            this.maskCustomToolStripMenuItem.Click += new System.EventHandler(this.maskCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(399, 6);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(402, 54);
            this.toolStripMenuItem15.Text = " ";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(392, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(395, 54);
            this.toolStripMenuItem13.Text = " ";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.selectAllToolStripMenuItem.Text = "select all";
            this.selectAllToolStripMenuItem.ToolTipText = "whole image range will be selected.";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // modifyFormToolStripMenuItem
            // 
            this.modifyFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateToolStripMenuItem1,
            this.scewToolStripMenuItem,
            this.scaleImageToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.createFrameToolStripMenuItem,
            this.toolStripSeparator15,
            this.toolStripMenuItem16});
            this.modifyFormToolStripMenuItem.Name = "modifyFormToolStripMenuItem";
            this.modifyFormToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.modifyFormToolStripMenuItem.Text = "modify form";
            this.modifyFormToolStripMenuItem.ToolTipText = "modify image form and size.";
            this.modifyFormToolStripMenuItem.Click += new System.EventHandler(this.modifyFormToolStripMenuItem_Click);
            // 
            // rotateToolStripMenuItem1
            // 
            this.rotateToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flipXToolStripMenuItem1,
            this.flipYToolStripMenuItem1,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem6,
            this.toolStripMenuItem4,
            this.toolStripSeparator2,
            this.toolStripTextBoxDegree,
            this.rotateCustomToolStripMenuItem,
            this.toolStripSeparator24,
            this.toolStripMenuItem17});
            this.rotateToolStripMenuItem1.Name = "rotateToolStripMenuItem1";
            this.rotateToolStripMenuItem1.Size = new System.Drawing.Size(349, 54);
            this.rotateToolStripMenuItem1.Text = "rotate";
            this.rotateToolStripMenuItem1.ToolTipText = "rotate drgree.";
            this.rotateToolStripMenuItem1.Click += new System.EventHandler(this.rotateToolStripMenuItem1_Click);
            // 
            // flipXToolStripMenuItem1
            // 
            this.flipXToolStripMenuItem1.Name = "flipXToolStripMenuItem1";
            this.flipXToolStripMenuItem1.Size = new System.Drawing.Size(369, 54);
            this.flipXToolStripMenuItem1.Text = "flip x";
            this.flipXToolStripMenuItem1.Click += new System.EventHandler(this.flipXToolStripMenuItem1_Click_1);
            // 
            // flipYToolStripMenuItem1
            // 
            this.flipYToolStripMenuItem1.Name = "flipYToolStripMenuItem1";
            this.flipYToolStripMenuItem1.Size = new System.Drawing.Size(369, 54);
            this.flipYToolStripMenuItem1.Text = "flip y";
            this.flipYToolStripMenuItem1.Click += new System.EventHandler(this.flipYToolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem19.Text = "90";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem20.Text = "-90";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem21.Text = "180";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem2.Text = "0.5";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem3.Text = "3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem6.Text = "-0.5";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem4.Text = "-3";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(366, 6);
            // 
            // toolStripTextBoxDegree
            // 
            this.toolStripTextBoxDegree.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxDegree.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxDegree.Name = "toolStripTextBoxDegree";
            this.toolStripTextBoxDegree.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxDegree.Text = "45.0";
            this.toolStripTextBoxDegree.ToolTipText = "custom degree.";
            // 
            // rotateCustomToolStripMenuItem
            // 
            this.rotateCustomToolStripMenuItem.Name = "rotateCustomToolStripMenuItem";
            this.rotateCustomToolStripMenuItem.Size = new System.Drawing.Size(369, 54);
            this.rotateCustomToolStripMenuItem.Text = "rotate custom";
            this.rotateCustomToolStripMenuItem.ToolTipText = "rotate image by custom degree.";
            this.rotateCustomToolStripMenuItem.Click += new System.EventHandler(this.rotateCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(366, 6);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(369, 54);
            this.toolStripMenuItem17.Text = " ";
            // 
            // scewToolStripMenuItem
            // 
            this.scewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxDeform,
            this.toolStripSeparator1,
            this.leftTopXToolStripMenuItem,
            this.leftTopYToolStripMenuItem,
            this.rightTopXToolStripMenuItem,
            this.rightTopYToolStripMenuItem,
            this.leftBottomXToolStripMenuItem,
            this.leftBottomYToolStripMenuItem,
            this.rightBottomXToolStripMenuItem,
            this.rightBottomYToolStripMenuItem,
            this.leftrighttopXToolStripMenuItem,
            this.bottomXToolStripMenuItem,
            this.leftYToolStripMenuItem,
            this.rightYToolStripMenuItem,
            this.toolStripSeparator25,
            this.toolStripMenuItem18});
            this.scewToolStripMenuItem.Name = "scewToolStripMenuItem";
            this.scewToolStripMenuItem.Size = new System.Drawing.Size(349, 54);
            this.scewToolStripMenuItem.Text = "skew";
            this.scewToolStripMenuItem.ToolTipText = "skew image. image size might be changed.";
            // 
            // toolStripTextBoxDeform
            // 
            this.toolStripTextBoxDeform.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxDeform.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxDeform.Name = "toolStripTextBoxDeform";
            this.toolStripTextBoxDeform.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxDeform.Text = "20";
            this.toolStripTextBoxDeform.ToolTipText = "custom skew [px]. minus px is also ok.";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(436, 6);
            // 
            // leftTopXToolStripMenuItem
            // 
            this.leftTopXToolStripMenuItem.Name = "leftTopXToolStripMenuItem";
            this.leftTopXToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.leftTopXToolStripMenuItem.Text = "left-top x";
            this.leftTopXToolStripMenuItem.Click += new System.EventHandler(this.leftTopXToolStripMenuItem_Click_1);
            // 
            // leftTopYToolStripMenuItem
            // 
            this.leftTopYToolStripMenuItem.Name = "leftTopYToolStripMenuItem";
            this.leftTopYToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.leftTopYToolStripMenuItem.Text = "left-top y";
            this.leftTopYToolStripMenuItem.Click += new System.EventHandler(this.leftTopYToolStripMenuItem_Click_1);
            // 
            // rightTopXToolStripMenuItem
            // 
            this.rightTopXToolStripMenuItem.Name = "rightTopXToolStripMenuItem";
            this.rightTopXToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.rightTopXToolStripMenuItem.Text = "right-top x";
            this.rightTopXToolStripMenuItem.Click += new System.EventHandler(this.rightTopXToolStripMenuItem_Click_1);
            // 
            // rightTopYToolStripMenuItem
            // 
            this.rightTopYToolStripMenuItem.Name = "rightTopYToolStripMenuItem";
            this.rightTopYToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.rightTopYToolStripMenuItem.Text = "right-top y";
            this.rightTopYToolStripMenuItem.Click += new System.EventHandler(this.rightTopYToolStripMenuItem_Click_1);
            // 
            // leftBottomXToolStripMenuItem
            // 
            this.leftBottomXToolStripMenuItem.Name = "leftBottomXToolStripMenuItem";
            this.leftBottomXToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.leftBottomXToolStripMenuItem.Text = "left-bottom x";
            this.leftBottomXToolStripMenuItem.Click += new System.EventHandler(this.leftBottomXToolStripMenuItem_Click_1);
            // 
            // leftBottomYToolStripMenuItem
            // 
            this.leftBottomYToolStripMenuItem.Name = "leftBottomYToolStripMenuItem";
            this.leftBottomYToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.leftBottomYToolStripMenuItem.Text = "left-bottom y";
            this.leftBottomYToolStripMenuItem.Click += new System.EventHandler(this.leftBottomYToolStripMenuItem_Click_1);
            // 
            // rightBottomXToolStripMenuItem
            // 
            this.rightBottomXToolStripMenuItem.Name = "rightBottomXToolStripMenuItem";
            this.rightBottomXToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.rightBottomXToolStripMenuItem.Text = "right-bottom x";
            this.rightBottomXToolStripMenuItem.Click += new System.EventHandler(this.rightBottomXToolStripMenuItem_Click_1);
            // 
            // rightBottomYToolStripMenuItem
            // 
            this.rightBottomYToolStripMenuItem.Name = "rightBottomYToolStripMenuItem";
            this.rightBottomYToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.rightBottomYToolStripMenuItem.Text = "right-bottom y";
            this.rightBottomYToolStripMenuItem.Click += new System.EventHandler(this.rightBottomYToolStripMenuItem_Click_1);
            // 
            // leftrighttopXToolStripMenuItem
            // 
            this.leftrighttopXToolStripMenuItem.Name = "leftrighttopXToolStripMenuItem";
            this.leftrighttopXToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.leftrighttopXToolStripMenuItem.Text = "left-right-top x";
            this.leftrighttopXToolStripMenuItem.Click += new System.EventHandler(this.leftrighttopXToolStripMenuItem_Click);
            // 
            // bottomXToolStripMenuItem
            // 
            this.bottomXToolStripMenuItem.Name = "bottomXToolStripMenuItem";
            this.bottomXToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.bottomXToolStripMenuItem.Text = "left-right-bottom x";
            this.bottomXToolStripMenuItem.Click += new System.EventHandler(this.bottomXToolStripMenuItem_Click);
            // 
            // leftYToolStripMenuItem
            // 
            this.leftYToolStripMenuItem.Name = "leftYToolStripMenuItem";
            this.leftYToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.leftYToolStripMenuItem.Text = "left-top-bottom y";
            this.leftYToolStripMenuItem.Click += new System.EventHandler(this.leftYToolStripMenuItem_Click);
            // 
            // rightYToolStripMenuItem
            // 
            this.rightYToolStripMenuItem.Name = "rightYToolStripMenuItem";
            this.rightYToolStripMenuItem.Size = new System.Drawing.Size(439, 54);
            this.rightYToolStripMenuItem.Text = "right-top-bottom y";
            this.rightYToolStripMenuItem.Click += new System.EventHandler(this.rightYToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(436, 6);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(439, 54);
            this.toolStripMenuItem18.Text = " ";
            // 
            // scaleImageToolStripMenuItem
            // 
            this.scaleImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxWidth,
            this.toolStripTextBoxHeight,
            this.scaleImageCustomToolStripMenuItem,
            this.toolStripSeparator9,
            this.toolStripTextBoxScaleper,
            this.scaleXToolStripMenuItem,
            this.pressToLeftToolStripMenuItem,
            this.pressToTopToolStripMenuItem,
            this.pressToBottomToolStripMenuItem,
            this.toolStripSeparator26,
            this.toolStripMenuItem22});
            this.scaleImageToolStripMenuItem.Name = "scaleImageToolStripMenuItem";
            this.scaleImageToolStripMenuItem.Size = new System.Drawing.Size(349, 54);
            this.scaleImageToolStripMenuItem.Text = "scale";
            this.scaleImageToolStripMenuItem.ToolTipText = "image size will be changed. image will be stretched.";
            this.scaleImageToolStripMenuItem.Click += new System.EventHandler(this.scaleImageToolStripMenuItem_Click);
            // 
            // toolStripTextBoxWidth
            // 
            this.toolStripTextBoxWidth.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxWidth.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxWidth.Name = "toolStripTextBoxWidth";
            this.toolStripTextBoxWidth.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxWidth.Text = "512";
            this.toolStripTextBoxWidth.ToolTipText = "image width [px].";
            // 
            // toolStripTextBoxHeight
            // 
            this.toolStripTextBoxHeight.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxHeight.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxHeight.Name = "toolStripTextBoxHeight";
            this.toolStripTextBoxHeight.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxHeight.Text = "256";
            this.toolStripTextBoxHeight.ToolTipText = "image height [px].";
            // 
            // scaleImageCustomToolStripMenuItem
            // 
            this.scaleImageCustomToolStripMenuItem.Name = "scaleImageCustomToolStripMenuItem";
            this.scaleImageCustomToolStripMenuItem.Size = new System.Drawing.Size(481, 54);
            this.scaleImageCustomToolStripMenuItem.Text = "scale width,height [px]";
            this.scaleImageCustomToolStripMenuItem.ToolTipText = "image will be stretched in custom image size.";
            this.scaleImageCustomToolStripMenuItem.Click += new System.EventHandler(this.scaleImageCustomToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(478, 6);
            // 
            // toolStripTextBoxScaleper
            // 
            this.toolStripTextBoxScaleper.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxScaleper.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxScaleper.Name = "toolStripTextBoxScaleper";
            this.toolStripTextBoxScaleper.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxScaleper.Text = "80";
            // 
            // scaleXToolStripMenuItem
            // 
            this.scaleXToolStripMenuItem.Name = "scaleXToolStripMenuItem";
            this.scaleXToolStripMenuItem.Size = new System.Drawing.Size(481, 54);
            this.scaleXToolStripMenuItem.Text = "press to right [%]";
            this.scaleXToolStripMenuItem.Click += new System.EventHandler(this.scaleXToolStripMenuItem_Click);
            // 
            // pressToLeftToolStripMenuItem
            // 
            this.pressToLeftToolStripMenuItem.Name = "pressToLeftToolStripMenuItem";
            this.pressToLeftToolStripMenuItem.Size = new System.Drawing.Size(481, 54);
            this.pressToLeftToolStripMenuItem.Text = "press to left [%]";
            this.pressToLeftToolStripMenuItem.Click += new System.EventHandler(this.pressToLeftToolStripMenuItem_Click);
            // 
            // pressToTopToolStripMenuItem
            // 
            this.pressToTopToolStripMenuItem.Name = "pressToTopToolStripMenuItem";
            this.pressToTopToolStripMenuItem.Size = new System.Drawing.Size(481, 54);
            this.pressToTopToolStripMenuItem.Text = "press to top [%]";
            this.pressToTopToolStripMenuItem.Click += new System.EventHandler(this.pressToTopToolStripMenuItem_Click);
            // 
            // pressToBottomToolStripMenuItem
            // 
            this.pressToBottomToolStripMenuItem.Name = "pressToBottomToolStripMenuItem";
            this.pressToBottomToolStripMenuItem.Size = new System.Drawing.Size(481, 54);
            this.pressToBottomToolStripMenuItem.Text = "press to bottom [%]";
            this.pressToBottomToolStripMenuItem.Click += new System.EventHandler(this.pressToBottomToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(478, 6);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(481, 54);
            this.toolStripMenuItem22.Text = " ";
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxMoveX,
            this.toolStripTextBoxMoveY,
            this.moveXypxToolStripMenuItem,
            this.toolStripSeparator27,
            this.toolStripMenuItem23});
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(349, 54);
            this.moveToolStripMenuItem.Text = "move";
            this.moveToolStripMenuItem.ToolTipText = "slide image. image size will not be changed.";
            // 
            // toolStripTextBoxMoveX
            // 
            this.toolStripTextBoxMoveX.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxMoveX.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxMoveX.Name = "toolStripTextBoxMoveX";
            this.toolStripTextBoxMoveX.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxMoveX.Text = "100";
            this.toolStripTextBoxMoveX.ToolTipText = "x [px]";
            // 
            // toolStripTextBoxMoveY
            // 
            this.toolStripTextBoxMoveY.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxMoveY.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxMoveY.Name = "toolStripTextBoxMoveY";
            this.toolStripTextBoxMoveY.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxMoveY.Text = "100";
            this.toolStripTextBoxMoveY.ToolTipText = "y [px]";
            // 
            // moveXypxToolStripMenuItem
            // 
            this.moveXypxToolStripMenuItem.Name = "moveXypxToolStripMenuItem";
            this.moveXypxToolStripMenuItem.Size = new System.Drawing.Size(360, 54);
            this.moveXypxToolStripMenuItem.Text = "move x,y [px]";
            this.moveXypxToolStripMenuItem.ToolTipText = "slide image.";
            this.moveXypxToolStripMenuItem.Click += new System.EventHandler(this.moveXypxToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(357, 6);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(360, 54);
            this.toolStripMenuItem23.Text = " ";
            // 
            // createFrameToolStripMenuItem
            // 
            this.createFrameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxFrameWidth,
            this.toolStripTextBoxGrameHeight,
            this.frameCustomToolStripMenuItem,
            this.toolStripSeparator28,
            this.toolStripMenuItem24});
            this.createFrameToolStripMenuItem.Name = "createFrameToolStripMenuItem";
            this.createFrameToolStripMenuItem.Size = new System.Drawing.Size(349, 54);
            this.createFrameToolStripMenuItem.Text = "create frame";
            this.createFrameToolStripMenuItem.ToolTipText = "margin is added.";
            this.createFrameToolStripMenuItem.Click += new System.EventHandler(this.createFrameToolStripMenuItem_Click_1);
            // 
            // toolStripTextBoxFrameWidth
            // 
            this.toolStripTextBoxFrameWidth.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxFrameWidth.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxFrameWidth.Name = "toolStripTextBoxFrameWidth";
            this.toolStripTextBoxFrameWidth.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxFrameWidth.Text = "20";
            this.toolStripTextBoxFrameWidth.ToolTipText = "margin left and right [px].";
            // 
            // toolStripTextBoxGrameHeight
            // 
            this.toolStripTextBoxGrameHeight.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxGrameHeight.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxGrameHeight.Name = "toolStripTextBoxGrameHeight";
            this.toolStripTextBoxGrameHeight.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxGrameHeight.Text = "20";
            this.toolStripTextBoxGrameHeight.ToolTipText = "margin top and bottom [px].";
            // 
            // frameCustomToolStripMenuItem
            // 
            this.frameCustomToolStripMenuItem.Name = "frameCustomToolStripMenuItem";
            this.frameCustomToolStripMenuItem.Size = new System.Drawing.Size(460, 54);
            this.frameCustomToolStripMenuItem.Text = "create frame w,h [px]";
            this.frameCustomToolStripMenuItem.ToolTipText = "margin will be added.";
            this.frameCustomToolStripMenuItem.Click += new System.EventHandler(this.frameCustomToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(457, 6);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(460, 54);
            this.toolStripMenuItem24.Text = " ";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(346, 6);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(349, 54);
            this.toolStripMenuItem16.Text = " ";
            // 
            // modifyImageToolStripMenuItem
            // 
            this.modifyImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inverseAlphaToolStripMenuItem,
            this.brightnessToolStripMenuItem,
            this.contrastToolStripMenuItem,
            this.hueToolStripMenuItem,
            this.saturationToolStripMenuItem,
            this.gradationToolStripMenuItem,
            this.fillRgbaToolStripMenuItem,
            this.toolStripSeparator16,
            this.toolStripMenuItem26});
            this.modifyImageToolStripMenuItem.Name = "modifyImageToolStripMenuItem";
            this.modifyImageToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.modifyImageToolStripMenuItem.Text = "modify image";
            this.modifyImageToolStripMenuItem.ToolTipText = "alpha or rgb of all pixels will be changed.";
            this.modifyImageToolStripMenuItem.Click += new System.EventHandler(this.modifyImageToolStripMenuItem_Click);
            // 
            // inverseAlphaToolStripMenuItem
            // 
            this.inverseAlphaToolStripMenuItem.Name = "inverseAlphaToolStripMenuItem";
            this.inverseAlphaToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.inverseAlphaToolStripMenuItem.Text = "inverse alpha";
            this.inverseAlphaToolStripMenuItem.ToolTipText = "inverse alpha pixels.";
            this.inverseAlphaToolStripMenuItem.Click += new System.EventHandler(this.inverseAlphaToolStripMenuItem_Click_1);
            // 
            // brightnessToolStripMenuItem
            // 
            this.brightnessToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxBrightness,
            this.brightnessCustomToolStripMenuItem,
            this.brightnessAlphaToolStripMenuItem,
            this.brightnessRToolStripMenuItem,
            this.brightnessGToolStripMenuItem,
            this.brightnessBToolStripMenuItem,
            this.toolStripSeparator29,
            this.toolStripMenuItem25});
            this.brightnessToolStripMenuItem.Name = "brightnessToolStripMenuItem";
            this.brightnessToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.brightnessToolStripMenuItem.Text = "brightness";
            this.brightnessToolStripMenuItem.ToolTipText = "brightness [%] image.";
            // 
            // toolStripTextBoxBrightness
            // 
            this.toolStripTextBoxBrightness.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxBrightness.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxBrightness.Name = "toolStripTextBoxBrightness";
            this.toolStripTextBoxBrightness.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxBrightness.Text = "30";
            this.toolStripTextBoxBrightness.ToolTipText = "brightness [%]";
            // 
            // brightnessCustomToolStripMenuItem
            // 
            this.brightnessCustomToolStripMenuItem.Name = "brightnessCustomToolStripMenuItem";
            this.brightnessCustomToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.brightnessCustomToolStripMenuItem.Text = "brightness [%] rgb";
            this.brightnessCustomToolStripMenuItem.Click += new System.EventHandler(this.brightnessCustomToolStripMenuItem_Click_1);
            // 
            // brightnessAlphaToolStripMenuItem
            // 
            this.brightnessAlphaToolStripMenuItem.Name = "brightnessAlphaToolStripMenuItem";
            this.brightnessAlphaToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.brightnessAlphaToolStripMenuItem.Text = "brightness [%] alpha";
            this.brightnessAlphaToolStripMenuItem.Click += new System.EventHandler(this.brightnessAlphaToolStripMenuItem_Click_1);
            // 
            // brightnessRToolStripMenuItem
            // 
            this.brightnessRToolStripMenuItem.Name = "brightnessRToolStripMenuItem";
            this.brightnessRToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.brightnessRToolStripMenuItem.Text = "brightness [%] r";
            this.brightnessRToolStripMenuItem.Click += new System.EventHandler(this.brightnessRToolStripMenuItem_Click_1);
            // 
            // brightnessGToolStripMenuItem
            // 
            this.brightnessGToolStripMenuItem.Name = "brightnessGToolStripMenuItem";
            this.brightnessGToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.brightnessGToolStripMenuItem.Text = "brightness [%] g";
            this.brightnessGToolStripMenuItem.Click += new System.EventHandler(this.brightnessGToolStripMenuItem_Click_1);
            // 
            // brightnessBToolStripMenuItem
            // 
            this.brightnessBToolStripMenuItem.Name = "brightnessBToolStripMenuItem";
            this.brightnessBToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.brightnessBToolStripMenuItem.Text = "brightness [%] b";
            this.brightnessBToolStripMenuItem.Click += new System.EventHandler(this.brightnessBToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(451, 6);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(454, 54);
            this.toolStripMenuItem25.Text = " ";
            // 
            // contrastToolStripMenuItem
            // 
            this.contrastToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxContrast,
            this.contrastCustomToolStripMenuItem,
            this.contrastAlphaToolStripMenuItem,
            this.contrastRToolStripMenuItem,
            this.contrastGToolStripMenuItem,
            this.contrastBToolStripMenuItem,
            this.toolStripSeparator30,
            this.toolStripMenuItem27});
            this.contrastToolStripMenuItem.Name = "contrastToolStripMenuItem";
            this.contrastToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.contrastToolStripMenuItem.Text = "contrast";
            this.contrastToolStripMenuItem.ToolTipText = "contrast [%] image.";
            // 
            // toolStripTextBoxContrast
            // 
            this.toolStripTextBoxContrast.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxContrast.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxContrast.Name = "toolStripTextBoxContrast";
            this.toolStripTextBoxContrast.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxContrast.Text = "30";
            this.toolStripTextBoxContrast.ToolTipText = "contrast [%]";
            // 
            // contrastCustomToolStripMenuItem
            // 
            this.contrastCustomToolStripMenuItem.Name = "contrastCustomToolStripMenuItem";
            this.contrastCustomToolStripMenuItem.Size = new System.Drawing.Size(422, 54);
            this.contrastCustomToolStripMenuItem.Text = "contrast [%] rgb";
            this.contrastCustomToolStripMenuItem.Click += new System.EventHandler(this.contrastCustomToolStripMenuItem_Click_1);
            // 
            // contrastAlphaToolStripMenuItem
            // 
            this.contrastAlphaToolStripMenuItem.Name = "contrastAlphaToolStripMenuItem";
            this.contrastAlphaToolStripMenuItem.Size = new System.Drawing.Size(422, 54);
            this.contrastAlphaToolStripMenuItem.Text = "contrast [%] alpha";
            this.contrastAlphaToolStripMenuItem.Click += new System.EventHandler(this.contrastAlphaToolStripMenuItem_Click_1);
            // 
            // contrastRToolStripMenuItem
            // 
            this.contrastRToolStripMenuItem.Name = "contrastRToolStripMenuItem";
            this.contrastRToolStripMenuItem.Size = new System.Drawing.Size(422, 54);
            this.contrastRToolStripMenuItem.Text = "contrast [%] r";
            this.contrastRToolStripMenuItem.Click += new System.EventHandler(this.contrastRToolStripMenuItem_Click_1);
            // 
            // contrastGToolStripMenuItem
            // 
            this.contrastGToolStripMenuItem.Name = "contrastGToolStripMenuItem";
            this.contrastGToolStripMenuItem.Size = new System.Drawing.Size(422, 54);
            this.contrastGToolStripMenuItem.Text = "contrast [%] g";
            this.contrastGToolStripMenuItem.Click += new System.EventHandler(this.contrastGToolStripMenuItem_Click_1);
            // 
            // contrastBToolStripMenuItem
            // 
            this.contrastBToolStripMenuItem.Name = "contrastBToolStripMenuItem";
            this.contrastBToolStripMenuItem.Size = new System.Drawing.Size(422, 54);
            this.contrastBToolStripMenuItem.Text = "contrast [%] b";
            this.contrastBToolStripMenuItem.Click += new System.EventHandler(this.contrastBToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(419, 6);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(422, 54);
            this.toolStripMenuItem27.Text = " ";
            // 
            // hueToolStripMenuItem
            // 
            this.hueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxHue,
            this.hueToolStripMenuItem1,
            this.toolStripSeparator40,
            this.toolStripMenuItem40});
            this.hueToolStripMenuItem.Name = "hueToolStripMenuItem";
            this.hueToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.hueToolStripMenuItem.Text = "hue";
            // 
            // toolStripTextBoxHue
            // 
            this.toolStripTextBoxHue.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxHue.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxHue.Name = "toolStripTextBoxHue";
            this.toolStripTextBoxHue.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxHue.Text = "0";
            // 
            // hueToolStripMenuItem1
            // 
            this.hueToolStripMenuItem1.Name = "hueToolStripMenuItem1";
            this.hueToolStripMenuItem1.Size = new System.Drawing.Size(545, 54);
            this.hueToolStripMenuItem1.Text = "hue rgb [-180...180] degree";
            this.hueToolStripMenuItem1.Click += new System.EventHandler(this.hueToolStripMenuItem1_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(542, 6);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(545, 54);
            this.toolStripMenuItem40.Text = " ";
            // 
            // saturationToolStripMenuItem
            // 
            this.saturationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxSaturation,
            this.saturation0100ToolStripMenuItem,
            this.toolStripSeparator41,
            this.toolStripMenuItem42});
            this.saturationToolStripMenuItem.Name = "saturationToolStripMenuItem";
            this.saturationToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.saturationToolStripMenuItem.Text = "saturation";
            // 
            // toolStripTextBoxSaturation
            // 
            this.toolStripTextBoxSaturation.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxSaturation.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxSaturation.Name = "toolStripTextBoxSaturation";
            this.toolStripTextBoxSaturation.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxSaturation.Text = "100";
            // 
            // saturation0100ToolStripMenuItem
            // 
            this.saturation0100ToolStripMenuItem.Name = "saturation0100ToolStripMenuItem";
            this.saturation0100ToolStripMenuItem.Size = new System.Drawing.Size(550, 54);
            this.saturation0100ToolStripMenuItem.Text = "saturation rgb [-100...100]%";
            this.saturation0100ToolStripMenuItem.Click += new System.EventHandler(this.saturation0100ToolStripMenuItem_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(547, 6);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(550, 54);
            this.toolStripMenuItem42.Text = " ";
            // 
            // gradationToolStripMenuItem
            // 
            this.gradationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xToolStripMenuItem,
            this.yToolStripMenuItem,
            this.toolStripSeparator31,
            this.toolStripMenuItem28});
            this.gradationToolStripMenuItem.Name = "gradationToolStripMenuItem";
            this.gradationToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.gradationToolStripMenuItem.Text = "gradation alpha";
            this.gradationToolStripMenuItem.ToolTipText = "fill alpha gradation.";
            // 
            // xToolStripMenuItem
            // 
            this.xToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointToolStripMenuItem,
            this.toolStripMenuItem5,
            this.gradationXToolStripMenuItem,
            this.toolStripSeparator34,
            this.toolStripMenuItem34});
            this.xToolStripMenuItem.Name = "xToolStripMenuItem";
            this.xToolStripMenuItem.Size = new System.Drawing.Size(317, 54);
            this.xToolStripMenuItem.Text = "horizontal";
            this.xToolStripMenuItem.ToolTipText = "x direction gradation.";
            // 
            // pointToolStripMenuItem
            // 
            this.pointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxPointx1,
            this.toolStripTextBoxPointx2,
            this.toolStripSeparator38,
            this.toolStripMenuItem38});
            this.pointToolStripMenuItem.Name = "pointToolStripMenuItem";
            this.pointToolStripMenuItem.Size = new System.Drawing.Size(414, 54);
            this.pointToolStripMenuItem.Text = "point [px]";
            this.pointToolStripMenuItem.ToolTipText = "start x and end x points [px]. ";
            // 
            // toolStripTextBoxPointx1
            // 
            this.toolStripTextBoxPointx1.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPointx1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPointx1.Name = "toolStripTextBoxPointx1";
            this.toolStripTextBoxPointx1.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPointx1.Text = "300";
            this.toolStripTextBoxPointx1.ToolTipText = "start x point [px].";
            // 
            // toolStripTextBoxPointx2
            // 
            this.toolStripTextBoxPointx2.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPointx2.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPointx2.Name = "toolStripTextBoxPointx2";
            this.toolStripTextBoxPointx2.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPointx2.Text = "0";
            this.toolStripTextBoxPointx2.ToolTipText = "end x point [px].";
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(245, 6);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(248, 54);
            this.toolStripMenuItem38.Text = " ";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxPerx1,
            this.toolStripTextBoxPerx2,
            this.toolStripSeparator39,
            this.toolStripMenuItem39});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(414, 54);
            this.toolStripMenuItem5.Text = "alpha [%]";
            this.toolStripMenuItem5.ToolTipText = "start and end x alpha [%].";
            // 
            // toolStripTextBoxPerx1
            // 
            this.toolStripTextBoxPerx1.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPerx1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPerx1.Name = "toolStripTextBoxPerx1";
            this.toolStripTextBoxPerx1.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPerx1.Text = "0";
            this.toolStripTextBoxPerx1.ToolTipText = "start x alpha.";
            // 
            // toolStripTextBoxPerx2
            // 
            this.toolStripTextBoxPerx2.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPerx2.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPerx2.Name = "toolStripTextBoxPerx2";
            this.toolStripTextBoxPerx2.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPerx2.Text = "-100";
            this.toolStripTextBoxPerx2.ToolTipText = "end x alpha.";
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(245, 6);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(248, 54);
            this.toolStripMenuItem39.Text = " ";
            // 
            // gradationXToolStripMenuItem
            // 
            this.gradationXToolStripMenuItem.Name = "gradationXToolStripMenuItem";
            this.gradationXToolStripMenuItem.Size = new System.Drawing.Size(414, 54);
            this.gradationXToolStripMenuItem.Text = "gradation alpha x";
            this.gradationXToolStripMenuItem.ToolTipText = "x direction gradation custom alpha.";
            this.gradationXToolStripMenuItem.Click += new System.EventHandler(this.gradationXToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(411, 6);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(414, 54);
            this.toolStripMenuItem34.Text = " ";
            // 
            // yToolStripMenuItem
            // 
            this.yToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointYToolStripMenuItem,
            this.toolStripMenuItem7,
            this.gradationAlphaYToolStripMenuItem,
            this.toolStripSeparator35,
            this.toolStripMenuItem35});
            this.yToolStripMenuItem.Name = "yToolStripMenuItem";
            this.yToolStripMenuItem.Size = new System.Drawing.Size(317, 54);
            this.yToolStripMenuItem.Text = "vertical";
            this.yToolStripMenuItem.ToolTipText = "y direction gradation.";
            // 
            // pointYToolStripMenuItem
            // 
            this.pointYToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxPointy1,
            this.toolStripTextBoxPointy2,
            this.toolStripSeparator36,
            this.toolStripMenuItem36});
            this.pointYToolStripMenuItem.Name = "pointYToolStripMenuItem";
            this.pointYToolStripMenuItem.Size = new System.Drawing.Size(415, 54);
            this.pointYToolStripMenuItem.Text = "point y [px]";
            this.pointYToolStripMenuItem.ToolTipText = "start y and end y points [px].";
            // 
            // toolStripTextBoxPointy1
            // 
            this.toolStripTextBoxPointy1.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPointy1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPointy1.Name = "toolStripTextBoxPointy1";
            this.toolStripTextBoxPointy1.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPointy1.Text = "300";
            this.toolStripTextBoxPointy1.ToolTipText = "start y point [px].";
            // 
            // toolStripTextBoxPointy2
            // 
            this.toolStripTextBoxPointy2.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPointy2.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPointy2.Name = "toolStripTextBoxPointy2";
            this.toolStripTextBoxPointy2.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPointy2.Text = "0";
            this.toolStripTextBoxPointy2.ToolTipText = "end y point [px].";
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(245, 6);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(248, 54);
            this.toolStripMenuItem36.Text = " ";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxPery1,
            this.toolStripTextBoxPery2,
            this.toolStripSeparator37,
            this.toolStripMenuItem37});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(415, 54);
            this.toolStripMenuItem7.Text = "alpha [%]";
            this.toolStripMenuItem7.ToolTipText = "start and end y alpha [%].";
            // 
            // toolStripTextBoxPery1
            // 
            this.toolStripTextBoxPery1.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPery1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPery1.Name = "toolStripTextBoxPery1";
            this.toolStripTextBoxPery1.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPery1.Text = "0";
            this.toolStripTextBoxPery1.ToolTipText = "start y alpha [%].";
            // 
            // toolStripTextBoxPery2
            // 
            this.toolStripTextBoxPery2.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPery2.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPery2.Name = "toolStripTextBoxPery2";
            this.toolStripTextBoxPery2.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxPery2.Text = "-100";
            this.toolStripTextBoxPery2.ToolTipText = "end y alpha [%].";
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(245, 6);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(248, 54);
            this.toolStripMenuItem37.Text = " ";
            // 
            // gradationAlphaYToolStripMenuItem
            // 
            this.gradationAlphaYToolStripMenuItem.Name = "gradationAlphaYToolStripMenuItem";
            this.gradationAlphaYToolStripMenuItem.Size = new System.Drawing.Size(415, 54);
            this.gradationAlphaYToolStripMenuItem.Text = "gradation alpha y";
            this.gradationAlphaYToolStripMenuItem.ToolTipText = "y direction gradation custom alpha.";
            this.gradationAlphaYToolStripMenuItem.Click += new System.EventHandler(this.gradationAlphaYToolStripMenuItem_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(412, 6);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(415, 54);
            this.toolStripMenuItem35.Text = " ";
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(314, 6);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(317, 54);
            this.toolStripMenuItem28.Text = " ";
            // 
            // fillRgbaToolStripMenuItem
            // 
            this.fillRgbaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxFillR,
            this.toolStripTextBoxFillG,
            this.toolStripTextBoxFillB,
            this.toolStripTextBoxFillA,
            this.fillRgba0255ToolStripMenuItem,
            this.fillRgba0255InRangeToolStripMenuItem,
            this.toolStripSeparator32,
            this.toolStripMenuItem29});
            this.fillRgbaToolStripMenuItem.Name = "fillRgbaToolStripMenuItem";
            this.fillRgbaToolStripMenuItem.Size = new System.Drawing.Size(392, 54);
            this.fillRgbaToolStripMenuItem.Text = "fill rgba";
            this.fillRgbaToolStripMenuItem.Click += new System.EventHandler(this.fillRgbaToolStripMenuItem_Click);
            // 
            // toolStripTextBoxFillR
            // 
            this.toolStripTextBoxFillR.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxFillR.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxFillR.Name = "toolStripTextBoxFillR";
            this.toolStripTextBoxFillR.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxFillR.Text = "0";
            this.toolStripTextBoxFillR.ToolTipText = "red 0...255";
            // 
            // toolStripTextBoxFillG
            // 
            this.toolStripTextBoxFillG.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxFillG.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxFillG.Name = "toolStripTextBoxFillG";
            this.toolStripTextBoxFillG.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxFillG.Text = "0";
            this.toolStripTextBoxFillG.ToolTipText = "green 0...255";
            // 
            // toolStripTextBoxFillB
            // 
            this.toolStripTextBoxFillB.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxFillB.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxFillB.Name = "toolStripTextBoxFillB";
            this.toolStripTextBoxFillB.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxFillB.Text = "0";
            this.toolStripTextBoxFillB.ToolTipText = "blue 0...255";
            // 
            // toolStripTextBoxFillA
            // 
            this.toolStripTextBoxFillA.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxFillA.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxFillA.Name = "toolStripTextBoxFillA";
            this.toolStripTextBoxFillA.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxFillA.Text = "255";
            this.toolStripTextBoxFillA.ToolTipText = "alpha 0...255. 0 is transparent. 255 is opacity.";
            // 
            // fillRgba0255ToolStripMenuItem
            // 
            this.fillRgba0255ToolStripMenuItem.Name = "fillRgba0255ToolStripMenuItem";
            this.fillRgba0255ToolStripMenuItem.Size = new System.Drawing.Size(530, 54);
            this.fillRgba0255ToolStripMenuItem.Text = "fill r,g,b,a [0...255]";
            this.fillRgba0255ToolStripMenuItem.ToolTipText = "fill color and alpha.";
            this.fillRgba0255ToolStripMenuItem.Click += new System.EventHandler(this.fillRgba0255ToolStripMenuItem_Click);
            // 
            // fillRgba0255InRangeToolStripMenuItem
            // 
            this.fillRgba0255InRangeToolStripMenuItem.Name = "fillRgba0255InRangeToolStripMenuItem";
            this.fillRgba0255InRangeToolStripMenuItem.Size = new System.Drawing.Size(530, 54);
            this.fillRgba0255InRangeToolStripMenuItem.Text = "fill r,g,b,a [0...255] in range";
            this.fillRgba0255InRangeToolStripMenuItem.Click += new System.EventHandler(this.fillRgba0255InRangeToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(527, 6);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(530, 54);
            this.toolStripMenuItem29.Text = " ";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(389, 6);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(392, 54);
            this.toolStripMenuItem26.Text = " ";
            // 
            // fillCtrlToolStripMenuItem
            // 
            this.fillCtrlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoFillToolStripMenuItem,
            this.fillAlphaToSquareToolStripMenuItem,
            this.toolStripSeparator17});
            this.fillCtrlToolStripMenuItem.Name = "fillCtrlToolStripMenuItem";
            this.fillCtrlToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.fillCtrlToolStripMenuItem.Text = "fill alpha";
            this.fillCtrlToolStripMenuItem.Click += new System.EventHandler(this.fillCtrlToolStripMenuItem_Click);
            // 
            // autoFillToolStripMenuItem
            // 
            this.autoFillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxFill,
            this.takeAcountOfAlphaToolStripMenuItem,
            this.allPixelsInRangeToolStripMenuItem,
            this.softSelectToolStripMenuItem,
            this.fillAlphaToolStripMenuItem,
            this.toolStripSeparator8,
            this.refillAlphaToolStripMenuItem});
            this.autoFillToolStripMenuItem.Name = "autoFillToolStripMenuItem";
            this.autoFillToolStripMenuItem.Size = new System.Drawing.Size(527, 54);
            this.autoFillToolStripMenuItem.Text = "auto fill alpha";
            this.autoFillToolStripMenuItem.ToolTipText = "fill alpha to similar rgb pixels. ";
            // 
            // toolStripTextBoxFill
            // 
            this.toolStripTextBoxFill.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxFill.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxFill.Name = "toolStripTextBoxFill";
            this.toolStripTextBoxFill.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxFill.Text = "5";
            this.toolStripTextBoxFill.ToolTipText = "tolerance [%]";
            // 
            // takeAcountOfAlphaToolStripMenuItem
            // 
            this.takeAcountOfAlphaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.takeAcountOfAlphaToolStripMenuItem.Name = "takeAcountOfAlphaToolStripMenuItem";
            this.takeAcountOfAlphaToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.takeAcountOfAlphaToolStripMenuItem.Text = "take acount of alpha";
            this.takeAcountOfAlphaToolStripMenuItem.Click += new System.EventHandler(this.takeAcountOfAlphaToolStripMenuItem_Click);
            // 
            // allPixelsInRangeToolStripMenuItem
            // 
            this.allPixelsInRangeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.allPixelsInRangeToolStripMenuItem.Name = "allPixelsInRangeToolStripMenuItem";
            this.allPixelsInRangeToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.allPixelsInRangeToolStripMenuItem.Text = "all pixels in range";
            this.allPixelsInRangeToolStripMenuItem.Click += new System.EventHandler(this.allPixelsInRangeToolStripMenuItem_Click);
            // 
            // softSelectToolStripMenuItem
            // 
            this.softSelectToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.softSelectToolStripMenuItem.Name = "softSelectToolStripMenuItem";
            this.softSelectToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.softSelectToolStripMenuItem.Text = "soft select";
            this.softSelectToolStripMenuItem.Click += new System.EventHandler(this.softSelectToolStripMenuItem_Click);
            // 
            // fillAlphaToolStripMenuItem
            // 
            this.fillAlphaToolStripMenuItem.Name = "fillAlphaToolStripMenuItem";
            this.fillAlphaToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.fillAlphaToolStripMenuItem.Text = "fill similar rgb[%] (;)";
            this.fillAlphaToolStripMenuItem.ToolTipText = "fill alpha to simillar pixels from mouse point.";
            this.fillAlphaToolStripMenuItem.Click += new System.EventHandler(this.fillAlphaToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(451, 6);
            // 
            // refillAlphaToolStripMenuItem
            // 
            this.refillAlphaToolStripMenuItem.Name = "refillAlphaToolStripMenuItem";
            this.refillAlphaToolStripMenuItem.Size = new System.Drawing.Size(454, 54);
            this.refillAlphaToolStripMenuItem.Text = "refill alpha";
            this.refillAlphaToolStripMenuItem.ToolTipText = "fill alpha to previous pixels.";
            this.refillAlphaToolStripMenuItem.Click += new System.EventHandler(this.refillAlphaToolStripMenuItem_Click_1);
            // 
            // fillAlphaToSquareToolStripMenuItem
            // 
            this.fillAlphaToSquareToolStripMenuItem.Name = "fillAlphaToSquareToolStripMenuItem";
            this.fillAlphaToSquareToolStripMenuItem.Size = new System.Drawing.Size(527, 54);
            this.fillAlphaToSquareToolStripMenuItem.Text = "dot square with pen (TAB)";
            this.fillAlphaToSquareToolStripMenuItem.ToolTipText = "use TAB key. fill alpha to penwidth  square at mouse position.";
            this.fillAlphaToSquareToolStripMenuItem.Click += new System.EventHandler(this.fillAlphaToSquareToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(524, 6);
            // 
            // backgroundColorToolStripMenuItem
            // 
            this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
            this.backgroundColorToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.backgroundColorToolStripMenuItem.Text = "background color";
            this.backgroundColorToolStripMenuItem.ToolTipText = "background color. this color is not influenced image pixels. two type of range au" +
    "xiliary line color might be changed.";
            this.backgroundColorToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyRectangleCToolStripMenuItem1,
            this.copyImageBToolStripMenuItem,
            this.copyImageWithBackgroundToolStripMenuItem,
            this.copyResizeImageNToolStripMenuItem,
            this.pasteImageVToolStripMenuItem,
            this.pasteBlendToolStripMenuItem,
            this.pasteBlendInBackToolStripMenuItem,
            this.pasteInRectangleFrontToolStripMenuItem,
            this.pasteInRectangleBackToolStripMenuItem,
            this.pasteStretchInRectangleFrontToolStripMenuItem,
            this.pasteStretchInRectangleBackToolStripMenuItem,
            this.toolStripSeparator18,
            this.toolStripMenuItem9});
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.copyToolStripMenuItem.Text = "copy paste";
            this.copyToolStripMenuItem.ToolTipText = "copy & paste by clipboard. both PNG and BMP format.";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // copyRectangleCToolStripMenuItem1
            // 
            this.copyRectangleCToolStripMenuItem1.Name = "copyRectangleCToolStripMenuItem1";
            this.copyRectangleCToolStripMenuItem1.Size = new System.Drawing.Size(589, 54);
            this.copyRectangleCToolStripMenuItem1.Text = "copy rectangle (&C)";
            this.copyRectangleCToolStripMenuItem1.ToolTipText = "use C key. copy image in rectangle.";
            this.copyRectangleCToolStripMenuItem1.Click += new System.EventHandler(this.copyRectangleCToolStripMenuItem1_Click);
            // 
            // copyImageBToolStripMenuItem
            // 
            this.copyImageBToolStripMenuItem.Name = "copyImageBToolStripMenuItem";
            this.copyImageBToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.copyImageBToolStripMenuItem.Text = "copy image (&B)";
            this.copyImageBToolStripMenuItem.ToolTipText = "copy whole image.";
            this.copyImageBToolStripMenuItem.Click += new System.EventHandler(this.copyImageBToolStripMenuItem_Click);
            // 
            // copyImageWithBackgroundToolStripMenuItem
            // 
            this.copyImageWithBackgroundToolStripMenuItem.Name = "copyImageWithBackgroundToolStripMenuItem";
            this.copyImageWithBackgroundToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.copyImageWithBackgroundToolStripMenuItem.Text = "copy image with background";
            this.copyImageWithBackgroundToolStripMenuItem.Click += new System.EventHandler(this.copyImageWithBackgroundToolStripMenuItem_Click);
            // 
            // copyResizeImageNToolStripMenuItem
            // 
            this.copyResizeImageNToolStripMenuItem.Name = "copyResizeImageNToolStripMenuItem";
            this.copyResizeImageNToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.copyResizeImageNToolStripMenuItem.Text = "copy resize image (&N)";
            this.copyResizeImageNToolStripMenuItem.ToolTipText = "copy view scaled whole image.";
            this.copyResizeImageNToolStripMenuItem.Click += new System.EventHandler(this.copyResizeImageNToolStripMenuItem_Click);
            // 
            // pasteImageVToolStripMenuItem
            // 
            this.pasteImageVToolStripMenuItem.Name = "pasteImageVToolStripMenuItem";
            this.pasteImageVToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteImageVToolStripMenuItem.Text = "paste (&V)";
            this.pasteImageVToolStripMenuItem.ToolTipText = "use V key. import from clipboard.";
            this.pasteImageVToolStripMenuItem.Click += new System.EventHandler(this.pasteImageVToolStripMenuItem_Click_1);
            // 
            // pasteBlendToolStripMenuItem
            // 
            this.pasteBlendToolStripMenuItem.Name = "pasteBlendToolStripMenuItem";
            this.pasteBlendToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteBlendToolStripMenuItem.Text = "paste in front";
            this.pasteBlendToolStripMenuItem.ToolTipText = "blend current back image and clipboard front image.";
            this.pasteBlendToolStripMenuItem.Click += new System.EventHandler(this.pasteBlendToolStripMenuItem_Click);
            // 
            // pasteBlendInBackToolStripMenuItem
            // 
            this.pasteBlendInBackToolStripMenuItem.Name = "pasteBlendInBackToolStripMenuItem";
            this.pasteBlendInBackToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteBlendInBackToolStripMenuItem.Text = "paste in back";
            this.pasteBlendInBackToolStripMenuItem.ToolTipText = "blend current front image and clipboard back image.";
            this.pasteBlendInBackToolStripMenuItem.Click += new System.EventHandler(this.pasteBlendInBackToolStripMenuItem_Click);
            // 
            // pasteInRectangleFrontToolStripMenuItem
            // 
            this.pasteInRectangleFrontToolStripMenuItem.Name = "pasteInRectangleFrontToolStripMenuItem";
            this.pasteInRectangleFrontToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteInRectangleFrontToolStripMenuItem.Text = "paste in rectangle front";
            this.pasteInRectangleFrontToolStripMenuItem.ToolTipText = "blend current back image and clipboard front image in rectangle.";
            this.pasteInRectangleFrontToolStripMenuItem.Click += new System.EventHandler(this.pasteInRectangleFrontToolStripMenuItem_Click);
            // 
            // pasteInRectangleBackToolStripMenuItem
            // 
            this.pasteInRectangleBackToolStripMenuItem.Name = "pasteInRectangleBackToolStripMenuItem";
            this.pasteInRectangleBackToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteInRectangleBackToolStripMenuItem.Text = "paste in rectangle back";
            this.pasteInRectangleBackToolStripMenuItem.ToolTipText = "blend current front image and clipboard back image in rectangle.";
            this.pasteInRectangleBackToolStripMenuItem.Click += new System.EventHandler(this.pasteInRectangleBackToolStripMenuItem_Click);
            // 
            // pasteStretchInRectangleFrontToolStripMenuItem
            // 
            this.pasteStretchInRectangleFrontToolStripMenuItem.Name = "pasteStretchInRectangleFrontToolStripMenuItem";
            this.pasteStretchInRectangleFrontToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteStretchInRectangleFrontToolStripMenuItem.Text = "paste stretch in rectangle front";
            this.pasteStretchInRectangleFrontToolStripMenuItem.ToolTipText = "blend current front image and clipboard back image in rectangle. image is stretch" +
    "ed.";
            this.pasteStretchInRectangleFrontToolStripMenuItem.Click += new System.EventHandler(this.pasteStretchInRectangleFrontToolStripMenuItem_Click);
            // 
            // pasteStretchInRectangleBackToolStripMenuItem
            // 
            this.pasteStretchInRectangleBackToolStripMenuItem.Name = "pasteStretchInRectangleBackToolStripMenuItem";
            this.pasteStretchInRectangleBackToolStripMenuItem.Size = new System.Drawing.Size(589, 54);
            this.pasteStretchInRectangleBackToolStripMenuItem.Text = "paste stretch in rectangle back";
            this.pasteStretchInRectangleBackToolStripMenuItem.ToolTipText = "blend current front image and clipboard back image in rectangle. image is stretch" +
    "ed.";
            this.pasteStretchInRectangleBackToolStripMenuItem.Click += new System.EventHandler(this.pasteStretchInRectangleBackToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(586, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(589, 54);
            this.toolStripMenuItem9.Text = " ";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openFileFToolStripMenuItem,
            this.saveFileSToolStripMenuItem,
            this.overWriteToolStripMenuItem,
            this.reload0ToolStripMenuItem,
            this.saveMaskFileToolStripMenuItem,
            this.toolStripSeparator19,
            this.toolStripMenuItem30});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.fileToolStripMenuItem.Text = "file";
            this.fileToolStripMenuItem.ToolTipText = "file menu";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxNewWidth,
            this.toolStripTextBoxNewHeight,
            this.newWidthpxXHeightpxToolStripMenuItem,
            this.toolStripSeparator33,
            this.toolStripMenuItem31});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.newToolStripMenuItem.Text = "new";
            this.newToolStripMenuItem.ToolTipText = "create blank image.";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripTextBoxNewWidth
            // 
            this.toolStripTextBoxNewWidth.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxNewWidth.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxNewWidth.Name = "toolStripTextBoxNewWidth";
            this.toolStripTextBoxNewWidth.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxNewWidth.Text = "512";
            this.toolStripTextBoxNewWidth.ToolTipText = "width [px]";
            // 
            // toolStripTextBoxNewHeight
            // 
            this.toolStripTextBoxNewHeight.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxNewHeight.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxNewHeight.Name = "toolStripTextBoxNewHeight";
            this.toolStripTextBoxNewHeight.Size = new System.Drawing.Size(100, 47);
            this.toolStripTextBoxNewHeight.Text = "256";
            this.toolStripTextBoxNewHeight.ToolTipText = "height [px]";
            // 
            // newWidthpxXHeightpxToolStripMenuItem
            // 
            this.newWidthpxXHeightpxToolStripMenuItem.Name = "newWidthpxXHeightpxToolStripMenuItem";
            this.newWidthpxXHeightpxToolStripMenuItem.Size = new System.Drawing.Size(471, 54);
            this.newWidthpxXHeightpxToolStripMenuItem.Text = "new width,height [px]";
            this.newWidthpxXHeightpxToolStripMenuItem.ToolTipText = "create blank image. fill rgba color setting is used.";
            this.newWidthpxXHeightpxToolStripMenuItem.Click += new System.EventHandler(this.newWidthpxXHeightpxToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(468, 6);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(471, 54);
            this.toolStripMenuItem31.Text = " ";
            // 
            // openFileFToolStripMenuItem
            // 
            this.openFileFToolStripMenuItem.Name = "openFileFToolStripMenuItem";
            this.openFileFToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.openFileFToolStripMenuItem.Text = "open file (&P)";
            this.openFileFToolStripMenuItem.ToolTipText = "open file.";
            this.openFileFToolStripMenuItem.Click += new System.EventHandler(this.openFileFToolStripMenuItem_Click_1);
            // 
            // saveFileSToolStripMenuItem
            // 
            this.saveFileSToolStripMenuItem.Name = "saveFileSToolStripMenuItem";
            this.saveFileSToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.saveFileSToolStripMenuItem.Text = "save file";
            this.saveFileSToolStripMenuItem.ToolTipText = "save rgba color image file.  for .bmp,.jpg,.jpeg, alpha color convert to white co" +
    "lor level.";
            this.saveFileSToolStripMenuItem.Click += new System.EventHandler(this.saveFileSToolStripMenuItem_Click_1);
            // 
            // reload0ToolStripMenuItem
            // 
            this.reload0ToolStripMenuItem.Name = "reload0ToolStripMenuItem";
            this.reload0ToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.reload0ToolStripMenuItem.Text = "reload";
            this.reload0ToolStripMenuItem.ToolTipText = "reload same file.";
            this.reload0ToolStripMenuItem.Click += new System.EventHandler(this.reload0ToolStripMenuItem_Click_1);
            // 
            // saveMaskFileToolStripMenuItem
            // 
            this.saveMaskFileToolStripMenuItem.Name = "saveMaskFileToolStripMenuItem";
            this.saveMaskFileToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.saveMaskFileToolStripMenuItem.Text = "save mask file";
            this.saveMaskFileToolStripMenuItem.Click += new System.EventHandler(this.saveMaskFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(445, 6);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(448, 54);
            this.toolStripMenuItem30.Text = " ";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxPrintMargin,
            this.toolStripComboBoxPaper,
            this.toolStripComboBoxLandscape,
            this.toolStripTextBoxPrintNum,
            this.printMarginCustomToolStripMenuItem,
            this.toolStripSeparator20,
            this.toolStripMenuItem32});
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.printToolStripMenuItem.Text = "print";
            this.printToolStripMenuItem.ToolTipText = "printing image with a printer. ";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripTextBoxPrintMargin
            // 
            this.toolStripTextBoxPrintMargin.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPrintMargin.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPrintMargin.Name = "toolStripTextBoxPrintMargin";
            this.toolStripTextBoxPrintMargin.Size = new System.Drawing.Size(300, 47);
            this.toolStripTextBoxPrintMargin.Text = "10";
            this.toolStripTextBoxPrintMargin.ToolTipText = "margin [px]";
            // 
            // toolStripComboBoxPaper
            // 
            this.toolStripComboBoxPaper.AutoToolTip = true;
            this.toolStripComboBoxPaper.BackColor = System.Drawing.Color.LightGray;
            this.toolStripComboBoxPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPaper.DropDownWidth = 500;
            this.toolStripComboBoxPaper.Name = "toolStripComboBoxPaper";
            this.toolStripComboBoxPaper.Size = new System.Drawing.Size(300, 49);
            this.toolStripComboBoxPaper.ToolTipText = "paper size.";
            // 
            // toolStripComboBoxLandscape
            // 
            this.toolStripComboBoxLandscape.AutoToolTip = true;
            this.toolStripComboBoxLandscape.BackColor = System.Drawing.Color.LightGray;
            this.toolStripComboBoxLandscape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxLandscape.Items.AddRange(new object[] {
            "portrait",
            "landscape"});
            this.toolStripComboBoxLandscape.Name = "toolStripComboBoxLandscape";
            this.toolStripComboBoxLandscape.Size = new System.Drawing.Size(300, 49);
            this.toolStripComboBoxLandscape.ToolTipText = "paper direction.";
            // 
            // toolStripTextBoxPrintNum
            // 
            this.toolStripTextBoxPrintNum.BackColor = System.Drawing.Color.LightGray;
            this.toolStripTextBoxPrintNum.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.toolStripTextBoxPrintNum.Name = "toolStripTextBoxPrintNum";
            this.toolStripTextBoxPrintNum.Size = new System.Drawing.Size(300, 47);
            this.toolStripTextBoxPrintNum.Text = "1";
            this.toolStripTextBoxPrintNum.ToolTipText = "the number of copies.";
            // 
            // printMarginCustomToolStripMenuItem
            // 
            this.printMarginCustomToolStripMenuItem.Name = "printMarginCustomToolStripMenuItem";
            this.printMarginCustomToolStripMenuItem.Size = new System.Drawing.Size(636, 54);
            this.printMarginCustomToolStripMenuItem.Text = "print margin/size/direction/copies";
            this.printMarginCustomToolStripMenuItem.ToolTipText = "print image.";
            this.printMarginCustomToolStripMenuItem.Click += new System.EventHandler(this.printMarginCustomToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(633, 6);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(636, 54);
            this.toolStripMenuItem32.Text = " ";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.helpPageToolStripMenuItem,
            this.toolStripSeparator21,
            this.toolStripMenuItem33});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(450, 48);
            this.helpToolStripMenuItem.Text = "help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(563, 54);
            this.versionToolStripMenuItem.Text = "version";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // helpPageToolStripMenuItem
            // 
            this.helpPageToolStripMenuItem.Name = "helpPageToolStripMenuItem";
            this.helpPageToolStripMenuItem.Size = new System.Drawing.Size(563, 54);
            this.helpPageToolStripMenuItem.Text = "help web page : external link";
            this.helpPageToolStripMenuItem.Click += new System.EventHandler(this.helpPageToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(560, 6);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(563, 54);
            this.toolStripMenuItem33.Text = " ";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(447, 6);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(450, 48);
            this.toolStripMenuItem41.Text = " ";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.panelright);
            this.panel1.Controls.Add(this.panelleft);
            this.panel1.Controls.Add(this.panelbottom);
            this.panel1.Controls.Add(this.paneltop);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 385);
            this.panel1.TabIndex = 2;
            // 
            // panelright
            // 
            this.panelright.BackColor = System.Drawing.Color.DimGray;
            this.panelright.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelright.Location = new System.Drawing.Point(830, 0);
            this.panelright.Margin = new System.Windows.Forms.Padding(0);
            this.panelright.Name = "panelright";
            this.panelright.Size = new System.Drawing.Size(0, 385);
            this.panelright.TabIndex = 4;
            // 
            // panelleft
            // 
            this.panelleft.BackColor = System.Drawing.Color.DimGray;
            this.panelleft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelleft.Location = new System.Drawing.Point(0, 0);
            this.panelleft.Margin = new System.Windows.Forms.Padding(0);
            this.panelleft.Name = "panelleft";
            this.panelleft.Size = new System.Drawing.Size(0, 385);
            this.panelleft.TabIndex = 3;
            // 
            // panelbottom
            // 
            this.panelbottom.BackColor = System.Drawing.Color.DimGray;
            this.panelbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbottom.Location = new System.Drawing.Point(0, 385);
            this.panelbottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelbottom.Name = "panelbottom";
            this.panelbottom.Size = new System.Drawing.Size(830, 0);
            this.panelbottom.TabIndex = 2;
            // 
            // paneltop
            // 
            this.paneltop.BackColor = System.Drawing.Color.DimGray;
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Margin = new System.Windows.Forms.Padding(0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(830, 0);
            this.paneltop.TabIndex = 1;
            // 
            // overWriteToolStripMenuItem
            // 
            this.overWriteToolStripMenuItem.Name = "overWriteToolStripMenuItem";
            this.overWriteToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.overWriteToolStripMenuItem.Text = "over write (&/)";
            this.overWriteToolStripMenuItem.ToolTipText = "over write same file";
            this.overWriteToolStripMenuItem.Click += new System.EventHandler(this.overWriteToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(830, 440);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(8);
            this.MinimumSize = new System.Drawing.Size(377, 88);
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}

namespace ElviRel
{
    partial class ROIWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gB_RegionSelection = new System.Windows.Forms.GroupBox();
            this.rB_Ellipse = new System.Windows.Forms.RadioButton();
            this.rB_Line = new System.Windows.Forms.RadioButton();
            this.rB_Text = new System.Windows.Forms.RadioButton();
            this.rB_Circle = new System.Windows.Forms.RadioButton();
            this.rB_Rect = new System.Windows.Forms.RadioButton();
            this.btn_LoadImage = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nuD_PenSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.rB_ColorYellow = new System.Windows.Forms.RadioButton();
            this.rB_ColorBlue = new System.Windows.Forms.RadioButton();
            this.rB_ColorGreen = new System.Windows.Forms.RadioButton();
            this.rB_ColorRed = new System.Windows.Forms.RadioButton();
            this.rB_ColorBlack = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cB_ShowCross = new System.Windows.Forms.CheckBox();
            this.cB_ShowRegion = new System.Windows.Forms.CheckBox();
            this.tB_RegPara4 = new System.Windows.Forms.TextBox();
            this.nuD_RegPara5 = new System.Windows.Forms.NumericUpDown();
            this.nuD_RegPara4 = new System.Windows.Forms.NumericUpDown();
            this.nuD_RegPara3 = new System.Windows.Forms.NumericUpDown();
            this.nuD_RegPara1 = new System.Windows.Forms.NumericUpDown();
            this.nuD_RegPara2 = new System.Windows.Forms.NumericUpDown();
            this.l_RegPara5 = new System.Windows.Forms.Label();
            this.l_RegPara4 = new System.Windows.Forms.Label();
            this.l_RegPara3 = new System.Windows.Forms.Label();
            this.l_RegPara2 = new System.Windows.Forms.Label();
            this.l_RegPara1 = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.tB_Status = new System.Windows.Forms.TextBox();
            this.pnl_Display = new System.Windows.Forms.PictureBox();
            this.tB_Status2 = new System.Windows.Forms.TextBox();
            this.btn_SaveImage = new System.Windows.Forms.Button();
            this.nuD_RegPara6 = new System.Windows.Forms.NumericUpDown();
            this.l_RegPara6 = new System.Windows.Forms.Label();
            this.rB_CircleRing = new System.Windows.Forms.RadioButton();
            this.rB_Arc = new System.Windows.Forms.RadioButton();
            this.rB_ArcRing = new System.Windows.Forms.RadioButton();
            this.gB_RegionSelection.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_PenSize)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Display)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara6)).BeginInit();
            this.SuspendLayout();
            // 
            // gB_RegionSelection
            // 
            this.gB_RegionSelection.Controls.Add(this.rB_ArcRing);
            this.gB_RegionSelection.Controls.Add(this.rB_Arc);
            this.gB_RegionSelection.Controls.Add(this.rB_CircleRing);
            this.gB_RegionSelection.Controls.Add(this.rB_Ellipse);
            this.gB_RegionSelection.Controls.Add(this.rB_Line);
            this.gB_RegionSelection.Controls.Add(this.rB_Text);
            this.gB_RegionSelection.Controls.Add(this.rB_Circle);
            this.gB_RegionSelection.Controls.Add(this.rB_Rect);
            this.gB_RegionSelection.Location = new System.Drawing.Point(677, 58);
            this.gB_RegionSelection.Margin = new System.Windows.Forms.Padding(2);
            this.gB_RegionSelection.Name = "gB_RegionSelection";
            this.gB_RegionSelection.Padding = new System.Windows.Forms.Padding(2);
            this.gB_RegionSelection.Size = new System.Drawing.Size(186, 125);
            this.gB_RegionSelection.TabIndex = 1;
            this.gB_RegionSelection.TabStop = false;
            this.gB_RegionSelection.Text = "Region Selection";
            // 
            // rB_Ellipse
            // 
            this.rB_Ellipse.AutoSize = true;
            this.rB_Ellipse.Location = new System.Drawing.Point(101, 93);
            this.rB_Ellipse.Margin = new System.Windows.Forms.Padding(2);
            this.rB_Ellipse.Name = "rB_Ellipse";
            this.rB_Ellipse.Size = new System.Drawing.Size(55, 17);
            this.rB_Ellipse.TabIndex = 12;
            this.rB_Ellipse.Text = "Ellipse";
            this.rB_Ellipse.UseVisualStyleBackColor = true;
            this.rB_Ellipse.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // rB_Line
            // 
            this.rB_Line.AutoSize = true;
            this.rB_Line.Location = new System.Drawing.Point(101, 28);
            this.rB_Line.Margin = new System.Windows.Forms.Padding(2);
            this.rB_Line.Name = "rB_Line";
            this.rB_Line.Size = new System.Drawing.Size(45, 17);
            this.rB_Line.TabIndex = 11;
            this.rB_Line.Text = "Line";
            this.rB_Line.UseVisualStyleBackColor = true;
            this.rB_Line.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // rB_Text
            // 
            this.rB_Text.AutoSize = true;
            this.rB_Text.Location = new System.Drawing.Point(21, 93);
            this.rB_Text.Margin = new System.Windows.Forms.Padding(2);
            this.rB_Text.Name = "rB_Text";
            this.rB_Text.Size = new System.Drawing.Size(46, 17);
            this.rB_Text.TabIndex = 2;
            this.rB_Text.Text = "Text";
            this.rB_Text.UseVisualStyleBackColor = true;
            this.rB_Text.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // rB_Circle
            // 
            this.rB_Circle.AutoSize = true;
            this.rB_Circle.Location = new System.Drawing.Point(21, 50);
            this.rB_Circle.Margin = new System.Windows.Forms.Padding(2);
            this.rB_Circle.Name = "rB_Circle";
            this.rB_Circle.Size = new System.Drawing.Size(51, 17);
            this.rB_Circle.TabIndex = 1;
            this.rB_Circle.Text = "Circle";
            this.rB_Circle.UseVisualStyleBackColor = true;
            this.rB_Circle.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // rB_Rect
            // 
            this.rB_Rect.AutoSize = true;
            this.rB_Rect.Checked = true;
            this.rB_Rect.Location = new System.Drawing.Point(21, 28);
            this.rB_Rect.Margin = new System.Windows.Forms.Padding(2);
            this.rB_Rect.Name = "rB_Rect";
            this.rB_Rect.Size = new System.Drawing.Size(74, 17);
            this.rB_Rect.TabIndex = 0;
            this.rB_Rect.TabStop = true;
            this.rB_Rect.Text = "Rectangle";
            this.rB_Rect.UseVisualStyleBackColor = true;
            this.rB_Rect.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // btn_LoadImage
            // 
            this.btn_LoadImage.Location = new System.Drawing.Point(677, 20);
            this.btn_LoadImage.Margin = new System.Windows.Forms.Padding(2);
            this.btn_LoadImage.Name = "btn_LoadImage";
            this.btn_LoadImage.Size = new System.Drawing.Size(91, 33);
            this.btn_LoadImage.TabIndex = 2;
            this.btn_LoadImage.Text = "Load Image";
            this.btn_LoadImage.UseVisualStyleBackColor = true;
            this.btn_LoadImage.Click += new System.EventHandler(this.btn_LoadImage_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.nuD_PenSize);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.rB_ColorYellow);
            this.groupBox2.Controls.Add(this.rB_ColorBlue);
            this.groupBox2.Controls.Add(this.rB_ColorGreen);
            this.groupBox2.Controls.Add(this.rB_ColorRed);
            this.groupBox2.Controls.Add(this.rB_ColorBlack);
            this.groupBox2.Location = new System.Drawing.Point(677, 187);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(186, 114);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Color Selection";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(116, 87);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "(1 - 10)";
            // 
            // nuD_PenSize
            // 
            this.nuD_PenSize.Location = new System.Drawing.Point(70, 86);
            this.nuD_PenSize.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_PenSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nuD_PenSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuD_PenSize.Name = "nuD_PenSize";
            this.nuD_PenSize.Size = new System.Drawing.Size(44, 20);
            this.nuD_PenSize.TabIndex = 9;
            this.nuD_PenSize.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nuD_PenSize.ValueChanged += new System.EventHandler(this.nuD_PenSize_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 87);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Pen Size :";
            // 
            // rB_ColorYellow
            // 
            this.rB_ColorYellow.AutoSize = true;
            this.rB_ColorYellow.Checked = true;
            this.rB_ColorYellow.Location = new System.Drawing.Point(101, 38);
            this.rB_ColorYellow.Margin = new System.Windows.Forms.Padding(2);
            this.rB_ColorYellow.Name = "rB_ColorYellow";
            this.rB_ColorYellow.Size = new System.Drawing.Size(56, 17);
            this.rB_ColorYellow.TabIndex = 4;
            this.rB_ColorYellow.TabStop = true;
            this.rB_ColorYellow.Text = "Yellow";
            this.rB_ColorYellow.UseVisualStyleBackColor = true;
            this.rB_ColorYellow.CheckedChanged += new System.EventHandler(this.ColorSelection_CheckedChanged);
            // 
            // rB_ColorBlue
            // 
            this.rB_ColorBlue.AutoSize = true;
            this.rB_ColorBlue.Location = new System.Drawing.Point(18, 59);
            this.rB_ColorBlue.Margin = new System.Windows.Forms.Padding(2);
            this.rB_ColorBlue.Name = "rB_ColorBlue";
            this.rB_ColorBlue.Size = new System.Drawing.Size(46, 17);
            this.rB_ColorBlue.TabIndex = 3;
            this.rB_ColorBlue.Text = "Blue";
            this.rB_ColorBlue.UseVisualStyleBackColor = true;
            this.rB_ColorBlue.CheckedChanged += new System.EventHandler(this.ColorSelection_CheckedChanged);
            // 
            // rB_ColorGreen
            // 
            this.rB_ColorGreen.AutoSize = true;
            this.rB_ColorGreen.Location = new System.Drawing.Point(18, 38);
            this.rB_ColorGreen.Margin = new System.Windows.Forms.Padding(2);
            this.rB_ColorGreen.Name = "rB_ColorGreen";
            this.rB_ColorGreen.Size = new System.Drawing.Size(54, 17);
            this.rB_ColorGreen.TabIndex = 2;
            this.rB_ColorGreen.Text = "Green";
            this.rB_ColorGreen.UseVisualStyleBackColor = true;
            this.rB_ColorGreen.CheckedChanged += new System.EventHandler(this.ColorSelection_CheckedChanged);
            // 
            // rB_ColorRed
            // 
            this.rB_ColorRed.AutoSize = true;
            this.rB_ColorRed.Location = new System.Drawing.Point(18, 17);
            this.rB_ColorRed.Margin = new System.Windows.Forms.Padding(2);
            this.rB_ColorRed.Name = "rB_ColorRed";
            this.rB_ColorRed.Size = new System.Drawing.Size(45, 17);
            this.rB_ColorRed.TabIndex = 1;
            this.rB_ColorRed.Text = "Red";
            this.rB_ColorRed.UseVisualStyleBackColor = true;
            this.rB_ColorRed.CheckedChanged += new System.EventHandler(this.ColorSelection_CheckedChanged);
            // 
            // rB_ColorBlack
            // 
            this.rB_ColorBlack.AutoSize = true;
            this.rB_ColorBlack.Location = new System.Drawing.Point(101, 17);
            this.rB_ColorBlack.Margin = new System.Windows.Forms.Padding(2);
            this.rB_ColorBlack.Name = "rB_ColorBlack";
            this.rB_ColorBlack.Size = new System.Drawing.Size(52, 17);
            this.rB_ColorBlack.TabIndex = 0;
            this.rB_ColorBlack.Text = "Black";
            this.rB_ColorBlack.UseVisualStyleBackColor = true;
            this.rB_ColorBlack.CheckedChanged += new System.EventHandler(this.ColorSelection_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.nuD_RegPara6);
            this.groupBox3.Controls.Add(this.l_RegPara6);
            this.groupBox3.Controls.Add(this.cB_ShowCross);
            this.groupBox3.Controls.Add(this.cB_ShowRegion);
            this.groupBox3.Controls.Add(this.tB_RegPara4);
            this.groupBox3.Controls.Add(this.nuD_RegPara5);
            this.groupBox3.Controls.Add(this.nuD_RegPara4);
            this.groupBox3.Controls.Add(this.nuD_RegPara3);
            this.groupBox3.Controls.Add(this.nuD_RegPara1);
            this.groupBox3.Controls.Add(this.nuD_RegPara2);
            this.groupBox3.Controls.Add(this.l_RegPara5);
            this.groupBox3.Controls.Add(this.l_RegPara4);
            this.groupBox3.Controls.Add(this.l_RegPara3);
            this.groupBox3.Controls.Add(this.l_RegPara2);
            this.groupBox3.Controls.Add(this.l_RegPara1);
            this.groupBox3.Location = new System.Drawing.Point(677, 305);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(186, 245);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Region Parameters";
            // 
            // cB_ShowCross
            // 
            this.cB_ShowCross.AutoSize = true;
            this.cB_ShowCross.Location = new System.Drawing.Point(18, 211);
            this.cB_ShowCross.Margin = new System.Windows.Forms.Padding(2);
            this.cB_ShowCross.Name = "cB_ShowCross";
            this.cB_ShowCross.Size = new System.Drawing.Size(133, 17);
            this.cB_ShowCross.TabIndex = 13;
            this.cB_ShowCross.Text = "Show Center Crosshair";
            this.cB_ShowCross.UseVisualStyleBackColor = true;
            this.cB_ShowCross.CheckedChanged += new System.EventHandler(this.cB_ShowCross_CheckedChanged);
            // 
            // cB_ShowRegion
            // 
            this.cB_ShowRegion.AutoSize = true;
            this.cB_ShowRegion.Checked = true;
            this.cB_ShowRegion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_ShowRegion.Location = new System.Drawing.Point(18, 189);
            this.cB_ShowRegion.Margin = new System.Windows.Forms.Padding(2);
            this.cB_ShowRegion.Name = "cB_ShowRegion";
            this.cB_ShowRegion.Size = new System.Drawing.Size(90, 17);
            this.cB_ShowRegion.TabIndex = 12;
            this.cB_ShowRegion.Text = "Show Region";
            this.cB_ShowRegion.UseVisualStyleBackColor = true;
            this.cB_ShowRegion.CheckedChanged += new System.EventHandler(this.cB_ShowRegion_CheckedChanged);
            // 
            // tB_RegPara4
            // 
            this.tB_RegPara4.Location = new System.Drawing.Point(70, 102);
            this.tB_RegPara4.Margin = new System.Windows.Forms.Padding(2);
            this.tB_RegPara4.Name = "tB_RegPara4";
            this.tB_RegPara4.Size = new System.Drawing.Size(95, 20);
            this.tB_RegPara4.TabIndex = 11;
            this.tB_RegPara4.TextChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // nuD_RegPara5
            // 
            this.nuD_RegPara5.Location = new System.Drawing.Point(70, 127);
            this.nuD_RegPara5.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_RegPara5.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nuD_RegPara5.Name = "nuD_RegPara5";
            this.nuD_RegPara5.Size = new System.Drawing.Size(94, 20);
            this.nuD_RegPara5.TabIndex = 10;
            this.nuD_RegPara5.ValueChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // nuD_RegPara4
            // 
            this.nuD_RegPara4.Location = new System.Drawing.Point(70, 102);
            this.nuD_RegPara4.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_RegPara4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nuD_RegPara4.Name = "nuD_RegPara4";
            this.nuD_RegPara4.Size = new System.Drawing.Size(94, 20);
            this.nuD_RegPara4.TabIndex = 9;
            this.nuD_RegPara4.ValueChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // nuD_RegPara3
            // 
            this.nuD_RegPara3.Location = new System.Drawing.Point(70, 78);
            this.nuD_RegPara3.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_RegPara3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nuD_RegPara3.Name = "nuD_RegPara3";
            this.nuD_RegPara3.Size = new System.Drawing.Size(94, 20);
            this.nuD_RegPara3.TabIndex = 8;
            this.nuD_RegPara3.ValueChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // nuD_RegPara1
            // 
            this.nuD_RegPara1.Location = new System.Drawing.Point(70, 29);
            this.nuD_RegPara1.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_RegPara1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nuD_RegPara1.Name = "nuD_RegPara1";
            this.nuD_RegPara1.Size = new System.Drawing.Size(94, 20);
            this.nuD_RegPara1.TabIndex = 7;
            this.nuD_RegPara1.ValueChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // nuD_RegPara2
            // 
            this.nuD_RegPara2.Location = new System.Drawing.Point(70, 54);
            this.nuD_RegPara2.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_RegPara2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nuD_RegPara2.Name = "nuD_RegPara2";
            this.nuD_RegPara2.Size = new System.Drawing.Size(94, 20);
            this.nuD_RegPara2.TabIndex = 6;
            this.nuD_RegPara2.ValueChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // l_RegPara5
            // 
            this.l_RegPara5.AutoSize = true;
            this.l_RegPara5.Location = new System.Drawing.Point(15, 128);
            this.l_RegPara5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RegPara5.Name = "l_RegPara5";
            this.l_RegPara5.Size = new System.Drawing.Size(35, 13);
            this.l_RegPara5.TabIndex = 5;
            this.l_RegPara5.Text = "label5";
            // 
            // l_RegPara4
            // 
            this.l_RegPara4.AutoSize = true;
            this.l_RegPara4.Location = new System.Drawing.Point(15, 104);
            this.l_RegPara4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RegPara4.Name = "l_RegPara4";
            this.l_RegPara4.Size = new System.Drawing.Size(35, 13);
            this.l_RegPara4.TabIndex = 4;
            this.l_RegPara4.Text = "label4";
            // 
            // l_RegPara3
            // 
            this.l_RegPara3.AutoSize = true;
            this.l_RegPara3.Location = new System.Drawing.Point(15, 80);
            this.l_RegPara3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RegPara3.Name = "l_RegPara3";
            this.l_RegPara3.Size = new System.Drawing.Size(35, 13);
            this.l_RegPara3.TabIndex = 3;
            this.l_RegPara3.Text = "label3";
            // 
            // l_RegPara2
            // 
            this.l_RegPara2.AutoSize = true;
            this.l_RegPara2.Location = new System.Drawing.Point(15, 55);
            this.l_RegPara2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RegPara2.Name = "l_RegPara2";
            this.l_RegPara2.Size = new System.Drawing.Size(35, 13);
            this.l_RegPara2.TabIndex = 2;
            this.l_RegPara2.Text = "label2";
            // 
            // l_RegPara1
            // 
            this.l_RegPara1.AutoSize = true;
            this.l_RegPara1.Location = new System.Drawing.Point(15, 31);
            this.l_RegPara1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RegPara1.Name = "l_RegPara1";
            this.l_RegPara1.Size = new System.Drawing.Size(35, 13);
            this.l_RegPara1.TabIndex = 0;
            this.l_RegPara1.Text = "label1";
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(796, 580);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(68, 28);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(724, 580);
            this.btn_Apply.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(68, 28);
            this.btn_Apply.TabIndex = 6;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            // 
            // tB_Status
            // 
            this.tB_Status.Location = new System.Drawing.Point(0, 592);
            this.tB_Status.Margin = new System.Windows.Forms.Padding(2);
            this.tB_Status.Name = "tB_Status";
            this.tB_Status.ReadOnly = true;
            this.tB_Status.Size = new System.Drawing.Size(222, 20);
            this.tB_Status.TabIndex = 7;
            // 
            // pnl_Display
            // 
            this.pnl_Display.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Display.Location = new System.Drawing.Point(17, 10);
            this.pnl_Display.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_Display.Name = "pnl_Display";
            this.pnl_Display.Size = new System.Drawing.Size(641, 540);
            this.pnl_Display.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pnl_Display.TabIndex = 8;
            this.pnl_Display.TabStop = false;
            this.pnl_Display.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Display_Paint);
            this.pnl_Display.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Display_MouseDown);
            this.pnl_Display.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_Display_MouseMove);
            this.pnl_Display.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_Display_MouseUp);
            // 
            // tB_Status2
            // 
            this.tB_Status2.Location = new System.Drawing.Point(219, 592);
            this.tB_Status2.Margin = new System.Windows.Forms.Padding(2);
            this.tB_Status2.Name = "tB_Status2";
            this.tB_Status2.ReadOnly = true;
            this.tB_Status2.Size = new System.Drawing.Size(440, 20);
            this.tB_Status2.TabIndex = 9;
            // 
            // btn_SaveImage
            // 
            this.btn_SaveImage.Location = new System.Drawing.Point(772, 20);
            this.btn_SaveImage.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SaveImage.Name = "btn_SaveImage";
            this.btn_SaveImage.Size = new System.Drawing.Size(91, 33);
            this.btn_SaveImage.TabIndex = 10;
            this.btn_SaveImage.Text = "Save Image";
            this.btn_SaveImage.UseVisualStyleBackColor = true;
            this.btn_SaveImage.Click += new System.EventHandler(this.btn_SaveImage_Click);
            // 
            // nuD_RegPara6
            // 
            this.nuD_RegPara6.Location = new System.Drawing.Point(71, 151);
            this.nuD_RegPara6.Margin = new System.Windows.Forms.Padding(2);
            this.nuD_RegPara6.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nuD_RegPara6.Name = "nuD_RegPara6";
            this.nuD_RegPara6.Size = new System.Drawing.Size(94, 20);
            this.nuD_RegPara6.TabIndex = 15;
            this.nuD_RegPara6.ValueChanged += new System.EventHandler(this.TextBox_ValueChanged);
            // 
            // l_RegPara6
            // 
            this.l_RegPara6.AutoSize = true;
            this.l_RegPara6.Location = new System.Drawing.Point(16, 152);
            this.l_RegPara6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RegPara6.Name = "l_RegPara6";
            this.l_RegPara6.Size = new System.Drawing.Size(35, 13);
            this.l_RegPara6.TabIndex = 14;
            this.l_RegPara6.Text = "label6";
            // 
            // rB_CircleRing
            // 
            this.rB_CircleRing.AutoSize = true;
            this.rB_CircleRing.Location = new System.Drawing.Point(21, 71);
            this.rB_CircleRing.Margin = new System.Windows.Forms.Padding(2);
            this.rB_CircleRing.Name = "rB_CircleRing";
            this.rB_CircleRing.Size = new System.Drawing.Size(76, 17);
            this.rB_CircleRing.TabIndex = 13;
            this.rB_CircleRing.Text = "Circle Ring";
            this.rB_CircleRing.UseVisualStyleBackColor = true;
            this.rB_CircleRing.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // rB_Arc
            // 
            this.rB_Arc.AutoSize = true;
            this.rB_Arc.Location = new System.Drawing.Point(101, 50);
            this.rB_Arc.Margin = new System.Windows.Forms.Padding(2);
            this.rB_Arc.Name = "rB_Arc";
            this.rB_Arc.Size = new System.Drawing.Size(41, 17);
            this.rB_Arc.TabIndex = 14;
            this.rB_Arc.Text = "Arc";
            this.rB_Arc.UseVisualStyleBackColor = true;
            this.rB_Arc.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // rB_ArcRing
            // 
            this.rB_ArcRing.AutoSize = true;
            this.rB_ArcRing.Location = new System.Drawing.Point(101, 71);
            this.rB_ArcRing.Margin = new System.Windows.Forms.Padding(2);
            this.rB_ArcRing.Name = "rB_ArcRing";
            this.rB_ArcRing.Size = new System.Drawing.Size(66, 17);
            this.rB_ArcRing.TabIndex = 15;
            this.rB_ArcRing.Text = "Arc Ring";
            this.rB_ArcRing.UseVisualStyleBackColor = true;
            this.rB_ArcRing.CheckedChanged += new System.EventHandler(this.RegionSelection_CheckedChanged);
            // 
            // ROIWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 618);
            this.Controls.Add(this.btn_SaveImage);
            this.Controls.Add(this.tB_Status2);
            this.Controls.Add(this.pnl_Display);
            this.Controls.Add(this.tB_Status);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_LoadImage);
            this.Controls.Add(this.gB_RegionSelection);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ROIWinForm";
            this.Text = "Interactive ROI Window";
            this.gB_RegionSelection.ResumeLayout(false);
            this.gB_RegionSelection.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_PenSize)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Display)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RegPara6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gB_RegionSelection;
        private System.Windows.Forms.RadioButton rB_Text;
        private System.Windows.Forms.RadioButton rB_Circle;
        private System.Windows.Forms.RadioButton rB_Rect;
        private System.Windows.Forms.Button btn_LoadImage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rB_ColorYellow;
        private System.Windows.Forms.RadioButton rB_ColorBlue;
        private System.Windows.Forms.RadioButton rB_ColorGreen;
        private System.Windows.Forms.RadioButton rB_ColorRed;
        private System.Windows.Forms.RadioButton rB_ColorBlack;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.TextBox tB_Status;
        private System.Windows.Forms.PictureBox pnl_Display;
        private System.Windows.Forms.NumericUpDown nuD_RegPara5;
        private System.Windows.Forms.NumericUpDown nuD_RegPara4;
        private System.Windows.Forms.NumericUpDown nuD_RegPara3; 
        private System.Windows.Forms.NumericUpDown nuD_RegPara1;
        private System.Windows.Forms.NumericUpDown nuD_RegPara2;
        private System.Windows.Forms.Label l_RegPara5;
        private System.Windows.Forms.Label l_RegPara4;
        private System.Windows.Forms.Label l_RegPara3;
        private System.Windows.Forms.Label l_RegPara2;
        private System.Windows.Forms.Label l_RegPara1;
        private System.Windows.Forms.TextBox tB_RegPara4;
        private System.Windows.Forms.CheckBox cB_ShowRegion;
        private System.Windows.Forms.CheckBox cB_ShowCross;
        private System.Windows.Forms.NumericUpDown nuD_PenSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_Status2;
        private System.Windows.Forms.RadioButton rB_Line;
        private System.Windows.Forms.RadioButton rB_Ellipse;
        private System.Windows.Forms.Button btn_SaveImage;
        private System.Windows.Forms.NumericUpDown nuD_RegPara6;
        private System.Windows.Forms.Label l_RegPara6;
        private System.Windows.Forms.RadioButton rB_CircleRing;
        private System.Windows.Forms.RadioButton rB_Arc;
        private System.Windows.Forms.RadioButton rB_ArcRing;
    }
}

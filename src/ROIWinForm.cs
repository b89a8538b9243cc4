/*
 * Loads an image into a stretched picture box, lets the user place one region shape over it
 * (rectangle, circle, circle ring, text, line, ellipse, arc or arc ring), and saves a bitmap copy
 * with the shape drawn in. The numeric parameter fields hold the region in image pixels. Mouse
 * presses fill them through TranslateImagePosition, and DrawGraphic turns them back into box
 * pixels using the same width and height ratios that LoadImage sets. Radio buttons, checkboxes and
 * fields update the private state fields and queue a repaint. Changing the shape also calls
 * ValidateRegionParameters, which relabels, shows or hides, and zeroes the fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ElviRel
{
public partial class ROIWinForm : Form
{
    #region Locate Variables

    /// <summary>
    /// Gates all overlay drawing in Paint. It is true at start to match the Show Region box, which
    /// the designer creates checked. MouseDown clears it, and MouseUp restores it from that box.
    /// </summary>
    private bool IsShowRegionEnabled = true;
    private bool IsROISelected = false;
    private bool IsShowCrossHair = false;
    /// <summary>
    /// The designer sets Checked before it attaches the handlers, so no event fires at startup.
    /// These defaults must therefore match the controls' initial state: Rectangle, Yellow, pen size
    /// 2, crosshair off.
    /// </summary>
    private RegionSelectionType RegSelectedType = RegionSelectionType.Rectangle;
    private Color RegSelectedColor = Color.Yellow;
    private int DrawPenSize = 2;    
    /// <summary>
    /// Pixel size of the loaded image. It stays 0 until the first successful LoadImage.
    /// </summary>
    private double _imageWidth = 0;
    private double _imageHeight = 0;
    /// <summary>
    /// Image pixels per box pixel on each axis, fixed when the image loads. For example, a
    /// 1282-wide image in the 641-wide box gives 2.0. Both stay 0 until an image loads, which many
    /// paths test for.
    /// </summary>
    private double _widthRatio = 0;
    private double _heightRatio = 0;

    #endregion

    #region Public Methods

    public ROIWinForm()
    {
        // InitializeComponent must come first, because ValidateRegionParameters reads and writes
        // the designer controls.
        InitializeComponent();   
        ValidateRegionParameters();
    }

    #endregion

    #region Class Events

    private void btn_Close_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btn_LoadImage_Click(object sender, EventArgs e)
    {
        // Load image to be used in Source and Destination
        try
        {
            string Filename = @"C:\Users\demo\Downloads\testwpf.bmp";
            if (!System.IO.File.Exists(Filename))
            {
                Filename = @"C:\Users\demo\Downloads\testimg1.bmp";
            }

            // The dialog's file name replaces the preset one. A cancel returns before LoadImage,
            // so only a file picked in the dialog is ever loaded.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image files (*.mim, *.bmp, *.tiff, *.jpeg/jpg, *.png, *.raw) | *.mim; *.bmp; *.tiff; *.jpeg; *.jpg; *.png; *.raw";
            if (dlg.ShowDialog() == DialogResult.OK)
                Filename = dlg.FileName;
            else
            {
                tB_Status2.AppendText("Cancelled");
                return;
            }

            // LoadImage returns an empty string on success, so only error or notice text reaches
            // the first status box.
            string sResult = LoadImage(Filename);
            if (sResult.Length > 0) tB_Status.AppendText(sResult + "\r\n");
        }
        catch
        {
            tB_Status2.AppendText("btn_LoadImage_Click failed\r\n");
        }       
    }

    /// <summary>
    /// Shows the file in the box and records its size and the display ratios. Returns an empty
    /// string on success, or a short message for an empty name, a RAW file (which is not loaded) or
    /// any exception.
    /// </summary>
    public string LoadImage(string Filename)
    {
        string sResult = string.Empty;
        try
        {
            if (Filename.Length > 0)
            {
                // The extension is compared in upper case, so ".raw" and ".RAW" both take the RAW
                // branch.
                string extension = System.IO.Path.GetExtension(Filename).ToUpper();
                if (extension == ".RAW")
                {
                    sResult = "Load RAW image development in progress";
                }
                else
                {
                    // The old image is swapped out first and disposed only afterwards, so the box
                    // never holds a disposed image.
                    System.Drawing.Image oldImage = pnl_Display.Image;
                    pnl_Display.Image = System.Drawing.Image.FromFile(Filename);
                    if (oldImage != null) oldImage.Dispose();
                    _imageWidth = pnl_Display.Image.Width;
                    _imageHeight = pnl_Display.Image.Height;
                    // Each ratio is set only for a positive dimension, so a zero-sized image
                    // leaves the previous ratio in place.
                    if (_imageWidth > 0) _widthRatio = _imageWidth / pnl_Display.Width;
                    if (_imageHeight > 0) _heightRatio = _imageHeight / pnl_Display.Height;
                    tB_Status2.Text = string.Format("File: {0}  --  {1} x {2}", Filename, _imageWidth, _imageHeight);
                }
                
            }
            else sResult = string.Format("Empty filename");
        }
        catch
        {
            sResult = string.Format("LoadImage error");
        }
        return sResult;
    }

    /// <summary>
    /// Updates only the status text. There is no live preview of the region while dragging.
    /// </summary>
    private void pnl_Display_MouseMove(object sender, MouseEventArgs e)
    {
        Point imgPos = TranslateImagePosition(e.Location);
        int iValue = GetIntensityValueOnCoordinate(imgPos);

        tB_Status.Text = string.Format("X: {0} Y: {1} Value: {2}", imgPos.X, imgPos.Y, iValue);
    }
    /// <summary>
    /// Translate the location of the mouse on picturebox to the location of the image
    /// </summary>
    private Point TranslateImagePosition(Point DisplayPoint)
    {
        // Mouse positions left of or above the box, which can arrive while a button is held, are
        // clamped to 0 first.
        Point OriImgPoint = new Point(Math.Max(0, DisplayPoint.X), Math.Max(0, DisplayPoint.Y));

        try
        {
            // With no image loaded, both ratios are 0 and the clamped box position is returned
            // unscaled. If either ratio is positive, both axes are scaled.
            if (_widthRatio > 0 || _heightRatio > 0)
            {
                // The cast truncates toward zero. Negative mouse positions, seen while dragging
                // outside the box, are clamped to 0 above, so image coordinates are never negative.
                OriImgPoint.X = (int)(OriImgPoint.X * _widthRatio);
                OriImgPoint.Y = (int)(OriImgPoint.Y * _heightRatio);
            }
        }
        catch
        {
            return DisplayPoint;
        }

        return OriImgPoint;
    }
    
    /// <summary>
    /// Get the intensity value of the selected point on picturebox
    /// </summary>
    private int GetIntensityValueOnCoordinate(Point PCoor)
    {
        // Stays 0 when there is no image, or when GetPixel or the Bitmap cast throws, for example
        // for a point past the image edge.
        int iValue = 0;
        try
        {
            if (pnl_Display.Image == null)
            {
                return 0;
            }
            Color cPointValue = ((Bitmap)pnl_Display.Image).GetPixel(PCoor.X, PCoor.Y);
            // Gray level is the integer mean of the three channels. For example, (10, 20, 31)
            // gives 61 / 3 = 20.
            iValue = (cPointValue.R + cPointValue.G + cPointValue.B) / 3;
        }
        catch
        { }

        return iValue;
    }

    /// <summary>
    /// Called on every shape change. It starts from a blank state, then labels and shows only the
    /// fields the chosen shape uses. Parameter 4 of the Text shape is the free text box, which sits
    /// at the same place as the fourth numeric field.
    /// </summary>
    private void ValidateRegionParameters()
    {
        l_RegPara1.Text = "";
        l_RegPara2.Text = "";
        l_RegPara3.Text = "";
        l_RegPara4.Text = "";
        l_RegPara5.Text = "";
        l_RegPara6.Text = "";
        tB_RegPara4.Visible = false;
        nuD_RegPara1.Visible = false;
        nuD_RegPara2.Visible = false;
        nuD_RegPara3.Visible = false;
        nuD_RegPara4.Visible = false;
        nuD_RegPara5.Visible = false;
        nuD_RegPara6.Visible = false;
        // Zeroing the fields raises their ValueChanged events, which queue a repaint. The previous
        // shape's numbers are therefore discarded, not carried over into the new shape.
        nuD_RegPara1.Value = 0;
        nuD_RegPara2.Value = 0;
        nuD_RegPara3.Value = 0;
        nuD_RegPara4.Value = 0;
        nuD_RegPara5.Value = 0;
        nuD_RegPara6.Value = 0;

        switch (RegSelectedType)
        {
            case RegionSelectionType.Rectangle:
                l_RegPara1.Text = "CoorX:";
                l_RegPara2.Text = "CoorY";
                l_RegPara3.Text = "Width:";
                l_RegPara4.Text = "Height:";
                l_RegPara5.Text = "Angle:";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                nuD_RegPara4.Visible = true;
                nuD_RegPara5.Visible = true;
                break;
            case RegionSelectionType.Circle:
                l_RegPara1.Text = "CenterX:";
                l_RegPara2.Text = "CenterY";
                l_RegPara3.Text = "Radius:";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                break;
            case RegionSelectionType.CircleRing:
                l_RegPara1.Text = "CenterX: ";
                l_RegPara2.Text = "CenterY: ";
                l_RegPara3.Text = "Start radius: ";
                l_RegPara4.Text = "End radius: ";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                nuD_RegPara4.Visible = true;
                break;
            case RegionSelectionType.Text:
                l_RegPara1.Text = "CoorX:";
                l_RegPara2.Text = "CoorY";
                l_RegPara3.Text = "Angle:";
                l_RegPara4.Text = "Text:";
                tB_RegPara4.Visible = true;
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                break;
            case RegionSelectionType.Line:
                l_RegPara1.Text = "StartX:";
                l_RegPara2.Text = "StartY";
                l_RegPara3.Text = "EndX:";
                l_RegPara4.Text = "EndY:";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                nuD_RegPara4.Visible = true;
                break;
            case RegionSelectionType.Ellipse:
                l_RegPara1.Text = "CoorX:";
                l_RegPara2.Text = "CoorY";
                l_RegPara3.Text = "Width:";
                l_RegPara4.Text = "Height:";
                l_RegPara5.Text = "Angle:";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                nuD_RegPara4.Visible = true;
                nuD_RegPara5.Visible = true;
                break;
            case RegionSelectionType.Arc:
                l_RegPara1.Text = "CoorX: ";
                l_RegPara2.Text = "CoorY: ";
                l_RegPara3.Text = "Radius: ";
                l_RegPara4.Text = "Start angle: ";
                l_RegPara5.Text = "End angle: ";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                nuD_RegPara4.Visible = true;
                nuD_RegPara5.Visible = true;
                break;
            case RegionSelectionType.ArcRing:
                l_RegPara1.Text = "CoorX: ";
                l_RegPara2.Text = "CoorY: ";
                l_RegPara3.Text = "Start Radius: ";
                l_RegPara4.Text = "End Radius: ";
                l_RegPara5.Text = "Start angle: ";
                l_RegPara6.Text = "End angle: ";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                nuD_RegPara4.Visible = true;
                nuD_RegPara5.Visible = true;
                nuD_RegPara6.Visible = true;
                break;
            case RegionSelectionType.Infinite:
                l_RegPara1.Text = "CoorX: ";
                l_RegPara2.Text = "CoorY: ";
                l_RegPara3.Text = "Angle: ";
                nuD_RegPara1.Visible = true;
                nuD_RegPara2.Visible = true;
                nuD_RegPara3.Visible = true;
                break;
            default:
                // No radio button sets Infinite, so this message appears only if RegSelectedType
                // holds a value outside the listed cases.
                ShowErrorMsg("ValidateRegionParameters: Unknown RegionSelectionType - " + RegSelectedType.ToString());
                break;
        }
    }

    /// <summary>
    /// Every shape radio button shares this handler. Switching fires it twice, once for the button
    /// being unchecked and once for the one being checked. Both calls read the currently checked
    /// button, so the result is the same, though the fields are reset twice.
    /// </summary>
    private void RegionSelection_CheckedChanged(object sender, EventArgs e)
    {
        if (rB_Rect.Checked) RegSelectedType = RegionSelectionType.Rectangle;
        else if (rB_Circle.Checked) RegSelectedType = RegionSelectionType.Circle;
        else if (rB_Text.Checked) RegSelectedType = RegionSelectionType.Text;
        else if (rB_Line.Checked) RegSelectedType = RegionSelectionType.Line;
        else if (rB_Ellipse.Checked) RegSelectedType = RegionSelectionType.Ellipse;
        else if (rB_CircleRing.Checked) RegSelectedType = RegionSelectionType.CircleRing;
        else if (rB_Arc.Checked) RegSelectedType = RegionSelectionType.Arc;
        else if (rB_ArcRing.Checked) RegSelectedType = RegionSelectionType.ArcRing;
        ValidateRegionParameters();
    }

    private void ColorSelection_CheckedChanged(object sender, EventArgs e)
    {
        if (rB_ColorBlack.Checked) RegSelectedColor = Color.Black;
        else if (rB_ColorBlue.Checked) RegSelectedColor = Color.Blue;
        else if (rB_ColorGreen.Checked) RegSelectedColor = Color.Green;
        else if (rB_ColorRed.Checked) RegSelectedColor = Color.Red;
        else if (rB_ColorYellow.Checked) RegSelectedColor = Color.Yellow;
        // Only a repaint is needed, because DrawGraphic and the save path read RegSelectedColor
        // each time.
        pnl_Display.Invalidate();
    }

    /// <summary>
    /// Shared by every numeric parameter field and the free text box, so any edit redraws the
    /// overlay.
    /// </summary>
    private void TextBox_ValueChanged(object sender, EventArgs e)
    {
        pnl_Display.Invalidate();
    }

    /// <summary>
    /// Starts a drag. The press point, in image pixels, becomes parameters 1 and 2 for every shape:
    /// the corner, center or line start.
    /// </summary>
    private void pnl_Display_MouseDown(object sender, MouseEventArgs e)
    {
        IsROISelected = true;
        Point imgPos = TranslateImagePosition(e.Location);

        nuD_RegPara1.Value = imgPos.X;
        nuD_RegPara2.Value = imgPos.Y;        
        // The field changes above only queue a repaint. Because this flag is cleared before that
        // repaint runs, the overlay stays hidden until MouseUp.
        IsShowRegionEnabled = false;        
    }

    /// <summary>
    /// Finishes a drag by filling the size fields from the release point, in image pixels, then
    /// restores drawing from the Show Region checkbox. For example, pressing at (200, 100) and
    /// releasing at (150, 160) gives a width of 50 and a height of 60 from (150, 100), because a
    /// Rectangle or Ellipse starts at the smaller of the two points on each axis.
    /// </summary>
    private void pnl_Display_MouseUp(object sender, MouseEventArgs e)
    {
        IsROISelected = false;
        Point imgPos = TranslateImagePosition(e.Location);
        // Shapes not listed here keep parameters 3 and up as typed. The drag only moves their
        // anchor point.
        if (RegSelectedType == RegionSelectionType.Rectangle)
        {
            // Auto calc the width and height
            nuD_RegPara3.Value = Math.Abs(imgPos.X - nuD_RegPara1.Value);
            nuD_RegPara4.Value = Math.Abs(imgPos.Y - nuD_RegPara2.Value);
            nuD_RegPara1.Value = Math.Min(imgPos.X, nuD_RegPara1.Value);
            nuD_RegPara2.Value = Math.Min(imgPos.Y, nuD_RegPara2.Value);
        }
        else if (RegSelectedType == RegionSelectionType.Circle)
        {
            // The radius is the image-pixel distance from the press point (the center) to the
            // release point. For example, pressing at (100, 100) and releasing at (103, 104) gives
            // 5.
            nuD_RegPara3.Value = (decimal)CalcDistantBetweenAB((double)nuD_RegPara1.Value, (double)nuD_RegPara2.Value,
                                                       imgPos.X, imgPos.Y);
            // These fields are hidden for Circle, so their values are kept without being drawn.
            nuD_RegPara4.Value = imgPos.X;
            nuD_RegPara5.Value = imgPos.Y;
        }
        else if (RegSelectedType == RegionSelectionType.Line)
        {
            nuD_RegPara3.Value = imgPos.X;
            nuD_RegPara4.Value = imgPos.Y;
        }
        else if (RegSelectedType == RegionSelectionType.Ellipse)
        {
            nuD_RegPara3.Value = Math.Abs(imgPos.X - nuD_RegPara1.Value);
            nuD_RegPara4.Value = Math.Abs(imgPos.Y - nuD_RegPara2.Value);
            nuD_RegPara1.Value = Math.Min(imgPos.X, nuD_RegPara1.Value);
            nuD_RegPara2.Value = Math.Min(imgPos.Y, nuD_RegPara2.Value);
        }

        // Shows the region again after the drag, unless the Show Region box was unchecked
        // meanwhile.
        IsShowRegionEnabled = cB_ShowRegion.Checked;
        pnl_Display.Invalidate();
    }

    private double CalcDistantBetweenAB(double AX, double AY, double BX, double BY)
    {
        double distance = 0;
        try
        {
            // Plain Euclidean distance. For example, A (0, 0) and B (3, 4) give 5.
            distance = Math.Sqrt(Math.Pow((BX - AX), 2) + Math.Pow((BY - AY), 2));
        }
        catch
        { }
        return distance;
    }
    
    private void pnl_Display_Paint(object sender, PaintEventArgs e)
    {
        if (IsShowRegionEnabled)
        {
            DrawGraphic(e.Graphics);            
        }
    }

    /// <summary>
    /// Draws the crosshair and the current shape in box pixels, dividing each image-pixel value by
    /// the ratio of its axis. Circle and ring radii use the width ratio for both axes, so they stay
    /// round on screen. Any exception from GDI+ drawing is swallowed, leaving the frame only partly
    /// drawn.
    /// </summary>
    private void DrawGraphic(Graphics g)
    {
        int nRegionX = 0, nRegionY = 0, nRegionWidth = 0, nRegionHeight = 0, nAngle = 0,
            nRegionRadius = 0, nRegionRadius2 = 0, nRegionX2 = 0, nRegionY2 = 0;
        double dX1, dY1, dX2, dY2, dX3, dY3;

        int nDisplayWidth = pnl_Display.Width;
        int nDisplayHeight = pnl_Display.Height;

        try
        {
            using (Pen p = new Pen(RegSelectedColor))
            {
                p.Width = DrawPenSize;
                if (IsShowCrossHair)
                {
                    // The crosshair marks the box center in display pixels, not the image center,
                    // though with StretchImage the two coincide.
                    g.DrawLine(p, 0, nDisplayHeight / 2, nDisplayWidth, nDisplayHeight / 2);
                    g.DrawLine(p, nDisplayWidth / 2, 0, nDisplayWidth / 2, nDisplayHeight);
                }

                if (RegSelectedType == RegionSelectionType.Rectangle)
                {
                    // Only the Rectangle branch checks for a loaded image. The other branches
                    // divide by ratios that are still 0 before the first load.
                    if (_widthRatio > 0 || _heightRatio > 0)
                    {
                        nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio);
                        nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio);
                        nRegionWidth = (int)((double)nuD_RegPara3.Value / _widthRatio);
                        nRegionHeight = (int)((double)nuD_RegPara4.Value / _heightRatio);
                        nAngle = (int)nuD_RegPara5.Value;

                        // Reset graphic Transformation matrix to default orientation
                        g.ResetTransform();

                        // Rotation point
                        dX1 = Math.Cos(nAngle * Math.PI / 180) * nRegionWidth + nRegionX;
                        // Negating the sine term turns the edge counterclockwise on screen, where
                        // y grows downward. With angle 0 and X=10, Y=20, width 30, height 40, the
                        // corners are (40, 20), (10, 60) and finally (40, 60).
                        dY1 = -Math.Sin(nAngle * Math.PI / 180) * nRegionWidth + nRegionY;
                        dX2 = Math.Sin(nAngle * Math.PI / 180) * nRegionHeight + nRegionX;
                        dY2 = Math.Cos(nAngle * Math.PI / 180) * nRegionHeight + nRegionY;

                        // Origin where this point need to rotate
                        dX3 = Math.Cos(nAngle * Math.PI / 180) * nRegionWidth + dX2;
                        dY3 = -Math.Sin(nAngle * Math.PI / 180) * nRegionWidth + dY2;

                        // The rectangle is drawn as four lines, not DrawRectangle, so it can
                        // follow the angle. Three edges use the chosen color.
                        g.DrawLine(p, nRegionX, nRegionY, (int)dX1, (int)dY1);
                        g.DrawLine(p, nRegionX, nRegionY, (int)dX2, (int)dY2);
                        g.DrawLine(p, (int)dX1, (int)dY1, (int)dX3, (int)dY3);

                        // The fourth edge, from the far corner back to the height-side corner, is
                        // drawn in red.
                        p.Color = Color.Red;
                        g.DrawLine(p, (int)dX3, (int)dY3, (int)dX2, (int)dY2);
                    }
                }
                else if (RegSelectedType == RegionSelectionType.Circle)
                {
                    // Parameters 1 and 2 are the center, so the bounding box starts one radius up
                    // and to the left. For example, center (100, 100) and radius 20 in box pixels
                    // give a 40 by 40 box at (80, 80).
                    nRegionRadius = (int)((double)nuD_RegPara3.Value / _widthRatio);
                    nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio) - nRegionRadius;
                    nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio) - nRegionRadius;
                    Rectangle rectCircle = new Rectangle(nRegionX, nRegionY, nRegionRadius * 2, nRegionRadius * 2);
                    g.DrawEllipse(p, rectCircle);
                }
                else if (RegSelectedType == RegionSelectionType.CircleRing)
                {
                    nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio);
                    nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio);
                    nRegionRadius = (int)((double)nuD_RegPara3.Value / _widthRatio);
                    nRegionRadius2 = (int)((double)nuD_RegPara4.Value / _widthRatio);
                    Rectangle rectCircle = new Rectangle(nRegionX - nRegionRadius, nRegionY - nRegionRadius, nRegionRadius * 2, nRegionRadius * 2);
                    g.DrawEllipse(p, rectCircle);
                    Rectangle rectCircle2 = new Rectangle(nRegionX - nRegionRadius2, nRegionY - nRegionRadius2, nRegionRadius2 * 2, nRegionRadius2 * 2);
                    g.DrawEllipse(p, rectCircle2);
                }
                else if (RegSelectedType == RegionSelectionType.Text)
                {
                    nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio);
                    nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio);
                    nAngle = (int)nuD_RegPara3.Value;
                    // The translate and rotate set here are not undone afterwards. Each Paint
                    // event supplies its own Graphics, so they last only for this draw.
                    g.TranslateTransform(nRegionX, nRegionY);
                    // The angle is negated because a positive Graphics rotation is clockwise on
                    // screen. This way positive input turns the text counterclockwise.
                    g.RotateTransform(-nAngle);
                    using (Font font = new Font("Arial", 16))
                    using (SolidBrush brush = new SolidBrush(RegSelectedColor))
                        g.DrawString(tB_RegPara4.Text, font, brush, 0, 0);
                }
                else if (RegSelectedType == RegionSelectionType.Line)
                {
                    nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio);
                    nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio);
                    nRegionX2 = (int)((double)nuD_RegPara3.Value / _widthRatio);
                    nRegionY2 = (int)((double)nuD_RegPara4.Value / _heightRatio);
                    g.DrawLine(p, nRegionX, nRegionY, nRegionX2, nRegionY2);
                }
                else if (RegSelectedType == RegionSelectionType.Ellipse)
                {
                    nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio);
                    nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio);
                    nRegionWidth = (int)((double)nuD_RegPara3.Value / _widthRatio);
                    nRegionHeight = (int)((double)nuD_RegPara4.Value / _heightRatio);
                    nAngle = (int)nuD_RegPara5.Value;
                    // The ellipse rotates about its top-left corner, parameters 1 and 2, not about
                    // its center.
                    g.TranslateTransform(nRegionX, nRegionY);
                    g.RotateTransform(-nAngle);
                    g.DrawEllipse(p, 0, 0, nRegionWidth, nRegionHeight);
                }
                else if (RegSelectedType == RegionSelectionType.Arc)
                {
                    nRegionRadius = (int)((double)nuD_RegPara3.Value / _widthRatio);
                    nRegionX = (int)((double)nuD_RegPara1.Value / _widthRatio) - nRegionRadius;
                    nRegionY = (int)((double)nuD_RegPara2.Value / _heightRatio) - nRegionRadius;
                    int nAngleStart = (int)nuD_RegPara4.Value;
                    int nAngleStop = (int)nuD_RegPara5.Value;

                    g.TranslateTransform(nRegionX, nRegionY);
                    // Arguments: p: Pen
                    //           0,0: corner of enclosing the ellipse
                    //           r*2,r*2: height & width of ellipse                
                    //           -nAngleStart: degrees - the angle the arc starts, measured from x-axis 
                    //           -(nAngleStop-nAngleStart): degrees - the angle to sweep, measured from the start angle
                    g.DrawPie(p, 0, 0, nRegionRadius * 2, nRegionRadius * 2, -nAngleStart, -(nAngleStop - nAngleStart));

                }
                else if (RegSelectedType == RegionSelectionType.ArcRing)
                {
                    int nRegionRadiusOut = (int)((double)nuD_RegPara3.Value / _widthRatio);
                    int nRegionX_Out = (int)((double)nuD_RegPara1.Value / _widthRatio);
                    int nRegionY_Out = (int)((double)nuD_RegPara2.Value / _heightRatio);
                    int nRegionRadiusIn = (int)((double)nuD_RegPara4.Value / _widthRatio);
                    int nAngleStart = (int)nuD_RegPara5.Value;
                    int nAngleStop = (int)nuD_RegPara6.Value;
                    // Resetting before each translate keeps the two pies from stacking offsets.
                    // Both share the center, but each is offset by its own radius.
                    g.ResetTransform();

                    g.TranslateTransform(nRegionX_Out - nRegionRadiusOut, nRegionY_Out - nRegionRadiusOut);
                    g.DrawPie(p, 0, 0, nRegionRadiusOut * 2, nRegionRadiusOut * 2, -nAngleStart, -(nAngleStop - nAngleStart));

                    g.ResetTransform();
                    g.TranslateTransform(nRegionX_Out - nRegionRadiusIn, nRegionY_Out - nRegionRadiusIn);
                    g.DrawPie(p, 0, 0, nRegionRadiusIn * 2, nRegionRadiusIn * 2, -nAngleStart, -(nAngleStop - nAngleStart));
                }
            }
        }
        catch
        { }
    }

    private void cB_ShowRegion_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking hides the whole overlay, crosshair included, both on screen and in saved
        // images.
        IsShowRegionEnabled = cB_ShowRegion.Checked;        
        pnl_Display.Invalidate();
    }

    private void cB_ShowCross_CheckedChanged(object sender, EventArgs e)
    {
        IsShowCrossHair = cB_ShowCross.Checked;
        pnl_Display.Invalidate();
    }

    private void nuD_PenSize_ValueChanged(object sender, EventArgs e)
    {
        // The designer limits this field to 1 to 10 with no decimals, so the cast keeps the full
        // value.
        DrawPenSize = (int)nuD_PenSize.Value;
        pnl_Display.Invalidate();
    }

    /// <summary>
    /// Saves a copy of the loaded image as BMP, with the overlay drawn in at image-pixel scale.
    /// Nothing happens if no image is loaded. Cancel or any failure is reported in the second
    /// status box.
    /// </summary>
    private void btn_SaveImage_Click(object sender, EventArgs e)
    {
        Image img = null;
        try
        {
            if (pnl_Display.Image == null)
            {
                return;
            }
            // The overlay is drawn on a copy, so the image in the box stays unmarked.
            img = new Bitmap(pnl_Display.Image);
            string Filename = @"Test.bmp";

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "BMP Image files (*.bmp) | *.bmp";
            if (dlg.ShowDialog() == DialogResult.OK)
                Filename = dlg.FileName;
            else
            {
                tB_Status2.AppendText("Cancelled");
                return;
            }
            // Follows the same Show Region switch as the screen. When it is off, the plain copy is
            // saved.
            if (IsShowRegionEnabled)
            {
                using (Graphics gr = Graphics.FromImage(img))
                {
                    using (Pen p = new Pen(RegSelectedColor))
                    {
                        p.Width = DrawPenSize;
                        if (IsShowCrossHair)
                        {
                            // The crosshair uses the image size, not the box size, because this
                            // graphics surface is the full-resolution copy.
                            gr.DrawLine(p, 0, (int)(_imageHeight / 2), (int)(_imageWidth), (int)(_imageHeight / 2));
                            gr.DrawLine(p, (int)(_imageWidth / 2), 0, (int)(_imageWidth / 2), (int)(_imageHeight));
                        }

                        // Parameter values are already image pixels, so no ratio is applied here.
                        // Shapes without a case below are saved with no region drawn.
                        switch (RegSelectedType)
                        {
                            case RegionSelectionType.Rectangle:
                                gr.DrawRectangle(p, (int)nuD_RegPara1.Value, (int)nuD_RegPara2.Value,
                                    (int)nuD_RegPara3.Value, (int)nuD_RegPara4.Value);
                                break;
                            case RegionSelectionType.Circle:
                                gr.DrawEllipse(p, (int)(nuD_RegPara1.Value - nuD_RegPara3.Value),
                                    (int)(nuD_RegPara2.Value - nuD_RegPara3.Value), (int)nuD_RegPara3.Value * 2, (int)nuD_RegPara3.Value * 2);
                                break;
                            case RegionSelectionType.Text:
                                using (Font font = new Font("Arial", 16))
                                using (SolidBrush brush = new SolidBrush(RegSelectedColor))
                                    gr.DrawString(tB_RegPara4.Text, font, brush,
                                        (int)nuD_RegPara1.Value, (int)nuD_RegPara2.Value);
                                break;
                            case RegionSelectionType.Line:
                                gr.DrawLine(p, (int)nuD_RegPara1.Value, (int)nuD_RegPara2.Value, (int)nuD_RegPara3.Value,
                                    (int)nuD_RegPara4.Value);
                                break;
                            case RegionSelectionType.Ellipse:
                                gr.DrawEllipse(p, (int)nuD_RegPara1.Value, (int)nuD_RegPara2.Value,
                                    (int)nuD_RegPara3.Value, (int)nuD_RegPara4.Value);
                                break;
                        }
                    }
                }
            }

            img.Save(Filename, System.Drawing.Imaging.ImageFormat.Bmp);
        }
        catch
        {
            tB_Status2.AppendText("btn_SaveImage_Click failed\r\n");
        }
        finally
        {
            // Runs on every exit path, including the early return on cancel, so the copy is always
            // released.
            if (img != null) img.Dispose();
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Shows a modal message box. Used when ValidateRegionParameters meets an unhandled shape type.
    /// </summary>
    private void ShowErrorMsg(string Message)
    {
        MessageBox.Show(Message, @"Set Region Message");
    }

    #endregion
}
}

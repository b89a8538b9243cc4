/*
 * xUnit tests that build one ROIWinForm per test, show it and work its controls by name. Mouse
 * input is raised on pnl_Display through reflection, and results are checked by counting coloured
 * pixels in a capture of the display or a saved file. File dialogs are answered by a WinForms
 * timer that polls Application.OpenForms while the dialog's modal loop runs. RunProgram starts the
 * real Main the same way. Parallel runs are turned off for the whole assembly because these
 * helpers pick "the other open form", and another test's window would be mistaken for it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElviRel
{
/// <summary>
/// Drives the window through its controls as a user does. Test images are twice the size of
/// pnl_Display unless a test says otherwise, so one display pixel is two image pixels.
/// </summary>
public class ROIWinFormTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new class instance for every test, so each test gets a fresh window and no
    /// state is shared.
    /// </summary>
    private readonly ROIWinForm form = new ROIWinForm();
    /// <summary>
    /// Random folder name, so written images never collide between runs; Dispose deletes it with
    /// everything in it.
    /// </summary>
    private readonly string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public ROIWinFormTests()
    {
        Directory.CreateDirectory(tempDir);
        // Child controls report Visible as false while their form is hidden, so the visibility
        // checks depend on this Show.
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(tempDir, true);
    }

    #region Jobs

    [Fact]
    public void StartOpensWindowWithDefaults()
    {
        string sState = null;
        RunProgram(main =>
        {
            // Main builds its own ROIWinForm, so these values come from a window the test class's
            // form never touched.
            sState = string.Join(",", main.Text, Get<RadioButton>(main, "rB_Rect").Checked,
                Get<RadioButton>(main, "rB_ColorYellow").Checked, Get<NumericUpDown>(main, "nuD_PenSize").Value,
                Get<CheckBox>(main, "cB_ShowRegion").Checked, Get<Label>(main, "l_RegPara3").Text,
                Get<NumericUpDown>(main, "nuD_RegPara5").Visible);
        });
        // "Width:" and a visible field 5 are the rectangle's layout, the same as the rB_Rect entry
        // in ShapeButtonsShowTheirFieldsReset.
        Assert.Equal("Interactive ROI Window,True,True,2,True,Width:,True", sState);
    }

    [Fact]
    public void LoadImageButtonShowsChosenPicture()
    {
        // Half the display's size, so that only a stretched picture reaches its far corner.
        string path = BlackImage(0.5);
        Size size = new Size(Display.Width / 2, Display.Height / 2);
        Assert.True(ClickThroughDialog("btn_LoadImage", path));
        Assert.Equal(size, Display.Image.Size);
        Assert.Equal(string.Format("File: {0}  --  {1} x {2}", path, size.Width, size.Height),
            Get<TextBox>("tB_Status2").Text);
        // 25 is every pixel of the 5 by 5 square from Near.
        Assert.Equal(25, Lit(Shown(), Near(Display.Width - 6, Display.Height - 6), Color.Black));

        // Cancelling still returns true, because a dialog did come up.
        Assert.True(ClickThroughDialog("btn_LoadImage", null));
        Assert.EndsWith("Cancelled", Get<TextBox>("tB_Status2").Text);
    }

    [Fact]
    public void MouseMoveShowsPixelUnderIt()
    {
        // With no image loaded, the display coordinates come back unchanged and the value is 0.
        MouseOnDisplay("OnMouseMove", 30, 40);
        Assert.Equal("X: 30 Y: 40 Value: 0", Get<TextBox>("tB_Status").Text);

        // Red equals x, green equals y and blue is 60, so each pixel's grey value can be computed
        // from its position.
        Bitmap bmp = new Bitmap(250, 200);
        for (int x = 0; x < bmp.Width; x++)
            for (int y = 0; y < bmp.Height; y++)
                bmp.SetPixel(x, y, Color.FromArgb(x, y, 60));
        // An empty answer means the load succeeded.
        Assert.Equal("", form.LoadImage(SaveImage(bmp, "gradient.bmp")));
        MouseOnDisplay("OnMouseMove", 30, 40);
        // Display-to-image scale, truncated by the cast; for a 500-wide display, 30 * (250 / 500)
        // gives 15.
        int imgX = (int)(30 * (250.0 / Display.Width));
        int imgY = (int)(40 * (200.0 / Display.Height));
        // The value is the integer mean of R, G and B; at image (15, 20) that is (15 + 20 + 60) /
        // 3 = 31.
        Assert.Equal(string.Format("X: {0} Y: {1} Value: {2}", imgX, imgY, (imgX + imgY + 60) / 3),
            Get<TextBox>("tB_Status").Text);
    }

    [Fact]
    public void ShapeButtonsShowTheirFieldsReset()
    {
        // Captions of fields 1 to 6, then which of nuD_RegPara1 to 6 and tB_RegPara4 show.
        Dictionary<string, string> expected = new Dictionary<string, string>
        {
            { "rB_Circle", "CenterX:|CenterY|Radius:||| 1110000" },
            { "rB_CircleRing", "CenterX: |CenterY: |Start radius: |End radius: || 1111000" },
            { "rB_Text", "CoorX:|CoorY|Angle:|Text:|| 1110001" },
            { "rB_Line", "StartX:|StartY|EndX:|EndY:|| 1111000" },
            { "rB_Ellipse", "CoorX:|CoorY|Width:|Height:|Angle:| 1111100" },
            { "rB_Arc", "CoorX: |CoorY: |Radius: |Start angle: |End angle: | 1111100" },
            { "rB_ArcRing", "CoorX: |CoorY: |Start Radius: |End Radius: |Start angle: |End angle:  1111110" },
            { "rB_Rect", "CoorX:|CoorY|Width:|Height:|Angle:| 1111100" },
        };
        foreach (KeyValuePair<string, string> shape in expected)
        {
            // Sevens first, so that a shape switch visibly resets every field to 0.
            SetFields(7, 7, 7, 7, 7, 7);
            // rB_Rect is last because it starts checked; setting Checked on a button that is
            // already checked raises no CheckedChanged.
            Get<RadioButton>(shape.Key).Checked = true;
            IEnumerable<int> numbers = Enumerable.Range(1, 6);
            // Gives captions joined by "|", a space, six visibility digits for the number fields,
            // then one for tB_RegPara4. For example, rB_Circle's 1110000 shows fields 1 to 3 only.
            string sShown = string.Join("|", numbers.Select(n => Get<Label>("l_RegPara" + n).Text)) + " "
                + string.Concat(numbers.Select(n => Field(n).Visible ? "1" : "0"))
                + (Get<TextBox>("tB_RegPara4").Visible ? "1" : "0");
            Assert.Equal(shape.Value, sShown);
            Assert.All(numbers, n => Assert.Equal(0, Field(n).Value));
        }
    }

    [Fact]
    public void DragMarksRectangleOnceButtonIsUp()
    {
        form.LoadImage(BlackImage());
        SetFields(0, 0, 100, 60);
        MouseOnDisplay("OnMouseDown", 20, 30);
        MouseOnDisplay("OnMouseMove", 70, 60);
        // Moving with the button held must not draw the rectangle yet.
        Assert.Equal(0, Lit(Shown(), Near(45, 30), Color.Yellow));

        MouseOnDisplay("OnMouseUp", 70, 60);
        // Display points double into image points: (20, 30) becomes (40, 60), width (70 - 20) * 2
        // = 100 and height (60 - 30) * 2 = 60.
        Assert.Equal(new decimal[] { 40, 60, 100, 60 }, Enumerable.Range(1, 4).Select(n => Field(n).Value));
        // (45, 30) is the middle of the top edge between display x 20 and 70.
        Assert.True(Lit(Shown(), Near(45, 30), Color.Yellow) > 0);
    }

    [Fact]
    public void TypedFieldsDrawEachShape()
    {
        form.LoadImage(BlackImage());
        // Turned by 90 degrees, the rectangle and ellipse at display (100, 100) reach up to y 50.
        Assert.True(DrawnAt("rB_Rect", Near(100, 75), Color.Yellow, 200, 200, 100, 60, 90));
        Assert.True(Lit(Shown(), Near(130, 75), Color.Red) > 0);
        Assert.True(DrawnAt("rB_Ellipse", Near(100, 75), Color.Yellow, 200, 200, 100, 60, 90));
        // Image centre (200, 200) and radius 100 become display (100, 100) and 50, so (150, 100)
        // is the circle's rightmost point.
        Assert.True(DrawnAt("rB_Circle", Near(150, 100), Color.Yellow, 200, 200, 100));
        // The radii 40 and 100 become 20 and 50 on the display; (120, 100) lies on the inner
        // circle and (150, 100) on the outer one.
        Assert.True(DrawnAt("rB_CircleRing", Near(120, 100), Color.Yellow, 200, 200, 40, 100));
        Assert.True(Lit(Shown(), Near(150, 100), Color.Yellow) > 0);
        Get<TextBox>("tB_RegPara4").Text = "Hello";
        // Only fields 1 to 3 are typed; the text itself comes from tB_RegPara4.
        Assert.True(DrawnAt("rB_Text", new Rectangle(100, 50, 25, 45), Color.Yellow, 200, 200, 90));
        // Image (40, 40) to (240, 40) is display (20, 20) to (120, 20); (70, 20) is its middle.
        Assert.True(DrawnAt("rB_Line", Near(70, 20), Color.Yellow, 40, 40, 240, 40));
        // At 45 degrees on a radius of 50: 100 + 50 * 0.707 ≈ 135 and 100 - 35 ≈ 65, so the arc
        // sweeps upward on screen.
        Assert.True(DrawnAt("rB_Arc", Near(135, 65), Color.Yellow, 200, 200, 100, 0, 90));
        // The ring's inner radius of 40 becomes 20 on the display, so at 45 degrees the inner arc
        // passes 100 + 14 ≈ 114 and 100 - 14 = 86.
        Assert.True(DrawnAt("rB_ArcRing", Near(114, 86), Color.Yellow, 200, 200, 100, 40, 0, 90));
        Assert.True(Lit(Shown(), Near(135, 65), Color.Yellow) > 0);
    }

    [Fact]
    public void EditingFieldsRepaintsDisplay()
    {
        form.LoadImage(BlackImage());
        Get<RadioButton>("rB_Text").Checked = true;
        MouseOnDisplay("OnMouseDown", 20, 20);
        // Down and up at the same point place the text region without a drag.
        MouseOnDisplay("OnMouseUp", 20, 20);
        int nInvalidated = 0;
        // Counting starts after placement, so only repaints caused by the edits below are seen.
        Display.Invalidated += (s, e) => nInvalidated++;
        Get<TextBox>("tB_RegPara4").Text = "Hello";
        Assert.Equal(1, nInvalidated);
        Field(3).Value = 10;
        Assert.Equal(2, nInvalidated);
    }

    [Fact]
    public void ColourPenShowRegionAndCrosshairChangeDrawing()
    {
        form.LoadImage(BlackImage());
        Get<RadioButton>("rB_Line").Checked = true;
        // Image (40, 200) to (400, 200) runs along display y 100, from x 20 to 200.
        SetFields(40, 200, 400, 200);
        Get<RadioButton>("rB_ColorRed").Checked = true;
        // The one-pixel column at x 100 crosses the line, so the red count equals the pen's
        // thickness on the display.
        Assert.Equal(2, Lit(Shown(), new Rectangle(100, 90, 1, 20), Color.Red));
        Get<NumericUpDown>("nuD_PenSize").Value = 10;
        Assert.Equal(10, Lit(Shown(), new Rectangle(100, 90, 1, 20), Color.Red));

        Get<CheckBox>("cB_ShowRegion").Checked = false;
        Assert.Equal(0, Lit(Shown(), Near(100, 100), Color.Red));
        Get<CheckBox>("cB_ShowRegion").Checked = true;
        Get<CheckBox>("cB_ShowCross").Checked = true;
        // Red stays the chosen colour, so the crosshair's vertical line through the display centre
        // shows red near the top.
        Assert.True(Lit(Shown(), Near(Display.Width / 2, 10), Color.Red) > 0);
    }

    [Fact]
    public void SaveWritesImageWithRegion()
    {
        form.LoadImage(BlackImage());
        SetFields(40, 40, 200, 100);
        string path = Path.Combine(tempDir, "saved.bmp");
        Assert.True(ClickThroughDialog("btn_SaveImage", path));
        using (Bitmap saved = new Bitmap(path))
        {
            // The saved file has the loaded image's size, not the display's.
            Assert.Equal(Display.Image.Size, saved.Size);
            // The rectangle's left edge is at image x 40 and runs from y 40 to 140, so (40, 90) is
            // its middle.
            Assert.True(Lit(saved, Near(40, 90), Color.Yellow) > 0);
        }
        // "BM" is the bitmap file signature.
        Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 2));
    }

    [Fact]
    public void CloseButtonEndsProgram()
    {
        bool bClosed = false;
        RunProgram(main =>
        {
            Get<Button>(main, "btn_Close").PerformClick();
            // Read inside the callback, before RunProgram would close a window that is still open.
            bClosed = main.IsDisposed;
        });
        Assert.True(bClosed);
    }

    #endregion

    #region Rules

    [Fact]
    public void LoadImageAnswers()
    {
        Assert.Equal("", form.LoadImage(BlackImage()));
        Image shown = Display.Image;
        string notImage = Path.Combine(tempDir, "notes.bmp");
        File.WriteAllText(notImage, "not an image");
        Assert.Equal("Empty filename", form.LoadImage(""));
        // a.raw is never created, so the extension is checked before any reading, and its case is
        // ignored.
        Assert.Equal("Load RAW image development in progress", form.LoadImage(Path.Combine(tempDir, "a.raw")));
        Assert.Equal("Load RAW image development in progress", form.LoadImage(Path.Combine(tempDir, "a.RAW")));
        // A .bmp name holding text fails as an image.
        Assert.Equal("LoadImage error", form.LoadImage(notImage));
        // A failed load leaves the image object already shown in place.
        Assert.Same(shown, Display.Image);
    }

    [Fact]
    public void DragGivesEachShapeItsFields()
    {
        // With no image the scale is 1, and the end at (-5, -5) comes out as 0, 0.
        Assert.Equal(new decimal[] { 10, 20, 0, 0 }, Drag("rB_Line", 10, 20, -5, -5).Take(4));
        form.LoadImage(BlackImage());
        // A drag from bottom right to top left gives the same rectangle as the forward drag in
        // DragMarksRectangleOnceButtonIsUp.
        Assert.Equal(new decimal[] { 40, 60, 100, 60 }, Drag("rB_Ellipse", 70, 60, 20, 30).Take(4));
        // The drag spans sqrt(3² + 4²) = 5 display pixels, doubled to a radius of 10 around (100,
        // 100).
        Assert.Equal(new decimal[] { 100, 100, 10 }, Drag("rB_Circle", 50, 50, 53, 54).Take(3));
        Assert.Equal(new decimal[] { 20, 40, 60, 80 }, Drag("rB_Line", 10, 20, 30, 40).Take(4));
    }

    [Fact]
    public void SaveWithoutImageCancelledOrRegionHidden()
    {
        // Without an image, Save opens no dialog.
        Assert.False(ClickThroughDialog("btn_SaveImage", null));
        form.LoadImage(BlackImage());
        SetFields(40, 40, 200, 100);
        Assert.True(ClickThroughDialog("btn_SaveImage", null));
        Assert.EndsWith("Cancelled", Get<TextBox>("tB_Status2").Text);

        Get<CheckBox>("cB_ShowRegion").Checked = false;
        string path = Path.Combine(tempDir, "plain.bmp");
        Assert.True(ClickThroughDialog("btn_SaveImage", path));
        using (Bitmap saved = new Bitmap(path))
        {
            // (140, 40) is the middle of the rectangle's top edge, from image x 40 to 240.
            Assert.Equal(0, Lit(saved, Near(140, 40), Color.Yellow));
        }
        // A folder that does not exist makes the write fail; the failure is reported in
        // tB_Status2.
        Assert.True(ClickThroughDialog("btn_SaveImage", Path.Combine(tempDir, "missing", "x.bmp")));
        Assert.Contains("btn_SaveImage_Click failed", Get<TextBox>("tB_Status2").Text);
    }

    #endregion

    #region Helpers

    private PictureBox Display
    {
        get { return Get<PictureBox>("pnl_Display"); }
    }

    private T Get<T>(string name) where T : Control
    {
        return Get<T>(form, name);
    }

    private static T Get<T>(Form owner, string name) where T : Control
    {
        // Searches nested controls as well and takes the first match; a missing name throws.
        return (T)owner.Controls.Find(name, true)[0];
    }

    private NumericUpDown Field(int number)
    {
        return Get<NumericUpDown>("nuD_RegPara" + number);
    }

    /// <summary>
    /// Values fill fields in order from field 1; fields past the last value keep what they had.
    /// </summary>
    private void SetFields(params decimal[] values)
    {
        for (int i = 0; i < values.Length; i++)
            Field(i + 1).Value = values[i];
    }

    private string SaveImage(Bitmap bmp, string name)
    {
        string path = Path.Combine(tempDir, name);
        // Always written as BMP whatever the name; the bitmap is disposed, so only the path is
        // returned.
        bmp.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
        bmp.Dispose();
        return path;
    }

    private string BlackImage(double scale = 2)
    {
        // The default scale of 2 gives the two-to-one ratio the tests rely on; each call
        // overwrites black.bmp.
        Bitmap bmp = new Bitmap((int)(Display.Width * scale), (int)(Display.Height * scale));
        using (Graphics g = Graphics.FromImage(bmp))
            g.Clear(Color.Black);
        return SaveImage(bmp, "black.bmp");
    }

    private void MouseOnDisplay(string method, int x, int y)
    {
        // OnMouseDown, OnMouseMove and OnMouseUp are protected on Control, so reflection raises
        // the same events as a real left-button press at display point (x, y).
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Display, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    private IEnumerable<decimal> Drag(string shape, int fromX, int fromY, int toX, int toY)
    {
        Get<RadioButton>(shape).Checked = true;
        MouseOnDisplay("OnMouseDown", fromX, fromY);
        MouseOnDisplay("OnMouseUp", toX, toY);
        // ToList reads the fields straight after mouse-up, not whenever the caller enumerates.
        return Enumerable.Range(1, 6).Select(n => Field(n).Value).ToList();
    }

    private Bitmap Shown()
    {
        Bitmap bmp = new Bitmap(Display.Width, Display.Height);
        // Captures the picture box as painted, so pixel positions are in display coordinates.
        Display.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
        return bmp;
    }

    private bool DrawnAt(string shape, Rectangle area, Color color, params decimal[] values)
    {
        // The shape goes first because switching shape resets the fields to 0.
        Get<RadioButton>(shape).Checked = true;
        SetFields(values);
        return Lit(Shown(), area, color) > 0;
    }

    private static Rectangle Near(int x, int y)
    {
        // A 5 by 5 square centred on (x, y); Near(45, 30) covers x 43 to 47 and y 28 to 32.
        return new Rectangle(x - 2, y - 2, 5, 5);
    }

    /// <summary>
    /// Counts the pixels in area close to color; text is drawn smoothed, so close is enough.
    /// </summary>
    private static int Lit(Bitmap bmp, Rectangle area, Color color)
    {
        int nCount = 0;
        for (int x = area.Left; x < area.Right; x++)
            for (int y = area.Top; y < area.Bottom; y++)
            {
                Color c = bmp.GetPixel(x, y);
                // Black against yellow differs by 510 and is not counted; a smoothed pixel of
                // (220, 220, 30) differs by 35 + 35 + 30 = 100 and is.
                if (Math.Abs(c.R - color.R) + Math.Abs(c.G - color.G) + Math.Abs(c.B - color.B) < 120) nCount++;
            }
        return nCount;
    }

    private static IEnumerable<Control> AllControls(Control parent)
    {
        // Depth first, each parent before its children, so controls nested inside the dialog are
        // reached.
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control inner in AllControls(child))
                yield return inner;
        }
    }

    /// <summary>
    /// Clicks a button that opens a file dialog, then types fileName into the dialog and accepts
    /// it, or cancels it when fileName is null. Returns whether a dialog came up.
    /// </summary>
    private bool ClickThroughDialog(string button, string fileName)
    {
        bool bSeen = false;
        // This timer ticks on the UI thread, so its ticks keep running inside the modal loop that
        // PerformClick blocks on.
        using (Timer timer = new Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // Any open form other than the test's own window is taken to be the dialog.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dlg == null) return;
                // Stopped first, so the dialog is answered once.
                timer.Stop();
                bSeen = true;
                if (fileName == null)
                {
                    ((Button)dlg.CancelButton).PerformClick();
                    return;
                }
                // The file name goes into the first combo box that accepts typed text.
                AllControls(dlg).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                ((Button)dlg.AcceptButton).PerformClick();
            };
            timer.Start();
            Get<Button>(button).PerformClick();
        }
        // Stays false when the click returned without another form showing up.
        return bSeen;
    }

    /// <summary>
    /// Runs the program's Main and hands its window to onShown once it is up; a window still open
    /// afterwards is closed, so that Main returns.
    /// </summary>
    private void RunProgram(Action<Form> onShown)
    {
        using (Timer timer = new Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // Main's window is the ROIWinForm that is not the test class's own.
                Form main = Application.OpenForms.OfType<ROIWinForm>().FirstOrDefault(f => f != form);
                if (main == null) return;
                timer.Stop();
                onShown(main);
                // Closing ends Application.Run, so the Invoke below returns.
                if (!main.IsDisposed) main.Close();
            };
            timer.Start();
            // Main takes no parameters, so it is invoked with null; its message loop is what
            // dispatches the timer ticks.
            typeof(ROIWinForm).Assembly.EntryPoint.Invoke(null, null);
        }
    }

    #endregion
}
}

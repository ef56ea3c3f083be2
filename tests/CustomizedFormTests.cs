/*
 * Tests drive a borderless CustomizedForm from outside by reading its private fields by name and
 * invoking protected Control handlers to stand in for clicks and mouse drags. The fields read are
 * the eight edge and corner PictureBox strips, the Min_Max_Close caption-button strip and the
 * north and south panels. Most tests build a form directly and dispose it with using. The two
 * startup tests instead run the assembly's real entry point on its own STA thread, reach the
 * window through Invoke, and wait for that thread to end. Tests run one at a time because of the
 * assembly attribute below.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomizedForms;
using Xunit;

// Mono's Windows Forms is not safe for forms on several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CustomizedFormTests
{
    /// <summary>
    /// One name per edge and corner strip, so a test can read each strip through Field and check
    /// its visibility and colour.
    /// </summary>
    static readonly String[] Strips = { "borderE", "borderW", "borderN", "borderS", "borderNE", "borderNW", "borderSE", "borderSW" };

    static T Field<T>(Object owner, String name)
    {
        // GetField returns null for a wrong name, so a misspelt field fails here with a
        // NullReferenceException, and a wrong T fails with an InvalidCastException.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static Min_Max_Close Buttons(CustomizedForm form)
    {
        return Field<Min_Max_Close>(form, "min_Max_Close");
    }

    // Raises a protected Control.OnXxx as the real input would.
    static void Raise(Control control, String method, EventArgs e)
    {
        // The lookup is on typeof(Control), not the runtime type, so the protected handler is
        // always found, and Invoke still dispatches virtually to any override the control has.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new Object[] { e });
    }

    static void Click(Button button)
    {
        Raise(button, "OnClick", EventArgs.Empty);
    }

    static MouseEventArgs Mouse(Int32 x, Int32 y)
    {
        // Coordinates are in the strip's own client space, so MouseDown at (0,0) followed by
        // MouseMove at (x,y) is a drag by (x,y).
        return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
    }

    // Runs the program's Main on its own thread and hands back its main window once it is open.
    static Thread StartProgram(out CustomizedForm form)
    {
        // The entry point is invoked rather than building a form here, so the test covers the real
        // startup path through Application.Run.
        MethodInfo main = typeof(CustomizedForm).Assembly.EntryPoint;
        Thread thread = new Thread(() => main.Invoke(null, null));
        // Windows Forms needs an STA thread, and Application.Run blocks this thread until its main
        // form closes.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        form = null;
        // Polls up to 200 times at 50 ms, about ten seconds, because the form needs a handle
        // before Invoke can marshal calls onto its thread.
        for (Int32 i = 0; i < 200 && form == null; i++)
        {
            Thread.Sleep(50);
            form = Application.OpenForms.OfType<CustomizedForm>().FirstOrDefault(f => f.IsHandleCreated);
        }
        Assert.NotNull(form);
        return thread;
    }

    [Fact]
    public void Start_OpensBorderlessFormWithStripsAndCaptionButtons()
    {
        CustomizedForm form;
        Thread program = StartProgram(out form);
        // The controls belong to the program thread, so all checks run through Invoke, and the
        // Close at the end lets Application.Run return so the Join below can succeed.
        form.Invoke((Action)(() =>
        {
            Min_Max_Close buttons = Buttons(form);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            foreach (String strip in Strips)
            {
                PictureBox box = Field<PictureBox>(form, strip);
                Assert.True(box.Visible, strip);
                Assert.Equal(SystemColors.ActiveCaption, box.BackColor);
            }
            Assert.True(buttons.Visible);
            // The caption buttons must end within 20 pixels of the right client edge and start
            // within 5 pixels of the top.
            Assert.True(buttons.Right > form.ClientSize.Width - 20 && buttons.Top < 5);
            Button[] all = { buttons.cmdMin, buttons.cmdMax, buttons.cmdClose };
            // Tooltips are read from the strip's own ToolTip, in the order minimize, maximize,
            // close.
            Assert.Equal(new[] { "Minimize", "Maximize", "Close" }, all.Select(b => buttons.toolTip1.GetToolTip(b)));
            Assert.All(all, b => Assert.NotNull(b.BackgroundImage));
            form.Close();
        }));
        Assert.True(program.Join(10000));
    }

    [Fact]
    public void Close_ClosesTheWindowAndEndsTheProgram()
    {
        CustomizedForm form;
        Thread program = StartProgram(out form);
        // One click on Close must be enough to end the message loop, after which the form must be
        // disposed.
        form.Invoke((Action)(() => Click(Buttons(form).cmdClose)));
        Assert.True(program.Join(10000));
        Assert.True(form.IsDisposed);
    }

    /// <summary>
    /// Each row gives a strip, a drag offset and the expected change in left, top, width and
    /// height. For example, borderW dragged by -15 moves left by -15 and adds 15 to width, so the
    /// right edge stays put, while borderNE dragged by (12,-10) moves top by -10 and adds 12 to
    /// width and 10 to height, leaving left unchanged.
    /// </summary>
    [Theory]
    [InlineData("borderE", 12, 0, 0, 0, 12, 0)]
    [InlineData("borderS", 0, 8, 0, 0, 0, 8)]
    [InlineData("borderSE", 12, 8, 0, 0, 12, 8)]
    [InlineData("borderW", -15, 0, -15, 0, 15, 0)]
    [InlineData("borderW", 15, 0, 15, 0, -15, 0)]
    [InlineData("borderN", 0, -10, 0, -10, 0, 10)]
    [InlineData("borderN", 0, 10, 0, 10, 0, -10)]
    [InlineData("borderSW", -15, 8, -15, 0, 15, 8)]
    [InlineData("borderSW", 15, 8, 15, 0, -15, 8)]
    [InlineData("borderNE", 12, -10, 0, -10, 12, 10)]
    [InlineData("borderNE", 12, 10, 0, 10, 12, -10)]
    [InlineData("borderNW", -15, -10, -15, -10, 15, 10)]
    [InlineData("borderNW", 15, 10, 15, 10, -15, -10)]
    public void Drag_MovesTheStripsEdgesAndKeepsTheOpposite(String strip, Int32 x, Int32 y, Int32 left, Int32 top, Int32 width, Int32 height)
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            PictureBox box = Field<PictureBox>(form, strip);
            form.Location = new Point(200, 150);
            Rectangle before = form.Bounds;
            Raise(box, "OnMouseDown", Mouse(0, 0));
            Raise(box, "OnMouseMove", Mouse(x, y));
            Raise(box, "OnMouseUp", Mouse(x, y));
            Assert.Equal(new Rectangle(before.Left + left, before.Top + top, before.Width + width, before.Height + height), form.Bounds);
        }
    }

    [Fact]
    public void Drag_MoveWithoutPressedButtonChangesNothing()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            PictureBox box = Field<PictureBox>(form, "borderSE");
            Rectangle before = form.Bounds;
            // A move with no button pressed must not resize. After MouseUp a move must also do
            // nothing, so the drag state has to end on MouseUp.
            Raise(box, "OnMouseMove", Mouse(12, 8));
            Assert.Equal(before, form.Bounds);
            Raise(box, "OnMouseDown", Mouse(0, 0));
            Raise(box, "OnMouseUp", Mouse(0, 0));
            Raise(box, "OnMouseMove", Mouse(12, 8));
            Assert.Equal(before, form.Bounds);
        }
    }

    [Fact]
    public void Minimize_MinimizesTheWindow()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            Click(Buttons(form).cmdMin);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }
    }

    [Fact]
    public void Maximize_HidesBordersAndOffersRestore()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            Min_Max_Close buttons = Buttons(form);
            // The old image is kept so the test can check that it is replaced, not just that some
            // image is present.
            Image maximizeImage = buttons.cmdMax.BackgroundImage;
            // A child's Visible reads false whenever its form is not shown, so the form is shown
            // first to make the hidden-strip check mean something.
            form.Show();
            Click(buttons.cmdMax);
            Assert.All(Strips, strip => Assert.False(Field<PictureBox>(form, strip).Visible, strip));
            Assert.NotNull(buttons.cmdMax.BackgroundImage);
            Assert.NotSame(maximizeImage, buttons.cmdMax.BackgroundImage);
            Assert.Equal("Restore Down", buttons.toolTip1.GetToolTip(buttons.cmdMax));
        }
    }

    [Fact]
    public void MaximizeThenRestore_TogglesStateAndShowsBordersAgain()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            Min_Max_Close buttons = Buttons(form);
            // The same button toggles state: the first click maximizes and the second restores.
            Click(buttons.cmdMax);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Image restoreImage = buttons.cmdMax.BackgroundImage;
            Click(buttons.cmdMax);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.NotNull(buttons.cmdMax.BackgroundImage);
            Assert.NotSame(restoreImage, buttons.cmdMax.BackgroundImage);
            Assert.Equal("Maximize", buttons.toolTip1.GetToolTip(buttons.cmdMax));
            // The form is shown before the strips are checked, since an unshown form would make
            // every strip report false.
            form.Show();
            Assert.All(Strips, strip => Assert.True(Field<PictureBox>(form, strip).Visible, strip));
        }
    }

    [Fact]
    public void HidingCaptionButtons_NarrowsTheStripAndKeepsItsRightEdge()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            Min_Max_Close buttons = Buttons(form);
            // Records the strip's Right and Width, runs the setter, then requires the strip to
            // have shrunk by exactly that button's width while its right edge stays put, so the
            // strip grows leftward from a fixed right edge.
            Action<Action, Button> hide = (setter, button) =>
            {
                Int32 right = buttons.Right, width = buttons.Width;
                setter();
                Assert.Equal(width - button.Width, buttons.Width);
                Assert.Equal(right, buttons.Right);
            };
            hide(() => form.MinimizeButton = false, buttons.cmdMin);
            hide(() => form.MaximizeButton = false, buttons.cmdMax);
            hide(() => form.CloseButton = false, buttons.cmdClose);
        }
    }

    [Fact]
    public void MinMaxCloseButtons_HidesTheStripAndKeepsEachButtonsSetting()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            Min_Max_Close buttons = Buttons(form);
            form.Show();
            // The maximize button is switched off before the whole strip is hidden, so that
            // showing the strip again must bring back each button's own setting instead of all
            // three.
            form.MaximizeButton = false;
            form.MinMaxCloseButtons = false;
            Assert.False(buttons.Visible);
            form.MinMaxCloseButtons = true;
            Assert.True(buttons.Visible);
            Assert.True(buttons.cmdMin.Visible);
            Assert.False(buttons.cmdMax.Visible);
            Assert.True(buttons.cmdClose.Visible);
        }
    }

    [Fact]
    public void MinMaxCloseHeight_StretchesTheButtons()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            Min_Max_Close buttons = Buttons(form);
            Int32 height = form.MinMaxCloseHeight + 13;
            // The strip and all three buttons must take the new height.
            form.MinMaxCloseHeight = height;
            Assert.Equal(height, buttons.Height);
            Assert.All(new[] { buttons.cmdMin, buttons.cmdMax, buttons.cmdClose }, b => Assert.Equal(height, b.Height));
        }
    }

    [Fact]
    public void BorderWidthAndColor_SizeAndColourTheStrips()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            // One width setting sizes the side strips' Width and the north and south panels'
            // Height.
            form.BorderWidth = 7;
            Assert.Equal(7, form.BorderWidth);
            Assert.Equal(7, Field<PictureBox>(form, "borderW").Width);
            Assert.Equal(7, Field<Panel>(form, "panelNorth").Height);
            Assert.Equal(7, Field<Panel>(form, "panelSouth").Height);
            form.BorderColor = Color.Red;
            Assert.All(Strips, strip => Assert.Equal(Color.Red, Field<PictureBox>(form, strip).BackColor));
        }
    }

    [Fact]
    public void HideAndShowBorders_HideAndShowAllEightStrips()
    {
        using (CustomizedForm form = new CustomizedForm())
        {
            // The form is shown so that the strips' Visible reflects their own state, not the
            // unshown form's.
            form.Show();
            form.HideBorders();
            Assert.All(Strips, strip => Assert.False(Field<PictureBox>(form, strip).Visible, strip));
            form.ShowBorders();
            Assert.All(Strips, strip => Assert.True(Field<PictureBox>(form, strip).Visible, strip));
        }
    }
}

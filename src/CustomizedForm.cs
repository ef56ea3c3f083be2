/*
 * Turns a borderless form into a resizable, maximizable window. Eight thin PictureBox strips along
 * its edges and corners act as drag handles, and the buttons of a Min_Max_Close user control
 * close, minimize and maximize it. Every strip shares one Resizing flag: MouseDown sets it,
 * MouseUp clears it, and each MouseMove while it is set turns the pointer offset inside that strip
 * into a change of Size and, for west and north edges, of Location. Public properties restyle or
 * hide the strips and the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomizedForms
{
    public partial class CustomizedForm : Form
    {
        /// <summary>
        /// Shared by all eight strips and true only between a MouseDown and MouseUp on some strip,
        /// so moving over a strip without a pressed button changes nothing.
        /// </summary>
        private Boolean Resizing = false;

        public CustomizedForm()
        {
            // Must run first, because the handler wiring below dereferences the strips and the
            // user control's buttons that this creates.
            InitializeComponent();
            borderEvents();
            min_max_closeEvents();
        }

        #region Border resize

        /// <summary>
        /// Each strip gets the same three-event pattern; a strip left out here would still show its
        /// resize cursor but never resize the form.
        /// </summary>
        private void borderEvents()
        {
            borderE.MouseDown += new MouseEventHandler(borderE_MouseDown);
            borderE.MouseMove += new MouseEventHandler(borderE_MouseMove);
            borderE.MouseUp += new MouseEventHandler(borderE_MouseUp);

            borderS.MouseDown += new MouseEventHandler(borderS_MouseDown);
            borderS.MouseMove += new MouseEventHandler(borderS_MouseMove);
            borderS.MouseUp += new MouseEventHandler(borderS_MouseUp);

            borderSE.MouseDown += new MouseEventHandler(borderSE_MouseDown);
            borderSE.MouseMove += new MouseEventHandler(borderSE_MouseMove);
            borderSE.MouseUp += new MouseEventHandler(borderSE_MouseUp);

            borderW.MouseDown += new MouseEventHandler(borderW_MouseDown);
            borderW.MouseMove += new MouseEventHandler(borderW_MouseMove);
            borderW.MouseUp += new MouseEventHandler(borderW_MouseUp);

            borderSW.MouseDown += new MouseEventHandler(borderSW_MouseDown);
            borderSW.MouseMove += new MouseEventHandler(borderSW_MouseMove);
            borderSW.MouseUp += new MouseEventHandler(borderSW_MouseUp);

            borderN.MouseDown += new MouseEventHandler(borderN_MouseDown);
            borderN.MouseMove += new MouseEventHandler(borderN_MouseMove);
            borderN.MouseUp += new MouseEventHandler(borderN_MouseUp);

            borderNE.MouseDown += new MouseEventHandler(borderNE_MouseDown);
            borderNE.MouseMove += new MouseEventHandler(borderNE_MouseMove);
            borderNE.MouseUp += new MouseEventHandler(borderNE_MouseUp);

            borderNW.MouseDown += new MouseEventHandler(borderNW_MouseDown);
            borderNW.MouseMove += new MouseEventHandler(borderNW_MouseMove);
            borderNW.MouseUp += new MouseEventHandler(borderNW_MouseUp);
        }

        private void borderE_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// e.Location is relative to the east strip itself, so the width grows by the pointer's X
        /// offset from the strip's left edge: width 629 and e.X 5 give 634, and a negative e.X,
        /// once the pointer is left of the strip, shrinks the form.
        /// </summary>
        private void borderE_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                this.Size = new Size(this.Width + e.Location.X, this.Height);
                // Refresh repaints the form and its children immediately, so the frame redraws
                // during the drag rather than on a later paint.
                this.Refresh();
            }
        }

        private void borderE_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderS_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// Same rule on the vertical axis: height grows by the pointer's Y offset inside the south
        /// strip.
        /// </summary>
        private void borderS_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                this.Size = new Size(this.Width, this.Height + e.Y);
                this.Refresh();
            }
        }

        private void borderS_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderSE_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// Corner combines the east and south rules, growing width by e.X and height by e.Y in one
        /// Size assignment.
        /// </summary>
        private void borderSE_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                this.Size = new Size(this.Width + e.X, this.Height + e.Y);
                this.Refresh();
            }
        }

        private void borderSE_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderW_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// The right edge stays fixed because Left moves by e.X while Width changes by -e.X: Left
        /// 100, Width 629 and e.X -4 give Left 96 and Width 633, with the right edge at 729 before
        /// and after. The pressed strip keeps receiving moves while the button is held, so e.X goes
        /// negative once the pointer is left of it.
        /// </summary>
        private void borderW_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                this.Refresh();
                // When growing, the location moves before the size grows; when shrinking, the size
                // drops before the location moves. Both branches compute the same final bounds.
                if (e.X < 0)
                {
                    this.Location = new Point(Left + e.X, Top);
                    this.Size = new Size(this.Width - e.X, this.Height);
                }
                else
                {
                    this.Size = new Size(this.Width - e.X, this.Height);
                    this.Location = new Point(Left + e.X, Top);
                }
                this.Refresh();
            }
        }

        private void borderW_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderSW_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// Combines the west rule on X with the south rule on Y; Location shifts only horizontally,
        /// so the top edge stays put while height grows by e.Y.
        /// </summary>
        private void borderSW_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                if (e.X < 0)
                {
                    this.Location = new Point(Left + e.Location.X, Top);
                    this.Size = new Size(this.Width - e.Location.X, this.Height + e.Location.Y);
                }
                else
                {
                    this.Size = new Size(this.Width - e.Location.X, this.Height + e.Location.Y);
                    this.Location = new Point(Left + e.Location.X, Top);
                }
                this.Refresh();
            }
        }

        private void borderSW_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderN_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// Mirror of the west rule on Y: Top moves by e.Y and Height changes by -e.Y, keeping the
        /// bottom edge fixed. Top 50, Height 480 and e.Y 6 give Top 56 and Height 474, with the
        /// bottom still at 530. A positive e.Y means the form shrinks, so the size is set first.
        /// </summary>
        private void borderN_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                if (e.Y > 0)
                {
                    this.Size = new Size(this.Width, this.Height - e.Y);
                    this.Location = new Point(Left, Top + e.Y);
                }
                else
                {
                    this.Location = new Point(Left, Top + e.Y);
                    this.Size = new Size(this.Width, this.Height - e.Y);
                }
                this.Refresh();
            }
        }

        private void borderN_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderNE_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// The right edge follows e.X as on the east strip, and the top edge follows the north
        /// rule; the branch depends only on e.Y because only the vertical change moves Location.
        /// </summary>
        private void borderNE_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                if (e.Y < 0)
                {
                    this.Location = new Point(Left, Top + e.Y);
                    this.Size = new Size(this.Width + e.X, this.Height - e.Y);
                }
                else
                {
                    this.Size = new Size(this.Width + e.X, this.Height - e.Y);
                    this.Location = new Point(Left, Top + e.Y);
                }
                this.Refresh();
            }
        }

        private void borderNE_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        private void borderNW_MouseDown(Object sender, MouseEventArgs e)
        {
            Resizing = true;
        }

        /// <summary>
        /// Both edges move, so Location takes e.X and e.Y together; the location is set first if
        /// either offset is negative, even when the other axis shrinks.
        /// </summary>
        private void borderNW_MouseMove(Object sender, MouseEventArgs e)
        {
            if (Resizing)
            {
                if (e.Y < 0 || e.X < 0)
                {
                    this.Location = new Point(Left + e.X, Top + e.Y);
                    this.Size = new Size(this.Width - e.X, this.Height - e.Y);
                }
                else
                {
                    this.Size = new Size(this.Width - e.X, this.Height - e.Y);
                    this.Location = new Point(Left + e.X, Top + e.Y);
                }
                this.Refresh();
            }
        }

        private void borderNW_MouseUp(Object sender, MouseEventArgs e)
        {
            Resizing = false;
        }

        #endregion

        #region Border Resize Manipulation

        /// <summary>
        /// The getter reads only the east strip's width. The setter changes the east and west strip
        /// widths and the north and south panel heights, but the corner strips inside those panels
        /// keep their own width.
        /// </summary>
        public Int32 BorderWidth
        {
            get
            {
                return borderE.Width;
            }
            set
            {
                borderE.Width = value;
                borderW.Width = value;
                panelSouth.Height = value;
                panelNorth.Height = value;
            }
        }

        /// <summary>
        /// Write-only; it paints all eight strips, including the ones inside the north and south
        /// panels.
        /// </summary>
        public Color BorderColor
        {
            set
            {
                borderE.BackColor = value;
                borderW.BackColor = value;
                borderN.BackColor = value;
                borderNE.BackColor = value;
                borderS.BackColor = value;
                borderSE.BackColor = value;
                borderSW.BackColor = value;
                borderNW.BackColor = value;
            }
        }

        /// <summary>
        /// Hiding the two panels also hides the north and south strips and all four corners they
        /// contain, so four calls take down the whole frame.
        /// </summary>
        public void HideBorders()
        {
            borderE.Visible = false;
            borderW.Visible = false;
            panelSouth.Visible = false;
            panelNorth.Visible = false;
        }

        public void ShowBorders()
        {
            borderE.Visible = true;
            borderW.Visible = true;
            panelSouth.Visible = true;
            panelNorth.Visible = true;
        }
        
        #endregion

        #region min_max_close user control

        /// <summary>
        /// The buttons are public fields of Min_Max_Close, so the form attaches its own click
        /// handlers to them directly.
        /// </summary>
        private void min_max_closeEvents()
        {
            min_Max_Close.cmdClose.Click += new EventHandler(cmdClose_Click);
            min_Max_Close.cmdMin.Click += new EventHandler(cmdMin_Click);
            min_Max_Close.cmdMax.Click += new EventHandler(cmdMax_Click);
        }

        private void cmdClose_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void cmdMin_Click(Object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles between maximized and normal. Borders are hidden before maximizing and shown
        /// before restoring. The button's image is reloaded from the user control's resources under
        /// "Restore.Image" or "cmdMax.BackgroundImage", and the tooltip is switched to match.
        /// </summary>
        private void cmdMax_Click(Object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Min_Max_Close));

            if (this.WindowState == FormWindowState.Maximized)
            {
                ShowBorders();

                WindowState = FormWindowState.Normal;
                min_Max_Close.cmdMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdMax.BackgroundImage")));
                min_Max_Close.toolTip1.SetToolTip(min_Max_Close.cmdMax, "Maximize");
            }
            else
            {
                HideBorders();

                WindowState = FormWindowState.Maximized;
                min_Max_Close.cmdMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Restore.Image")));
                min_Max_Close.toolTip1.SetToolTip(min_Max_Close.cmdMax, "Restore Down");
            }

            
        }

        /// <summary>
        /// Set-only, like the two properties below. It toggles one button's visibility, and hiding
        /// a button also narrows the user control through that control's VisibleChanged handler.
        /// </summary>
        public Boolean MinimizeButton
        {
            set
            {
                if (value)
                    min_Max_Close.cmdMin.Visible = true;
                else
                    min_Max_Close.cmdMin.Visible = false; 
            }
        }

        public Boolean MaximizeButton
        {
            set
            {
                if (value)
                    min_Max_Close.cmdMax.Visible = true;
                else
                    min_Max_Close.cmdMax.Visible = false; 
            }
        }

        public Boolean CloseButton
        {
            set
            {
                if (value)
                    min_Max_Close.cmdClose.Visible = true;
                else
                    min_Max_Close.cmdClose.Visible = false; 
            }
        }

        /// <summary>
        /// Hides or shows the whole button strip at once.
        /// </summary>
        public Boolean MinMaxCloseButtons
        {
            set
            {
                if (value)
                    min_Max_Close.Visible = true;
                else
                    min_Max_Close.Visible = false; 
            }
        }

        /// <summary>
        /// The buttons are docked left inside the user control, so they take on whatever height is
        /// set here.
        /// </summary>
        public Int32 MinMaxCloseHeight
        {
            get 
            {
                return min_Max_Close.Height;
            }
            set
            {
                min_Max_Close.Height = value;
            }
        }

        #endregion
    }
}

/*
 * Keeps a row of three buttons aligned to its right edge: whenever a button becomes hidden, the
 * control narrows by that button's width and moves right by the same amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomizedForms
{
    public partial class Min_Max_Close : UserControl
    {
        public Min_Max_Close()
        {
            InitializeComponent();
            cmdMin.VisibleChanged += new EventHandler(button_VisibleChanged);
            cmdMax.VisibleChanged += new EventHandler(button_VisibleChanged);
            cmdClose.VisibleChanged += new EventHandler(button_VisibleChanged);
        }

        void button_VisibleChanged(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (!button.Visible)
            {
                // With Width 75 and Left 550, hiding a 25-pixel button gives Width 50 and Left
                // 575, so the right edge stays at 625.
                Width -= button.Width;
                Location = new Point(Left + button.Width, Top);
            }
        }
    }
}

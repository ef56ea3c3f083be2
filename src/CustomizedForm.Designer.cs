namespace CustomizedForms
{
    partial class CustomizedForm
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
            this.panelSouth = new System.Windows.Forms.Panel();
            this.borderS = new System.Windows.Forms.PictureBox();
            this.borderSW = new System.Windows.Forms.PictureBox();
            this.borderSE = new System.Windows.Forms.PictureBox();
            this.panelNorth = new System.Windows.Forms.Panel();
            this.borderN = new System.Windows.Forms.PictureBox();
            this.borderNW = new System.Windows.Forms.PictureBox();
            this.borderNE = new System.Windows.Forms.PictureBox();
            this.borderE = new System.Windows.Forms.PictureBox();
            this.borderW = new System.Windows.Forms.PictureBox();
            this.min_Max_Close = new CustomizedForms.Min_Max_Close();
            this.panelSouth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderSE)).BeginInit();
            this.panelNorth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderW)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSouth
            // 
            this.panelSouth.Controls.Add(this.borderS);
            this.panelSouth.Controls.Add(this.borderSW);
            this.panelSouth.Controls.Add(this.borderSE);
            this.panelSouth.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSouth.Location = new System.Drawing.Point(0, 477);
            this.panelSouth.Name = "panelSouth";
            this.panelSouth.Size = new System.Drawing.Size(629, 3);
            this.panelSouth.TabIndex = 6;
            // 
            // borderS
            // 
            this.borderS.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderS.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.borderS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.borderS.Location = new System.Drawing.Point(10, 0);
            this.borderS.Name = "borderS";
            this.borderS.Size = new System.Drawing.Size(609, 3);
            this.borderS.TabIndex = 9;
            this.borderS.TabStop = false;
            // 
            // borderSW
            // 
            this.borderSW.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderSW.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.borderSW.Dock = System.Windows.Forms.DockStyle.Left;
            this.borderSW.Location = new System.Drawing.Point(0, 0);
            this.borderSW.Name = "borderSW";
            this.borderSW.Size = new System.Drawing.Size(10, 3);
            this.borderSW.TabIndex = 1;
            this.borderSW.TabStop = false;
            // 
            // borderSE
            // 
            this.borderSE.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderSE.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.borderSE.Dock = System.Windows.Forms.DockStyle.Right;
            this.borderSE.Location = new System.Drawing.Point(619, 0);
            this.borderSE.Name = "borderSE";
            this.borderSE.Size = new System.Drawing.Size(10, 3);
            this.borderSE.TabIndex = 0;
            this.borderSE.TabStop = false;
            // 
            // panelNorth
            // 
            this.panelNorth.Controls.Add(this.borderN);
            this.panelNorth.Controls.Add(this.borderNW);
            this.panelNorth.Controls.Add(this.borderNE);
            this.panelNorth.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNorth.Location = new System.Drawing.Point(3, 0);
            this.panelNorth.Name = "panelNorth";
            this.panelNorth.Size = new System.Drawing.Size(623, 3);
            this.panelNorth.TabIndex = 8;
            // 
            // borderN
            // 
            this.borderN.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderN.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.borderN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.borderN.Location = new System.Drawing.Point(10, 0);
            this.borderN.Name = "borderN";
            this.borderN.Size = new System.Drawing.Size(603, 3);
            this.borderN.TabIndex = 9;
            this.borderN.TabStop = false;
            // 
            // borderNW
            // 
            this.borderNW.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderNW.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.borderNW.Dock = System.Windows.Forms.DockStyle.Left;
            this.borderNW.Location = new System.Drawing.Point(0, 0);
            this.borderNW.Name = "borderNW";
            this.borderNW.Size = new System.Drawing.Size(10, 3);
            this.borderNW.TabIndex = 1;
            this.borderNW.TabStop = false;
            // 
            // borderNE
            // 
            this.borderNE.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderNE.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.borderNE.Dock = System.Windows.Forms.DockStyle.Right;
            this.borderNE.Location = new System.Drawing.Point(613, 0);
            this.borderNE.Name = "borderNE";
            this.borderNE.Size = new System.Drawing.Size(10, 3);
            this.borderNE.TabIndex = 0;
            this.borderNE.TabStop = false;
            // 
            // borderE
            // 
            this.borderE.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderE.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.borderE.Dock = System.Windows.Forms.DockStyle.Right;
            this.borderE.Location = new System.Drawing.Point(626, 0);
            this.borderE.Name = "borderE";
            this.borderE.Size = new System.Drawing.Size(3, 477);
            this.borderE.TabIndex = 3;
            this.borderE.TabStop = false;
            // 
            // borderW
            // 
            this.borderW.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.borderW.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.borderW.Dock = System.Windows.Forms.DockStyle.Left;
            this.borderW.Location = new System.Drawing.Point(0, 0);
            this.borderW.Name = "borderW";
            this.borderW.Size = new System.Drawing.Size(3, 477);
            this.borderW.TabIndex = 7;
            this.borderW.TabStop = false;
            // 
            // min_Max_Close
            // 
            this.min_Max_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.min_Max_Close.AutoSize = true;
            this.min_Max_Close.BackColor = System.Drawing.Color.Transparent;
            this.min_Max_Close.Location = new System.Drawing.Point(550, 2);
            this.min_Max_Close.Name = "min_Max_Close";
            this.min_Max_Close.Size = new System.Drawing.Size(75, 37);
            this.min_Max_Close.TabIndex = 10;
            // 
            // CustomizedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 480);
            this.Controls.Add(this.panelNorth);
            this.Controls.Add(this.borderE);
            this.Controls.Add(this.borderW);
            this.Controls.Add(this.panelSouth);
            this.Controls.Add(this.min_Max_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomizedForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Form1";
            this.panelSouth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.borderS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderSE)).EndInit();
            this.panelNorth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.borderN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderNE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderW)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.PictureBox borderE;
        private System.Windows.Forms.Panel panelSouth;
        private System.Windows.Forms.PictureBox borderSE;
        private System.Windows.Forms.PictureBox borderW;
        private System.Windows.Forms.PictureBox borderS;
        private System.Windows.Forms.PictureBox borderSW;
        private System.Windows.Forms.Panel panelNorth;
        private System.Windows.Forms.PictureBox borderN;
        private System.Windows.Forms.PictureBox borderNW;
        private System.Windows.Forms.PictureBox borderNE;
        private Min_Max_Close min_Max_Close;

    }
}

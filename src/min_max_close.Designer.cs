namespace CustomizedForms
{
    partial class Min_Max_Close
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Min_Max_Close));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdMax = new System.Windows.Forms.Button();
            this.cmdMin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.White;
            this.cmdClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdClose.BackgroundImage")));
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdClose.Location = new System.Drawing.Point(50, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(25, 26);
            this.cmdClose.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmdClose, "Close");
            this.cmdClose.UseVisualStyleBackColor = false;
            // 
            // cmdMax
            // 
            this.cmdMax.BackColor = System.Drawing.Color.White;
            this.cmdMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdMax.BackgroundImage")));
            this.cmdMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdMax.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdMax.Location = new System.Drawing.Point(25, 0);
            this.cmdMax.Name = "cmdMax";
            this.cmdMax.Size = new System.Drawing.Size(25, 26);
            this.cmdMax.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdMax, "Maximize");
            this.cmdMax.UseVisualStyleBackColor = false;
            // 
            // cmdMin
            // 
            this.cmdMin.BackColor = System.Drawing.Color.White;
            this.cmdMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdMin.BackgroundImage")));
            this.cmdMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdMin.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdMin.Location = new System.Drawing.Point(0, 0);
            this.cmdMin.Name = "cmdMin";
            this.cmdMin.Size = new System.Drawing.Size(25, 26);
            this.cmdMin.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdMin, "Minimize");
            this.cmdMin.UseVisualStyleBackColor = false;
            // 
            // Min_Max_Close
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdMax);
            this.Controls.Add(this.cmdMin);
            this.Name = "Min_Max_Close";
            this.Size = new System.Drawing.Size(75, 26);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button cmdMin;
        public System.Windows.Forms.Button cmdMax;
        public System.Windows.Forms.Button cmdClose;
        public System.Windows.Forms.ToolTip toolTip1;

    }
}

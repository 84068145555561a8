namespace DravaLor.Forms.Debugging
{
    partial class InspectorWindow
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
            this.inspector = new DravaLor.Forms.Debugging.InspectorControl();
            this.SuspendLayout();
            // 
            // inspector
            // 
            this.inspector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inspector.Location = new System.Drawing.Point(0, 0);
            this.inspector.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.inspector.LookAndFeel.UseDefaultLookAndFeel = false;
            this.inspector.Name = "inspector";
            this.inspector.SelectedObject = null;
            this.inspector.Size = new System.Drawing.Size(284, 443);
            this.inspector.TabIndex = 0;
            // 
            // InspectorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inspector);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "InspectorWindow";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "InspectorWindow";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InspectorWindow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InspectorWindow_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private InspectorControl inspector;
    }
}

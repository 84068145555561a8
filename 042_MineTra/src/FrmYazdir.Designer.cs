namespace MineTra
{
    partial class FrmYazdir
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
            this.grDizaynlar = new System.Windows.Forms.DataGridView();
            this.btnOnizleme = new System.Windows.Forms.Button();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grDizaynlar)).BeginInit();
            this.SuspendLayout();
            // 
            // grDizaynlar
            // 
            this.grDizaynlar.AllowUserToAddRows = false;
            this.grDizaynlar.AllowUserToDeleteRows = false;
            this.grDizaynlar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grDizaynlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grDizaynlar.Location = new System.Drawing.Point(12, 12);
            this.grDizaynlar.MultiSelect = false;
            this.grDizaynlar.Name = "grDizaynlar";
            this.grDizaynlar.ReadOnly = true;
            this.grDizaynlar.RowHeadersVisible = false;
            this.grDizaynlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grDizaynlar.Size = new System.Drawing.Size(460, 200);
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnizleme.Location = new System.Drawing.Point(156, 222);
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.Size = new System.Drawing.Size(100, 28);
            this.btnOnizleme.Text = "Önizleme";
            this.btnOnizleme.Click += new System.EventHandler(this.btnOnizleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(264, 222);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(100, 28);
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Location = new System.Drawing.Point(372, 222);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 28);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // FrmYazdir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(484, 262);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.btnOnizleme);
            this.Controls.Add(this.grDizaynlar);
            this.MinimizeBox = false;
            this.Name = "FrmYazdir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazdır";
            this.Load += new System.EventHandler(this.FrmYazdir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grDizaynlar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grDizaynlar;
        private System.Windows.Forms.Button btnOnizleme;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.Button btnKapat;
    }
}

namespace FenteLor
{
    partial class FrmDovizKurDegis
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

        private void InitializeComponent()
        {
            this.lblDoviz = new DevExpress.XtraEditors.LabelControl();
            this.txtKur = new DevExpress.XtraEditors.SpinEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtKur.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDoviz
            // 
            this.lblDoviz.Location = new System.Drawing.Point(12, 15);
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.Size = new System.Drawing.Size(120, 13);
            this.lblDoviz.TabIndex = 0;
            // 
            // txtKur
            // 
            this.txtKur.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKur.Location = new System.Drawing.Point(140, 12);
            this.txtKur.Name = "txtKur";
            this.txtKur.Size = new System.Drawing.Size(120, 20);
            this.txtKur.TabIndex = 1;
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(104, 44);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(75, 23);
            this.btnTamam.TabIndex = 2;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(185, 44);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(75, 23);
            this.btnVazgec.TabIndex = 3;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmDovizKurDegis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 79);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.txtKur);
            this.Controls.Add(this.lblDoviz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDovizKurDegis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kur Değiştir";
            this.Load += new System.EventHandler(this.FrmDovizKurDegis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtKur.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDoviz;
        private DevExpress.XtraEditors.SpinEdit txtKur;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}

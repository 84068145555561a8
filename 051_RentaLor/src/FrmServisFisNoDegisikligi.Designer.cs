namespace RentaLor
{
    partial class FrmServisFisNoDegisikligi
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.txtYeniFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.lblYeni = new DevExpress.XtraEditors.LabelControl();
            this.txtEskiFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEski = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYeniFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEskiFaturaNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDegistir);
            this.panelControl1.Controls.Add(this.txtYeniFaturaNo);
            this.panelControl1.Controls.Add(this.lblYeni);
            this.panelControl1.Controls.Add(this.txtEskiFaturaNo);
            this.panelControl1.Controls.Add(this.lblEski);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(339, 85);
            this.panelControl1.TabIndex = 1;
            // 
            // btnDegistir
            // 
            this.btnDegistir.Location = new System.Drawing.Point(143, 48);
            this.btnDegistir.Name = "btnDegistir";
            this.btnDegistir.Size = new System.Drawing.Size(190, 32);
            this.btnDegistir.TabIndex = 4;
            this.btnDegistir.Text = "DEĞİŞTİR";
            this.btnDegistir.Click += new System.EventHandler(this.btnDegistir_Click);
            // 
            // txtYeniFaturaNo
            // 
            this.txtYeniFaturaNo.Location = new System.Drawing.Point(143, 27);
            this.txtYeniFaturaNo.Name = "txtYeniFaturaNo";
            this.txtYeniFaturaNo.Size = new System.Drawing.Size(190, 20);
            this.txtYeniFaturaNo.TabIndex = 3;
            // 
            // lblYeni
            // 
            this.lblYeni.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYeni.Appearance.Options.UseFont = true;
            this.lblYeni.Location = new System.Drawing.Point(8, 30);
            this.lblYeni.Name = "lblYeni";
            this.lblYeni.Size = new System.Drawing.Size(104, 13);
            this.lblYeni.TabIndex = 2;
            this.lblYeni.Text = "Yeni Fiş Numarası :";
            // 
            // txtEskiFaturaNo
            // 
            this.txtEskiFaturaNo.Location = new System.Drawing.Point(143, 6);
            this.txtEskiFaturaNo.Name = "txtEskiFaturaNo";
            this.txtEskiFaturaNo.Properties.ReadOnly = true;
            this.txtEskiFaturaNo.Size = new System.Drawing.Size(190, 20);
            this.txtEskiFaturaNo.TabIndex = 1;
            // 
            // lblEski
            // 
            this.lblEski.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEski.Appearance.Options.UseFont = true;
            this.lblEski.Location = new System.Drawing.Point(8, 9);
            this.lblEski.Name = "lblEski";
            this.lblEski.Size = new System.Drawing.Size(102, 13);
            this.lblEski.TabIndex = 0;
            this.lblEski.Text = "Eski Fiş Numarası :";
            // 
            // FrmServisFisNoDegisikligi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 85);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmServisFisNoDegisikligi";
            this.Text = "Servis Fiş No Değişikliği";
            this.Load += new System.EventHandler(this.FrmServisFisNoDegisikligi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYeniFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEskiFaturaNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDegistir;
        public DevExpress.XtraEditors.TextEdit txtYeniFaturaNo;
        private DevExpress.XtraEditors.LabelControl lblYeni;
        public DevExpress.XtraEditors.TextEdit txtEskiFaturaNo;
        private DevExpress.XtraEditors.LabelControl lblEski;
    }
}

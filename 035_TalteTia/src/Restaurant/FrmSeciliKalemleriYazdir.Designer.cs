namespace TalteTia.Restaurant
{
    partial class FrmSeciliKalemleriYazdir
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdirma = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grAdisyonOzet = new DevExpress.XtraGrid.GridControl();
            this.gvAdisyonOzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grAdisyonOzet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdisyonOzet)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnYazdir);
            this.panelControl1.Controls.Add(this.btnYazdirma);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 369);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(334, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // btnYazdir
            // 
            this.btnYazdir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.btnYazdir.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnYazdir.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnYazdir.Appearance.Options.UseBackColor = true;
            this.btnYazdir.Appearance.Options.UseFont = true;
            this.btnYazdir.Appearance.Options.UseForeColor = true;
            this.btnYazdir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnYazdir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnYazdir.Location = new System.Drawing.Point(192, 2);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(140, 36);
            this.btnYazdir.TabIndex = 1;
            this.btnYazdir.Text = "Yazdir";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnYazdirma
            // 
            this.btnYazdirma.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.btnYazdirma.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnYazdirma.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnYazdirma.Appearance.Options.UseBackColor = true;
            this.btnYazdirma.Appearance.Options.UseFont = true;
            this.btnYazdirma.Appearance.Options.UseForeColor = true;
            this.btnYazdirma.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnYazdirma.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnYazdirma.Location = new System.Drawing.Point(2, 2);
            this.btnYazdirma.Name = "btnYazdirma";
            this.btnYazdirma.Size = new System.Drawing.Size(147, 36);
            this.btnYazdirma.TabIndex = 0;
            this.btnYazdirma.Text = "İptal Et";
            this.btnYazdirma.Click += (sender, e) => this.Close();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grAdisyonOzet);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(334, 409);
            this.panelControl2.TabIndex = 3;
            // 
            // grAdisyonOzet
            // 
            this.grAdisyonOzet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grAdisyonOzet.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grAdisyonOzet.Location = new System.Drawing.Point(2, 2);
            this.grAdisyonOzet.MainView = this.gvAdisyonOzet;
            this.grAdisyonOzet.Name = "grAdisyonOzet";
            this.grAdisyonOzet.Size = new System.Drawing.Size(330, 405);
            this.grAdisyonOzet.TabIndex = 0;
            this.grAdisyonOzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdisyonOzet});
            // 
            // gvAdisyonOzet
            // 
            this.gvAdisyonOzet.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvAdisyonOzet.Appearance.Preview.Options.UseFont = true;
            this.gvAdisyonOzet.GridControl = this.grAdisyonOzet;
            this.gvAdisyonOzet.Name = "gvAdisyonOzet";
            this.gvAdisyonOzet.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAdisyonOzet.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAdisyonOzet.OptionsBehavior.Editable = false;
            this.gvAdisyonOzet.OptionsCustomization.AllowColumnMoving = false;
            this.gvAdisyonOzet.OptionsCustomization.AllowColumnResizing = false;
            this.gvAdisyonOzet.OptionsCustomization.AllowFilter = false;
            this.gvAdisyonOzet.OptionsCustomization.AllowGroup = false;
            this.gvAdisyonOzet.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvAdisyonOzet.OptionsCustomization.AllowSort = false;
            this.gvAdisyonOzet.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvAdisyonOzet.OptionsSelection.MultiSelect = true;
            this.gvAdisyonOzet.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvAdisyonOzet.OptionsView.AllowHtmlDrawGroups = false;
            this.gvAdisyonOzet.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvAdisyonOzet.OptionsView.ShowGroupPanel = false;
            // 
            // FrmSeciliKalemleriYazdir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 409);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmSeciliKalemleriYazdir";
            this.Text = "FrmSeciliKalemleriYazdir";
            this.Load += new System.EventHandler(this.FrmSeciliKalemleriYazdir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grAdisyonOzet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdisyonOzet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnYazdirma;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grAdisyonOzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdisyonOzet;
    }
}

namespace DravaLor.Forms.Debugging
{
    partial class InspectorControl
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
            this.hostContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.cmbComponent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.propertyDescription = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.hostContainerControl)).BeginInit();
            this.hostContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComponent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // hostContainerControl
            // 
            this.hostContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostContainerControl.Horizontal = false;
            this.hostContainerControl.Location = new System.Drawing.Point(0, 0);
            this.hostContainerControl.Name = "hostContainerControl";
            // 
            // hostContainerControl.Panel1
            // 
            this.hostContainerControl.Panel1.Controls.Add(this.cmbComponent);
            this.hostContainerControl.Panel1.MinSize = 22;
            this.hostContainerControl.Panel1.Text = "Panel1";
            // 
            // hostContainerControl.Panel2
            // 
            this.hostContainerControl.Panel2.Controls.Add(this.splitContainerControl);
            this.hostContainerControl.Panel2.MinSize = 100;
            this.hostContainerControl.Panel2.Text = "Panel2";
            this.hostContainerControl.Size = new System.Drawing.Size(256, 400);
            this.hostContainerControl.SplitterPosition = 22;
            this.hostContainerControl.TabIndex = 3;
            this.hostContainerControl.Text = "splitContainerControl1";
            // 
            // cmbComponent
            // 
            this.cmbComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbComponent.Location = new System.Drawing.Point(0, 0);
            this.cmbComponent.Name = "cmbComponent";
            this.cmbComponent.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbComponent.Properties.AllowMouseWheel = false;
            this.cmbComponent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbComponent.Properties.AutoHeight = false;
            this.cmbComponent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbComponent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo, "Yenile", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "Yenile", null, null, true)});
            this.cmbComponent.Properties.CycleOnDblClick = false;
            this.cmbComponent.Properties.EditValueChangedDelay = 200;
            this.cmbComponent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cmbComponent.Properties.HotTrackItems = false;
            this.cmbComponent.Properties.ImmediatePopup = true;
            this.cmbComponent.Properties.PopupSizeable = true;
            this.cmbComponent.Properties.Sorted = true;
            this.cmbComponent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbComponent.Size = new System.Drawing.Size(256, 22);
            this.cmbComponent.TabIndex = 3;
            this.cmbComponent.SelectedIndexChanged += new System.EventHandler(this.cmbComponent_SelectedIndexChanged);
            this.cmbComponent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbComponent_ButtonClick);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.propertyGrid);
            this.splitContainerControl.Panel1.MinSize = 100;
            this.splitContainerControl.Panel1.Text = "Panel1";
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.propertyDescription);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(256, 366);
            this.splitContainerControl.SplitterPosition = 49;
            this.splitContainerControl.TabIndex = 2;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // propertyGrid
            // 
            this.propertyGrid.AutoGenerateRows = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.OptionsFind.FindDelay = 100;
            this.propertyGrid.OptionsFind.FindMode = DevExpress.XtraVerticalGrid.FindMode.Always;
            this.propertyGrid.OptionsFind.ShowClearButton = false;
            this.propertyGrid.OptionsFind.ShowCloseButton = false;
            this.propertyGrid.OptionsFind.ShowFindButton = false;
            this.propertyGrid.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.propertyGrid.Size = new System.Drawing.Size(256, 305);
            this.propertyGrid.TabIndex = 1;
            this.propertyGrid.Click += new System.EventHandler(this.propertyGrid_Click);
            // 
            // propertyDescription
            // 
            this.propertyDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyDescription.Location = new System.Drawing.Point(0, 0);
            this.propertyDescription.Name = "propertyDescription";
            this.propertyDescription.PropertyGrid = this.propertyGrid;
            this.propertyDescription.Size = new System.Drawing.Size(256, 49);
            this.propertyDescription.TabIndex = 0;
            this.propertyDescription.TabStop = false;
            // 
            // InspectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hostContainerControl);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "InspectorControl";
            this.Size = new System.Drawing.Size(256, 400);
            ((System.ComponentModel.ISupportInitialize)(this.hostContainerControl)).EndInit();
            this.hostContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbComponent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SplitContainerControl hostContainerControl;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComponent;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescription;
    }
}

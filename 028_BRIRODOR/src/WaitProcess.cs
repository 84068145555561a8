/*
 * A DevExpress splash form that shows a marquee bar, a fixed wait message and a status label,
 * which callers change by sending a command through the splash screen manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace BRIRODOR
{
    public class WaitProcess : SplashScreen
    {
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private IContainer components = null;

        public WaitProcess()
        {
            InitializeComponent();
        }
        public enum SplashScreenCommand
        {
            GetLabelText,
            /// <summary>
            /// Caption has the same value as GetLabelText, so either name reaches the same case.
            /// </summary>
            Caption = GetLabelText
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // Unboxing throws InvalidCastException when cmd is any other enum type, and a null arg
            // fails at ToString.
            switch ((SplashScreenCommand)cmd)
            {

                case SplashScreenCommand.GetLabelText:
                    this.labelControl2.Text = arg.ToString();
                    break;
            }
            base.ProcessCommand(cmd, arg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new Point(12, 44);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.LookAndFeel.SkinName = "Office 2016 Dark";
            this.marqueeProgressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.marqueeProgressBarControl1.Size = new Size(426, 27);
            this.marqueeProgressBarControl1.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new Point(12, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(178, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "İşleminiz yapılıyor Lütfen Bekleyiniz...";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(68, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Hazırlanıyor...";
            // 
            // WaitProcess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 118);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Name = "WaitProcess";
            this.Text = "Form1";
            ((ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

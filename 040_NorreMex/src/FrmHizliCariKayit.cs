/*
 * Builds a data-entry window for one cari record. It holds fields for code, name, address,
 * district, province, country, tax and contact details, three group codes, two accounting codes,
 * and a KAYDET button. The constructor only runs InitializeComponent, which creates the DevExpress
 * editors, nests them in a docked panel and two group boxes, and sets their positions, tab order
 * and captions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Transactions;
using MineTra;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;


namespace NorreMex
{
    public class FrmHizliCariKayit : Form
    {
        private PanelControl panelControl1;
        private TextEdit txtPostaKodu;
        private TextEdit txtTCKimlikNo;
        private TextEdit txtVergiNo;
        private TextEdit txtVergiDairesi;
        private TextEdit txtCariIsmi;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private ButtonEdit txtUlke;
        private ButtonEdit txtIlce;
        private ButtonEdit txtIl;
        private MemoEdit txtAdres;
        private TextEdit txtCariKodu;
        private LabelControl labelControl61;
        private TextEdit txtEMail;
        private TextEdit txtTelefon1;
        private LabelControl labelControl16;
        private LabelControl labelControl22;
        private TextEdit txtCepTelefonu;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        /// <summary>
        /// InitializeComponent sets Tag on these to "3", "2" and "1", the same numbers their labels
        /// show.
        /// </summary>
        private ButtonEdit txtGrupKodu3;
        private ButtonEdit txtGrupKodu2;
        private ButtonEdit txtGrupKodu1;
        private GroupControl groupControl4;
        private LabelControl labelControl2;
        private ButtonEdit txtMuhasebeSatisKodu;
        private LabelControl labelControl1;
        private ButtonEdit txtMuhasebeAlisKodu;
        private GroupControl groupControl1;
        private SimpleButton simpleButton1;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public FrmHizliCariKayit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container only when called through Dispose(true), then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and calls BeginInit on each control before setting properties, then
        /// EndInit and ResumeLayout, so each control lays itself out once at the end instead of
        /// after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.simpleButton1 = new SimpleButton();
            this.txtCariKodu = new TextEdit();
            this.groupControl4 = new GroupControl();
            this.labelControl2 = new LabelControl();
            this.txtMuhasebeSatisKodu = new ButtonEdit();
            this.labelControl1 = new LabelControl();
            this.txtMuhasebeAlisKodu = new ButtonEdit();
            this.txtAdres = new MemoEdit();
            this.labelControl5 = new LabelControl();
            this.txtIl = new ButtonEdit();
            this.labelControl4 = new LabelControl();
            this.txtIlce = new ButtonEdit();
            this.labelControl3 = new LabelControl();
            this.txtUlke = new ButtonEdit();
            this.txtGrupKodu3 = new ButtonEdit();
            this.labelControl11 = new LabelControl();
            this.txtGrupKodu2 = new ButtonEdit();
            this.labelControl12 = new LabelControl();
            this.txtGrupKodu1 = new ButtonEdit();
            this.labelControl13 = new LabelControl();
            this.labelControl61 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.txtEMail = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.txtTelefon1 = new TextEdit();
            this.labelControl18 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.txtCepTelefonu = new TextEdit();
            this.labelControl21 = new LabelControl();
            this.txtPostaKodu = new TextEdit();
            this.txtCariIsmi = new TextEdit();
            this.txtTCKimlikNo = new TextEdit();
            this.txtVergiDairesi = new TextEdit();
            this.txtVergiNo = new TextEdit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((ISupportInitialize)(this.txtMuhasebeSatisKodu.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMuhasebeAlisKodu.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtIl.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtIlce.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtUlke.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtGrupKodu3.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtGrupKodu2.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtGrupKodu1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtTelefon1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCepTelefonu.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPostaKodu.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCariIsmi.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtTCKimlikNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtVergiDairesi.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(675, 286);
            this.panelControl1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.txtCariKodu);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Controls.Add(this.txtAdres);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtIl);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtIlce);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtUlke);
            this.groupControl1.Controls.Add(this.txtGrupKodu3);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtGrupKodu2);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.txtGrupKodu1);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl61);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.txtEMail);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtTelefon1);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.txtCepTelefonu);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.txtPostaKodu);
            this.groupControl1.Controls.Add(this.txtCariIsmi);
            this.groupControl1.Controls.Add(this.txtTCKimlikNo);
            this.groupControl1.Controls.Add(this.txtVergiDairesi);
            this.groupControl1.Controls.Add(this.txtVergiNo);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(671, 282);
            this.groupControl1.TabIndex = 1033;
            this.groupControl1.Text = "Cari Bilgileri";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(563, 238);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(94, 33);
            this.simpleButton1.TabIndex = 1033;
            this.simpleButton1.Text = "KAYDET";
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.EditValue = "";
            this.txtCariKodu.Location = new Point(89, 25);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new Size(181, 20);
            this.txtCariKodu.TabIndex = 1000;
            this.txtCariKodu.Tag = "-1";
            // 
            // groupControl4
            // 
            this.groupControl4.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.txtMuhasebeSatisKodu);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.txtMuhasebeAlisKodu);
            this.groupControl4.Location = new Point(410, 126);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new Size(248, 79);
            this.groupControl4.TabIndex = 1032;
            this.groupControl4.Text = "Muhasebe Bilgileri ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(20, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(62, 13);
            this.labelControl2.TabIndex = 999;
            this.labelControl2.Text = "Satış Kodu ";
            // 
            // txtMuhasebeSatisKodu
            // 
            this.txtMuhasebeSatisKodu.Location = new Point(84, 54);
            this.txtMuhasebeSatisKodu.Name = "txtMuhasebeSatisKodu";
            this.txtMuhasebeSatisKodu.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.txtMuhasebeSatisKodu.Size = new Size(157, 20);
            this.txtMuhasebeSatisKodu.TabIndex = 29;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(28, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(54, 13);
            this.labelControl1.TabIndex = 999;
            this.labelControl1.Text = "Alış Kodu ";
            // 
            // txtMuhasebeAlisKodu
            // 
            this.txtMuhasebeAlisKodu.Location = new Point(84, 31);
            this.txtMuhasebeAlisKodu.Name = "txtMuhasebeAlisKodu";
            this.txtMuhasebeAlisKodu.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.txtMuhasebeAlisKodu.Size = new Size(157, 20);
            this.txtMuhasebeAlisKodu.TabIndex = 28;
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new Point(89, 67);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new Size(281, 54);
            this.txtAdres.TabIndex = 1002;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new Point(426, 92);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(71, 13);
            this.labelControl5.TabIndex = 1029;
            this.labelControl5.Text = "Grup Kodu 3 ";
            // 
            // txtIl
            // 
            this.txtIl.Location = new Point(235, 122);
            this.txtIl.Name = "txtIl";
            this.txtIl.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "R", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true),
            new EditorButton(ButtonPredefines.Left)});
            this.txtIl.Size = new Size(135, 20);
            this.txtIl.TabIndex = 1004;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new Point(426, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(71, 13);
            this.labelControl4.TabIndex = 1030;
            this.labelControl4.Text = "Grup Kodu 2 ";
            // 
            // txtIlce
            // 
            this.txtIlce.Location = new Point(89, 122);
            this.txtIlce.Name = "txtIlce";
            this.txtIlce.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "R", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true),
            new EditorButton(ButtonPredefines.Left)});
            this.txtIlce.Size = new Size(140, 20);
            this.txtIlce.TabIndex = 1003;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new Point(426, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(71, 13);
            this.labelControl3.TabIndex = 1031;
            this.labelControl3.Text = "Grup Kodu 1 ";
            // 
            // txtUlke
            // 
            this.txtUlke.Location = new Point(89, 143);
            this.txtUlke.Name = "txtUlke";
            this.txtUlke.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "R", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, true),
            new EditorButton(ButtonPredefines.Left)});
            this.txtUlke.Size = new Size(140, 20);
            this.txtUlke.TabIndex = 1005;
            // 
            // txtGrupKodu3
            // 
            this.txtGrupKodu3.Location = new Point(500, 89);
            this.txtGrupKodu3.Name = "txtGrupKodu3";
            this.txtGrupKodu3.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "R", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject4, "", null, null, true),
            new EditorButton(ButtonPredefines.Left)});
            this.txtGrupKodu3.Size = new Size(157, 20);
            this.txtGrupKodu3.TabIndex = 1028;
            this.txtGrupKodu3.Tag = "3";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new Point(31, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(56, 13);
            this.labelControl11.TabIndex = 1011;
            this.labelControl11.Text = "Cari Kodu ";
            // 
            // txtGrupKodu2
            // 
            this.txtGrupKodu2.Location = new Point(500, 68);
            this.txtGrupKodu2.Name = "txtGrupKodu2";
            this.txtGrupKodu2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "R", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, "", null, null, true),
            new EditorButton(ButtonPredefines.Left)});
            this.txtGrupKodu2.Size = new Size(157, 20);
            this.txtGrupKodu2.TabIndex = 1027;
            this.txtGrupKodu2.Tag = "2";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new Point(34, 50);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(53, 13);
            this.labelControl12.TabIndex = 1010;
            this.labelControl12.Text = "Cari İsmi ";
            // 
            // txtGrupKodu1
            // 
            this.txtGrupKodu1.Location = new Point(500, 46);
            this.txtGrupKodu1.Name = "txtGrupKodu1";
            this.txtGrupKodu1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "R", -1, true, true, false, ImageLocation.Default, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject6, "", null, null, true),
            new EditorButton(ButtonPredefines.Left)});
            this.txtGrupKodu1.Size = new Size(157, 20);
            this.txtGrupKodu1.TabIndex = 1026;
            this.txtGrupKodu1.Tag = "1";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new Point(51, 71);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(36, 13);
            this.labelControl13.TabIndex = 1017;
            this.labelControl13.Text = "Adres ";
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl61.Appearance.Options.UseFont = true;
            this.labelControl61.Location = new Point(50, 252);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new Size(37, 13);
            this.labelControl61.TabIndex = 1023;
            this.labelControl61.Text = "E-Mail ";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new Point(43, 125);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(44, 13);
            this.labelControl14.TabIndex = 1018;
            this.labelControl14.Text = "İlçe / İl ";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new Point(89, 248);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new Size(164, 20);
            this.txtEMail.TabIndex = 1021;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new Point(59, 146);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(28, 13);
            this.labelControl15.TabIndex = 1019;
            this.labelControl15.Text = "Ülke ";
            // 
            // txtTelefon1
            // 
            this.txtTelefon1.Location = new Point(89, 206);
            this.txtTelefon1.Name = "txtTelefon1";
            this.txtTelefon1.Size = new Size(164, 20);
            this.txtTelefon1.TabIndex = 1020;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new Point(13, 167);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(74, 13);
            this.labelControl18.TabIndex = 1016;
            this.labelControl18.Text = "Vergi Dairesi ";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new Point(32, 210);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(55, 13);
            this.labelControl16.TabIndex = 1025;
            this.labelControl16.Text = "Telefon 1 ";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new Point(16, 188);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(71, 13);
            this.labelControl19.TabIndex = 1013;
            this.labelControl19.Text = "TC Kimlik No ";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new Point(11, 231);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(76, 13);
            this.labelControl22.TabIndex = 1024;
            this.labelControl22.Text = "Cep Telefonu ";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new Point(202, 189);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(66, 13);
            this.labelControl20.TabIndex = 1014;
            this.labelControl20.Text = "Posta Kodu ";
            // 
            // txtCepTelefonu
            // 
            this.txtCepTelefonu.Location = new Point(89, 227);
            this.txtCepTelefonu.Name = "txtCepTelefonu";
            this.txtCepTelefonu.Size = new Size(164, 20);
            this.txtCepTelefonu.TabIndex = 1022;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new Point(219, 168);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(49, 13);
            this.labelControl21.TabIndex = 1015;
            this.labelControl21.Text = "Vergi No ";
            // 
            // txtPostaKodu
            // 
            this.txtPostaKodu.Location = new Point(270, 185);
            this.txtPostaKodu.Name = "txtPostaKodu";
            this.txtPostaKodu.Size = new Size(100, 20);
            this.txtPostaKodu.TabIndex = 1009;
            // 
            // txtCariIsmi
            // 
            this.txtCariIsmi.Location = new Point(89, 46);
            this.txtCariIsmi.Name = "txtCariIsmi";
            this.txtCariIsmi.Size = new Size(281, 20);
            this.txtCariIsmi.TabIndex = 1001;
            // 
            // txtTCKimlikNo
            // 
            this.txtTCKimlikNo.Location = new Point(89, 185);
            this.txtTCKimlikNo.Name = "txtTCKimlikNo";
            this.txtTCKimlikNo.Size = new Size(100, 20);
            this.txtTCKimlikNo.TabIndex = 1008;
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new Point(89, 164);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Size = new Size(100, 20);
            this.txtVergiDairesi.TabIndex = 1006;
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new Point(270, 164);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Size = new Size(100, 20);
            this.txtVergiNo.TabIndex = 1007;
            // 
            // FrmHizliCariKayit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(675, 286);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmHizliCariKayit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hızlı Cari Kayıt";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((ISupportInitialize)(this.txtMuhasebeSatisKodu.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMuhasebeAlisKodu.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAdres.Properties)).EndInit();
            ((ISupportInitialize)(this.txtIl.Properties)).EndInit();
            ((ISupportInitialize)(this.txtIlce.Properties)).EndInit();
            ((ISupportInitialize)(this.txtUlke.Properties)).EndInit();
            ((ISupportInitialize)(this.txtGrupKodu3.Properties)).EndInit();
            ((ISupportInitialize)(this.txtGrupKodu2.Properties)).EndInit();
            ((ISupportInitialize)(this.txtGrupKodu1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((ISupportInitialize)(this.txtTelefon1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCepTelefonu.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPostaKodu.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCariIsmi.Properties)).EndInit();
            ((ISupportInitialize)(this.txtTCKimlikNo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtVergiDairesi.Properties)).EndInit();
            ((ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

/*
 * A Windows Forms dialog that takes payment for one bill through scanned QR codes. Each Enter
 * press in the masked text box sends the scanned code to PauOdemeSistemi.QKodSorgulama and adds
 * the amount it returns to a running paid total. It writes a log entry for each attempt, whether
 * it succeeded or failed. The Kapat button decides the outcome: the result goes into
 * PauOdemeDurumu, and any overpayment is recorded through the shared SqlCommand. The amounts live
 * only as label texts and are parsed with Convert.ToDecimal each time they are needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalteTia.Restaurant.Yeni;
using System.Drawing;


namespace TalteTia
{

    public class FrmOdemeKarekodOku : Form
    {
        /// <summary>
        /// The command and connection are passed in by the constructor and handed to PauOdeme on
        /// every scan; btnKapat_ItemClick also executes the insert on this command directly.
        /// </summary>
        private System.Data.SqlClient.SqlCommand Sorgu;
        private System.Data.SqlClient.SqlConnection Baglanti;
        public Restaurant.Yeni.FrmRestaurant anaForm;

        /// <summary>
        /// Builds up every code scanned in this session, with " / " between codes and '*' replaced
        /// by '-'.
        /// </summary>
        public string QKod = "";
        public string PauOdemeSistemiUrl;
        public string PauOdemeSistemiKullaniciAdi;
        public string PauOdemeSistemiSifre;
        public string adisyonNo;
        public string MasaAdi;
        private PauOdemeSistemi PauOdeme = new PauOdemeSistemi();
        /// <summary>
        /// Set to true only when the paid total reaches or exceeds the amount due and the form
        /// closes. A close with nothing paid sets it to false.
        /// </summary>
        public bool PauOdemeDurumu = false;
        /// <summary>
        /// Holds the user name from the most recent successful scan; the overpayment insert stores
        /// this value.
        /// </summary>
        string KullaniciAdi = "";

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem btnKapat;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private GroupBox groupBox1;
        private TextEdit txtKarekod;
        private Label label1;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Its text holds the amount due and must parse as a decimal, because every comparison in
        /// this form reads it back from here.
        /// </summary>
        public Label lblOdenecekTutar;
        private Label label8;
        private Label label9;
        private Label label10;
        public Label label11;
        private Label lblParaUstu;
        private Label label7;
        private Label lblKalan;
        private Label label5;
        /// <summary>
        /// Running total of paid amounts. It starts at "0,00" and each successful scan adds to it.
        /// </summary>
        public Label lblOdenenTutar;
        private IContainer components = null;

        public FrmOdemeKarekodOku(System.Data.SqlClient.SqlCommand sorgu, System.Data.SqlClient.SqlConnection baglanti)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
        }

        /// <summary>
        /// Hides the change amount and its captions until a scan overpays the bill.
        /// </summary>
        private void FrmOdemeKarekodOku_Load(object sender, EventArgs e)
        {
            txtKarekod.Focus();
            lblParaUstu.Visible = false;
            label7.Visible = false;
            label8.Visible = false;
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmOdemeAlIngenicosuz frmOdemeAlIngenicosuz = new FrmOdemeAlIngenicosuz(Sorgu, Baglanti, null, null);

            // The amount is paid in full or more. The form records any change and then closes as a
            // success.
            if (Convert.ToDecimal(lblOdenecekTutar.Text) == Convert.ToDecimal(lblOdenenTutar.Text) || Convert.ToDecimal(lblOdenecekTutar.Text) < Convert.ToDecimal(lblOdenenTutar.Text))
            {
                if (Convert.ToDecimal(lblParaUstu.Text) > 0)
                {
                    // Clears the parameters first, because the shared command may still carry
                    // parameters from an earlier use.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "insert into PauOdemeSistemi (AdisyonNo,KullaniciAdi,FazlaOdenenTutar,Tarih) values (@AdisyonNo,@KullaniciAdi,@Tutar,GETDATE())";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                    Sorgu.Parameters.AddWithValue("@KullaniciAdi", KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(lblParaUstu.Text));
                    Sorgu.ExecuteNonQuery();
                }

                PauOdemeDurumu = true;
                this.Close();
            }
            else if (Convert.ToDecimal(lblOdenecekTutar.Text) > Convert.ToDecimal(lblOdenenTutar.Text) && Convert.ToDecimal(lblOdenenTutar.Text) > 0)
            {
                MessageBox.Show((Convert.ToString(Convert.ToDecimal(lblOdenecekTutar.Text) - Convert.ToDecimal(lblOdenenTutar.Text)) + " TL Eksik Ödeme Yapıldı!!\nÖdemenin Tamamlanması için Eksik Tutarı Ödeme Yapınız..."), "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Convert.ToDecimal(lblOdenenTutar.Text) == 0)
            {
                PauOdemeDurumu = false;
                this.Close();
            }
        }

        private void txtKarekod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtKarekod.Text.Length > 0)
            {
                // For example, scanning "AB*12" and then "CD*3" leaves QKod as "AB-12 / CD-3".
                if (QKod.Length > 0) QKod = QKod + " / " + txtKarekod.Text.Replace("*", "-");
                else QKod = txtKarekod.Text.Replace("*", "-");
                // Disabled while the query runs and re-enabled at the end, so a second Enter
                // cannot start an overlapping query.
                txtKarekod.Enabled = false;

                PauOdeme.Baglanti = Baglanti;
                PauOdeme.Sorgu = Sorgu;
                PauOdeme.Url = PauOdemeSistemiUrl;
                PauOdeme.KullaniciAdi = PauOdemeSistemiKullaniciAdi;
                PauOdeme.Sifre = PauOdemeSistemiSifre;

                FrmOdemeAlIngenicosuz frmOdemeAlIngenicosuz = new FrmOdemeAlIngenicosuz(null, null, null, null);

                string QKodSorgulama = Convert.ToString(PauOdeme.QKodSorgulama(txtKarekod.Text));
                if (QKodSorgulama != "")
                {
                    // The response is split on '-'. The first part is either "Hata" followed by an
                    // error text, or an amount followed by a user name. Only the text up to the
                    // next '-' is used for either one.
                    string[] islem = QKodSorgulama.Split('-');
                    if (islem[0] == "Hata")
                    {
                        PauOdeme.OdemeLogKaydet(MasaAdi, adisyonNo, "", lblOdenecekTutar.Text + " TL", "0,00 TL", txtKarekod.Text.Replace("*", "-"), "Başarısız", islem[1]);
                        txtKarekod.Text = "";
                        txtKarekod.Enabled = true;
                        return;
                    }
                    KullaniciAdi = islem[1];
                    // Convert.ToDecimal parses the amount with the current culture.
                    Decimal Odeme = Convert.ToDecimal(islem[0]);
                    lblOdenenTutar.Text = (Convert.ToString(Convert.ToDecimal(lblOdenenTutar.Text) + Odeme));

                    PauOdeme.OdemeLogKaydet(MasaAdi, adisyonNo, KullaniciAdi, lblOdenecekTutar.Text + " TL", Odeme.ToString() + " TL", txtKarekod.Text.Replace("*", "-"), "Başarılı", "");

                    if (Convert.ToDecimal(lblOdenecekTutar.Text) == Convert.ToDecimal(lblOdenenTutar.Text))
                    {
                        lblKalan.Text = Convert.ToString(Convert.ToDecimal(lblOdenecekTutar.Text) - Convert.ToDecimal(lblOdenenTutar.Text));

                        MessageBox.Show("Ödeme İşlemi Tamamlandı...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        PauOdemeDurumu = true;
                        this.Close();
                    }
                    // Partial payment. For example, 100 due, a scan of 60, and then a scan of 30
                    // shows "10 TL Eksik" each time and updates the remaining amount.
                    if (Convert.ToDecimal(lblOdenecekTutar.Text) > Convert.ToDecimal(lblOdenenTutar.Text) && Convert.ToDecimal(lblOdenenTutar.Text) > 0 && Odeme > 0)
                    {
                        MessageBox.Show((Convert.ToString(Convert.ToDecimal(lblOdenecekTutar.Text) - Convert.ToDecimal(lblOdenenTutar.Text)) + " TL Eksik Ödeme Yapıldı!!\n Ödemenin Tamamlanması için Eksik Tutarı Ödeme Yapınız..."), "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        txtKarekod.Text = "";
                        lblKalan.Text = Convert.ToString(Convert.ToDecimal(lblOdenecekTutar.Text) - Convert.ToDecimal(lblOdenenTutar.Text));
                    }
                    else if (Convert.ToDecimal(lblOdenecekTutar.Text) < Convert.ToDecimal(lblOdenenTutar.Text))
                    {
                        MessageBox.Show("Tutardan Fazla Ödeme Yapıldı...", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        txtKarekod.Text = "";
                        // With an overpayment the remaining amount is shown as zero and the change
                        // is shown instead. For example, 100 due and 110 paid gives a change of
                        // 10.
                        lblKalan.Text = "0,00";
                        lblParaUstu.Visible = true;
                        label7.Visible = true;
                        label8.Visible = true;
                        lblParaUstu.Text = Convert.ToString(Convert.ToDecimal(lblOdenenTutar.Text) - Convert.ToDecimal(lblOdenecekTutar.Text));
                    }
                }
                // Resets the input for the next scan. This also runs when the query returns an
                // empty string, which neither logs anything nor changes the totals.
                txtKarekod.Text = "";
                txtKarekod.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets PasswordChar to '*' on txtKarekod, so scanned codes are masked on screen. It also
        /// wires the KeyDown, ItemClick and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupBox1 = new GroupBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.lblParaUstu = new Label();
            this.label7 = new Label();
            this.lblKalan = new Label();
            this.label5 = new Label();
            this.lblOdenenTutar = new Label();
            this.lblOdenecekTutar = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.txtKarekod = new TextEdit();
            this.label1 = new Label();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.txtKarekod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.btnKapat});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Ödeme Karekod Sistemi";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 1;
            this.btnKapat.ImageOptions.Image = global::TalteTia.Properties.Resources._1386280957_DeleteRed;
            this.btnKapat.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new Size(439, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 228);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new Size(439, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new Size(0, 188);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(439, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new Size(0, 188);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblParaUstu);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblKalan);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblOdenenTutar);
            this.groupBox1.Controls.Add(this.lblOdenecekTutar);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtKarekod);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(439, 188);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new Point(337, 155);
            this.label8.Name = "label8";
            this.label8.Size = new Size(29, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "TL";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new Point(337, 122);
            this.label9.Name = "label9";
            this.label9.Size = new Size(29, 20);
            this.label9.TabIndex = 14;
            this.label9.Text = "TL";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label10.Location = new Point(337, 92);
            this.label10.Name = "label10";
            this.label10.Size = new Size(29, 20);
            this.label10.TabIndex = 13;
            this.label10.Text = "TL";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label11.Location = new Point(337, 60);
            this.label11.Name = "label11";
            this.label11.Size = new Size(29, 20);
            this.label11.TabIndex = 12;
            this.label11.Text = "TL";
            // 
            // lblParaUstu
            // 
            this.lblParaUstu.AutoSize = true;
            this.lblParaUstu.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblParaUstu.Location = new Point(272, 155);
            this.lblParaUstu.Name = "lblParaUstu";
            this.lblParaUstu.Size = new Size(44, 20);
            this.lblParaUstu.TabIndex = 11;
            this.lblParaUstu.Text = "0,00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new Point(68, 155);
            this.label7.Name = "label7";
            this.label7.Size = new Size(90, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Para Üstü :";
            // 
            // lblKalan
            // 
            this.lblKalan.AutoSize = true;
            this.lblKalan.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKalan.Location = new Point(272, 122);
            this.lblKalan.Name = "lblKalan";
            this.lblKalan.Size = new Size(44, 20);
            this.lblKalan.TabIndex = 9;
            this.lblKalan.Text = "0,00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new Point(68, 122);
            this.label5.Name = "label5";
            this.label5.Size = new Size(103, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Kalan Tutar :";
            // 
            // lblOdenenTutar
            // 
            this.lblOdenenTutar.AutoSize = true;
            this.lblOdenenTutar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblOdenenTutar.Location = new Point(272, 92);
            this.lblOdenenTutar.Name = "lblOdenenTutar";
            this.lblOdenenTutar.Size = new Size(44, 20);
            this.lblOdenenTutar.TabIndex = 7;
            this.lblOdenenTutar.Text = "0,00";
            // 
            // lblOdenecekTutar
            // 
            this.lblOdenecekTutar.AutoSize = true;
            this.lblOdenecekTutar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblOdenecekTutar.Location = new Point(272, 60);
            this.lblOdenecekTutar.Name = "lblOdenecekTutar";
            this.lblOdenecekTutar.Size = new Size(44, 20);
            this.lblOdenecekTutar.TabIndex = 6;
            this.lblOdenecekTutar.Text = "0,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new Point(68, 92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(172, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Ödeme Yapılan Tutar :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new Point(68, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(188, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ödeme Yapılacak Tutar :";
            // 
            // txtKarekod
            // 
            this.txtKarekod.EditValue = "";
            this.txtKarekod.Location = new Point(170, 25);
            this.txtKarekod.Name = "txtKarekod";
            this.txtKarekod.Properties.PasswordChar = '*';
            this.txtKarekod.Size = new Size(224, 20);
            this.txtKarekod.TabIndex = 3;
            this.txtKarekod.KeyDown += new KeyEventHandler(this.txtKarekod_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(32, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(132, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Karekod Okutunuz :";
            // 
            // FrmOdemeKarekodOku
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(439, 251);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmOdemeKarekodOku";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmOdemeKarekodOku_Load);
            ((ISupportInitialize)(this.barManager1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.txtKarekod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

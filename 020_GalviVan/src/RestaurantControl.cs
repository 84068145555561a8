/*
 * A card control for one restaurant on one delivery platform, with an open/closed switch and, for
 * one platform only, a courier switch. The caller sets Restaurant before the control loads. The
 * Load handler then colours the header, fills the switches, the name, Email and Tag, and clears
 * IlkAcilis. Until IlkAcilis is cleared, both Toggled handlers ignore changes made in code. After
 * that, flipping a switch calls the matching service under a wait form. RestaurantStatus keeps the
 * last state the service confirmed, so the control can tell a user's change from its own revert.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using GalviVan.Entities;
using GalviVan.Enum;
using GalviVan.Services;
using MineTra;
using MineTra.Hata;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Windows.Forms;

namespace GalviVan
{
    public class RestaurantControl : UserControl
    {
        GetirYemek getir;
        TrendyolYemek trendyol;
        public bool IlkAcilis { get; set; } = true;
        /// <summary>
        /// Last open state read from the platform or confirmed by a service call; it is compared
        /// with the switch to find real changes.
        /// </summary>
        public bool RestaurantStatus = false;
        public RestaurantControl(GetirYemek Getir,TrendyolYemek Trendyol)
        {
            InitializeComponent();
            getir = Getir;
            trendyol = Trendyol;
        }
        public RestaurantInfo Restaurant { get; set; }
        public OrderType Order { get; set; }
        public string Email { get; set; }
        private void RestaurantControl_Load(object sender, EventArgs e)
        {
            try
            {
                
                // If Restaurant is null this throws, the error is logged below, and IlkAcilis
                // stays true, so both switches stay inert.
                switch (Restaurant.platform)
                {

                    case "TRENDYOL YEMEK":
             
                        pnlUst.BackColor = ColorTranslator.FromHtml("#f27a1a");
                        // Only the exact string "OPEN" counts as open; any other value shows the
                        // restaurant as closed.
                        RestaurantStatus = Restaurant.workingStatus == "OPEN" ? true : false;
                        break;
                    case "GETİR YEMEK":
                        pnlUst.BackColor = ColorTranslator.FromHtml("#7849f7");
           
                        // Only the exact string "100" counts as open here.
                        RestaurantStatus = Restaurant.status == "100" ? true : false;
                        lblKurye.Visible = true;
                        txtKurye.Visible = true;
                        // Set while IlkAcilis is still true, so txtKurye_Toggled does not send
                        // this value back to the service.
                        txtKurye.IsOn = Restaurant.isCourierAvailable;
                        break;
                    case "YEMEK SEPETİ":
                        pnlUst.BackColor = ColorTranslator.FromHtml("#EA004B");
                        break;

                    default:
                        break;
                }

                
                txtRestaurantAdi.Text = Restaurant.name;
                // Same reason: this load-time assignment must not call RestaurantStatus on a
                // service.
                txtRestaurant.IsOn = RestaurantStatus;
               
                Email = Restaurant.email;
                lblPlatform.Text = Restaurant.platform;
                // The restaurant id is kept in Tag so code holding only the control can find which
                // restaurant it shows.
                Tag = Restaurant.id;
                IlkAcilis = false;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(null, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
          
       
        }




        private void txtRestaurant_Toggled(object sender, EventArgs e)
        {
            // Acts only after load and only when the switch differs from the confirmed state. If
            // the revert below raises Toggled again, the switch equals RestaurantStatus, so no
            // second call is made.
            if (!IlkAcilis&& !(RestaurantStatus==txtRestaurant.IsOn))
            {


                bool durum = false;
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Restaurant Durumu Guncelleniyor...");
                switch (Restaurant.platform)
                {
                    case "TRENDYOL YEMEK":


                        // Maps the switch to the service's status text: off gives "CLOSED", on
                        // gives "OPEN".
                        durum = trendyol.RestaurantStatus(txtRestaurant.IsOn == false ? "CLOSED" : "OPEN", Restaurant.id);

                        break;
                    case "GETİR YEMEK":
                        durum = getir.RestaurantStatus(txtRestaurant.IsOn);
                        break;
                    case "YEMEK SEPETİ":
                        break;
                    default:
                        break;

                }
                SplashScreenManager.CloseForm();
                // A false result covers both a failed call and a platform with no branch above,
                // such as "YEMEK SEPETİ". In these cases the switch goes back to its previous
                // position.
                if (durum==false)
                {
                    txtRestaurant.IsOn = txtRestaurant.IsOn==true ? false:true;
                    RestaurantStatus = txtRestaurant.IsOn;
                }
                else
                {
                    RestaurantStatus = txtRestaurant.IsOn;
                }
            }
        }




        private void txtKurye_Toggled(object sender, EventArgs e)
        {
            try
            {
                if (IlkAcilis==false)
                {

                    SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Kurye Durumu Guncelleniyor...");
                    // The finally block closes the wait form even if KuryeStatus throws. The outer
                    // catch then logs the exception.
                    try
                    {
                        getir.KuryeStatus(txtKurye.IsOn);
                    }
                    finally
                    {
                        SplashScreenManager.CloseForm();
                    }

                }

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(null, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void txtRestaurant_MouseClick(object sender, MouseEventArgs e)
        {
     
        }

        private System.ComponentModel.IContainer components = null;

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
            this.pnlUst = new System.Windows.Forms.Panel();
            this.lblPlatform = new System.Windows.Forms.Label();
            this.lblKurye = new System.Windows.Forms.Label();
            this.txtKurye = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtRestaurantAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtRestaurant = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnlUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurantAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlUst.Controls.Add(this.lblPlatform);
            this.pnlUst.Controls.Add(this.lblKurye);
            this.pnlUst.Controls.Add(this.txtKurye);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Location = new System.Drawing.Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(288, 25);
            this.pnlUst.TabIndex = 0;
            // 
            // lblPlatform
            // 
            this.lblPlatform.BackColor = System.Drawing.Color.Transparent;
            this.lblPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlatform.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPlatform.ForeColor = System.Drawing.Color.White;
            this.lblPlatform.Location = new System.Drawing.Point(0, 0);
            this.lblPlatform.Margin = new System.Windows.Forms.Padding(0);
            this.lblPlatform.Name = "lblPlatform";
            this.lblPlatform.Size = new System.Drawing.Size(136, 25);
            this.lblPlatform.TabIndex = 0;
            this.lblPlatform.Text = "GETİR YEMEK";
            this.lblPlatform.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKurye
            // 
            this.lblKurye.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKurye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblKurye.Location = new System.Drawing.Point(136, 0);
            this.lblKurye.Name = "lblKurye";
            this.lblKurye.Size = new System.Drawing.Size(47, 25);
            this.lblKurye.TabIndex = 6;
            this.lblKurye.Text = "Kurye:";
            this.lblKurye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKurye.Visible = false;
            // 
            // txtKurye
            // 
            this.txtKurye.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtKurye.Location = new System.Drawing.Point(183, 0);
            this.txtKurye.Name = "txtKurye";
            this.txtKurye.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtKurye.Properties.OffText = "Kapalı";
            this.txtKurye.Properties.OnText = "Açık";
            this.txtKurye.Size = new System.Drawing.Size(105, 25);
            this.txtKurye.TabIndex = 5;
            this.txtKurye.Visible = false;
            this.txtKurye.Toggled += new System.EventHandler(this.txtKurye_Toggled);
            // 
            // txtRestaurantAdi
            // 
            this.txtRestaurantAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRestaurantAdi.EditValue = "Restaurant Adı";
            this.txtRestaurantAdi.Location = new System.Drawing.Point(3, 30);
            this.txtRestaurantAdi.Name = "txtRestaurantAdi";
            this.txtRestaurantAdi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtRestaurantAdi.Properties.Appearance.Options.UseFont = true;
            this.txtRestaurantAdi.Properties.ReadOnly = true;
            this.txtRestaurantAdi.Size = new System.Drawing.Size(174, 24);
            this.txtRestaurantAdi.TabIndex = 3;
            // 
            // txtRestaurant
            // 
            this.txtRestaurant.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRestaurant.Location = new System.Drawing.Point(183, 25);
            this.txtRestaurant.Name = "txtRestaurant";
            this.txtRestaurant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtRestaurant.Properties.OffText = "Kapalı";
            this.txtRestaurant.Properties.OnText = "Açık";
            this.txtRestaurant.Size = new System.Drawing.Size(105, 33);
            this.txtRestaurant.TabIndex = 0;
            this.txtRestaurant.Toggled += new System.EventHandler(this.txtRestaurant_Toggled);
            this.txtRestaurant.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRestaurant_MouseClick);
            // 
            // RestaurantControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtRestaurantAdi);
            this.Controls.Add(this.txtRestaurant);
            this.Controls.Add(this.pnlUst);
            this.Name = "RestaurantControl";
            this.Size = new System.Drawing.Size(288, 58);
            this.Load += new System.EventHandler(this.RestaurantControl_Load);
            this.pnlUst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKurye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurantAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurant.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlUst;
        private DevExpress.XtraEditors.TextEdit txtRestaurantAdi;
        private System.Windows.Forms.Label lblKurye;
        public DevExpress.XtraEditors.ToggleSwitch txtRestaurant;
        public System.Windows.Forms.Label lblPlatform;
        public DevExpress.XtraEditors.ToggleSwitch txtKurye;
    }
}

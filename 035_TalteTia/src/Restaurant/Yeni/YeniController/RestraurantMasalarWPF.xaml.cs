/*
 * Builds one button per shown row of a table data set onto the canvas named panel, styles and
 * sizes it from the row's columns, and can lay the buttons out as a grid or save their positions
 * back to RestaurantMasalar. IslemYap filters and builds the buttons, runs an optional per-row
 * query, then calls OtomatikDiz and may load a category image as the background. Outside design
 * mode, a press and drag scrolls frm.pnlMasaListesi, and a click that ends where the press began
 * calls frm.MasayaGir. With tasarimmodu true, buttons are dragged and selected instead. Every
 * query reuses the one shared Sorgu, clearing its parameters and resetting its text and type
 * before each use. IslemYap has to run before any mouse handler, because it creates the two drag
 * rectangles and hooks the panel events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using MineTra;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    public partial class RestraurantMasalarWPF : UserControl
    {
        /// <summary>
        /// Host form that supplies kullanicilar, restaurantParametre, pnlMasaListesi, the
        /// paketteslimedildi and otomatikdiz flags, and MasayaGir.
        /// </summary>
        private FrmRestaurant frm = null;
        /// <summary>
        /// Chooses the mouse behaviour: true means a click selects a button and a drag moves it,
        /// false means a click opens the table and a drag scrolls the host panel.
        /// </summary>
        public bool tasarimmodu = false;
        private bool ozeltasarimbolumu = false;
        public Button secilibutton;
        /// <summary>
        /// Shared command. Each method overwrites its text, type and parameters, so two uses must
        /// never overlap.
        /// </summary>
        private SqlCommand Sorgu;

        /// <summary>
        /// Column count from the last OtomatikDiz call. LocationAndWidthKaydet saves it as
        /// RestMasaSutunSayisi.
        /// </summary>
        private int MasaSutunSayisi = 6;

        public RestraurantMasalarWPF(FrmRestaurant _frm, SqlCommand _sorgu)
        {
            InitializeComponent();
            frm = _frm;
            Sorgu = _sorgu;
        }

        /// <summary>
        /// After IslemYap, yukseklik holds the estimated grid height and yuksekliknormal holds the
        /// largest Y column seen. YukseklikGetir compares the two.
        /// </summary>
        private int yukseklik = 0;
        private int yuksekliknormal = 0;

        public void IslemYap(DataTable dtmasalar, FrmRestaurant.MasaTipiSecimi tip, int KategoriID,string ozelmod)
        {

            // The array has two more slots than there are users, and those slots stay null.
            // Array.IndexOf on a GARSON value returns -1 when no user name matches.
            string[] kullanıcı = new string[frm.kullanicilar.Rows.Count + 2];
            int j;

            for (int i = 0; i < frm.kullanicilar.Rows.Count; i++)
            {
                kullanıcı[i] = Convert.ToString(frm.kullanicilar.Rows[i]["KullaniciAdi"]);
            }
            j = frm.kullanicilar.Rows.Count;

            try
            {
                Int32 cSatır = 0;

                for (int Satır = 0; Satır < dtmasalar.Rows.Count; Satır++)
                {
                    String Tip = Convert.ToString(dtmasalar.Rows[Satır]["Tip"]);
                    int Dolu = Convert.ToInt32(dtmasalar.Rows[Satır]["Dolu"]);
                    int KullanıcıIndex = Array.IndexOf(kullanıcı, Convert.ToString(dtmasalar.Rows[Satır]["GARSON"]));

                    // Rows whose Tip is not P, Y, G or T always pass. Rows with one of those tips
                    // pass only when paketteslimedildi agrees with the waiter match. For example,
                    // Tip "Y" with a GARSON found among the users is skipped while
                    // paketteslimedildi is false.
                    if ((Tip != "P" && Tip != "Y" && Tip !="G" && Tip != "T") || (frm.paketteslimedildi && KullanıcıIndex != -1) || (!frm.paketteslimedildi && KullanıcıIndex == -1))
                    {
                        Button Btn = new Button();
                        DataColumnCollection dc = dtmasalar.Columns;
                        WrapPanel wwp = new WrapPanel();
                        TextBlock txt = new TextBlock();


                        Btn.Name = "Deneme";
                        // The starting size comes from Genislik and Yukseklik. The tip branches
                        // below overwrite the height, and OtomatikDiz overwrites the width.
                        Btn.Width = Convert.ToDouble(dtmasalar.Rows[Satır]["Genislik"]);
                        Btn.Height = Convert.ToDouble(dtmasalar.Rows[Satır]["Yukseklik"]);

                        // P, Y, G and T rows show a header line "AdisyonNo - (GARSON)" followed by
                        // CariIsim. All other rows show only MasaAdi.
                        if (Tip == "P" || Tip == "Y" || Tip == "G" || Tip == "T")
                        {
                            txt = new TextBlock();
                            txt.TextAlignment = TextAlignment.Center;
                            txt.Width = Btn.Width;
                            txt.FontSize = 22;
                            txt.Margin = new System.Windows.Thickness(0, 5, 0, 0);
                            txt.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#c0392b"));
                            txt.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#ecf0f1"));
                            txt.Background.Opacity = 1;
                            txt.Text = Convert.ToString(dtmasalar.Rows[Satır]["AdisyonNo"]) + " - (" + Convert.ToString(dtmasalar.Rows[Satır]["GARSON"]) + ")";
                            wwp.Children.Add(txt);
                            txt = new TextBlock();
                            // Btn_Click finds this block by the name "MasaAdi" and passes its text
                            // to MasayaGir.
                            txt.Name = "MasaAdi";
                            txt.TextAlignment = TextAlignment.Center;
                            txt.Width = Btn.Width;
                            txt.Text = Convert.ToString(dtmasalar.Rows[Satır]["CariIsim"]);
                            wwp.Children.Add(txt);
                        }
                        else
                        {
                            txt = new TextBlock();
                            txt.Name = "MasaAdi";
                            txt.TextAlignment = TextAlignment.Center;
                            txt.Width = Btn.Width;
                            txt.Text = Convert.ToString(dtmasalar.Rows[Satır]["MasaAdi"]);
                            wwp.Children.Add(txt);
                        }


                        // The tag is "ID|Tip", for example "12|P". Btn_Click and
                        // LocationAndWidthKaydet split it on '|' to get both parts back.
                        Btn.Tag = Convert.ToString(dtmasalar.Rows[Satır]["ID"]) + "|" + Tip;

                        Btn.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
                        Btn.FontSize = 16.0;
                        Btn.FontWeight = FontWeights.Bold;

                        // Later background assignments win. The order is: this Dolu choice, the
                        // kitchen query, Paket coloring, the over-time check, TSMStatus,
                        // HesapIstendi, GarsonCagirildi, then HesapYazdirildi.
                        if (Dolu == 1)
                        {

                            Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#16a085"));
                            Btn.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#ecf0f1"));

                            // The Bakiye line, formatted with two decimals, appears only on rows
                            // with Dolu equal to 1.
                            if (frm.restaurantParametre.MasaUzerindeBakiyeGoster)
                            {
                                txt = new TextBlock();
                                txt.TextAlignment = TextAlignment.Center;
                                txt.Width = Btn.Width;
                                txt.Margin = new System.Windows.Thickness(0, 5, 0, 0);
                                txt.Text = Convert.ToDecimal(dtmasalar.Rows[Satır]["Bakiye"]).ToString("N2");
                                wwp.Children.Add(txt);
                            }

                        }
                        else
                        {
                            Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#ecf0f1"));
                            Btn.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#2c3e50"));
                        }

                        // Runs one query per shown button. It counts the items of the lowest-ID
                        // open adisyon of this table that have a positive BeklemedeMiktari,
                        // HazirlaniyorMiktari or HazirMiktari. Any count above zero recolors the
                        // button.
                        if (frm.restaurantParametre.MutfakEkraniKullan)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "(select count(*) from RestaurantAdisyonKalem RK(NOLOCK) left join MutfakKalemDurumlari MD(NOLOCK) ON MD.KalemID = RK.ID WHERE (ISNULL(MD.BeklemedeMiktari,0) > 0 OR ISNULL(MD.HazirlaniyorMiktari,0) > 0 OR ISNULL(MD.HazirMiktari,0) > 0) AND RK.MasaID = @MasaID AND RK.AdisyonNo IN (select TOP 1 U.AdisyonNo FROM RestaurantAdisyonUst U(NOLOCK) WHERE U.MasaID= @MasaID and Acik=1 ORDER BY ID))";
                            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(dtmasalar.Rows[Satır]["ID"]));

                            int varmi = Convert.ToInt32(Sorgu.ExecuteScalar());

                            if (varmi > 0)
                            {
                                Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#ffaa00"));
                            }

                        }

                        Btn.BorderBrush = (SolidColorBrush)(new BrushConverter().ConvertFrom("#2c3e50"));

                        // X, Y and Rotate from the row are applied only in custom design mode.
                        // Otherwise OtomatikDiz places every button.
                        if (frm.restaurantParametre.OzelTasarimModuKullan)
                        {
                            Canvas.SetLeft(Btn, Convert.ToDouble(dtmasalar.Rows[Satır]["X"]));
                            Canvas.SetTop(Btn, Convert.ToDouble(dtmasalar.Rows[Satır]["Y"]));
                            Btn.RenderTransform = new RotateTransform(Convert.ToInt32(dtmasalar.Rows[Satır]["Rotate"]));
                        }


                        // The preview handlers record drag state before Click runs. Btn_Click then
                        // uses the press position to tell a click from a drag.
                        Btn.PreviewMouseLeftButtonDown += MouseLeftButtonDown;
                        Btn.PreviewMouseLeftButtonUp += PreviewMouseLeftButtonUp;
                        Btn.Click += Btn_Click;
                        Btn.Cursor = System.Windows.Input.Cursors.Hand;
                        cSatır++;
                        // Takes this button's height, which the tip branches may replace. After
                        // the loop it holds the height of the last shown button, and that value
                        // feeds the grid-height estimate.
                        yukseklik = Convert.ToInt32(Btn.Height);

                        // Hepsi and Acik force a height of 130, while Paket and SanalMasa force
                        // 150. Any other tip keeps the Yukseklik column.
                        if (tip == FrmRestaurant.MasaTipiSecimi.Hepsi || tip == FrmRestaurant.MasaTipiSecimi.Acik)
                        {
                            yukseklik = 130;
                            Btn.Height = 130;
                        }
                        else if (tip == FrmRestaurant.MasaTipiSecimi.Paket)
                        {
                            yukseklik = 150;
                            Btn.Height = 150;
                            // In Paket mode, a row whose GARSON matches no user gets the same
                            // colors as a Dolu row, even when Dolu is 0. Y rows with a matched
                            // user get their own color.
                            if (KullanıcıIndex == -1)
                            {
                                Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#16a085"));
                                Btn.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#ecf0f1"));
                            }
                            else
                            {
                                if (Tip == "Y")
                                {
                                    Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#e67e22"));
                                    Btn.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#ecf0f1"));
                                }
                            }
                        }
                        else if (tip == FrmRestaurant.MasaTipiSecimi.SanalMasa)
                        {
                            yukseklik = 150;
                            Btn.Height = 150;
                        }

                        if (Dolu == 1)
                        {
                            txt = new TextBlock();
                            txt.Width = Btn.Width;
                            txt.Margin = new System.Windows.Thickness(0, 5, 0, 0);
                            txt.FontSize = 14;
                            txt.FontWeight = FontWeights.Normal;
                            txt.TextAlignment = TextAlignment.Center;

                            // Minutes over 60 become hours:minutes, so 135 becomes "02:15". Values
                            // of 60 or less stay as a plain number such as "45". " DK" is appended
                            // in both cases.
                            string kayittanitibaren = Convert.ToString(dtmasalar.Rows[Satır]["KayittanItibarenGecenSure"]);

                            if (Convert.ToInt32(kayittanitibaren) > 60)
                            {
                                TimeSpan span = TimeSpan.FromMinutes(Convert.ToInt32(kayittanitibaren));
                                kayittanitibaren = string.Format("{0:00}:{1:00}", (int)span.TotalHours, span.Minutes);
                            }
                            if (!frm.paketteslimedildi)
                            {
                                txt.Text = kayittanitibaren + " DK";
                            }
                            else
                            {

                                // GecenSurePaket is always shown as hh:mm, even below 60. For
                                // example, 30 becomes "00:30", giving the text "B: 00:30 D: 45
                                // DK".
                                string paketzaman = Convert.ToString(dtmasalar.Rows[Satır]["GecenSurePaket"]);
                                TimeSpan span = TimeSpan.FromMinutes(Convert.ToInt32(paketzaman));
                                paketzaman = string.Format("{0:00}:{1:00}", (int)span.TotalHours, span.Minutes);

                                txt.Text = "B: " + paketzaman + " D: " + kayittanitibaren + " DK";
                            }

                            wwp.Children.Add(txt);

                            // The over-time color applies only when the limit is positive,
                            // GecenSure is strictly greater than it, and GARSON matches no user.
                            if (frm.restaurantParametre.RestaurantSonIslemDakika > 0)
                            {
                                if (Convert.ToInt32(dtmasalar.Rows[Satır]["GecenSure"]) > frm.restaurantParametre.RestaurantSonIslemDakika)
                                {
                                    if (KullanıcıIndex == -1)
                                    {
                                        Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#c0392b"));
                                    }
                                }
                            }


                            // When Yazdirildi is above zero, a "Y" line is added unless
                            // UrunYazdirilmadiUyarisiKullanma is set.
                            if (Convert.ToInt32(dtmasalar.Rows[Satır]["Yazdirildi"]) > 0)
                            {
                                if (!frm.restaurantParametre.UrunYazdirilmadiUyarisiKullanma)
                                {
                                    txt.Text = txt.Text + Environment.NewLine + "Y";
                                }
                            }

                            if (dtmasalar.Rows[Satır]["TSMStatus"] != System.DBNull.Value)
                            {
                                // With TSMStatus 2 the Click handler is removed, so the button
                                // neither opens the table nor gets selected. Its drag handlers
                                // stay attached.
                                if (Convert.ToInt32(dtmasalar.Rows[Satır]["TSMStatus"]) == 2)
                                {
                                    Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#a95eff"));
                                    Btn.Click -= Btn_Click;
                                }
                            }

                            // DBNull is tested first because Convert.ToBoolean throws on DBNull.
                            if (dtmasalar.Rows[Satır]["HesapIstendi"] != System.DBNull.Value)
                            {
                                if (Convert.ToBoolean(dtmasalar.Rows[Satır]["HesapIstendi"]))
                                {
                                    Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#AF4425"));
                                    txt.Text = txt.Text + Environment.NewLine + "Hesap İsteniyor..";
                                }
                            }

                            if (dtmasalar.Rows[Satır]["GarsonCagirildi"] != System.DBNull.Value)
                            {
                                if (Convert.ToBoolean(dtmasalar.Rows[Satır]["GarsonCagirildi"]))
                                {
                                    Btn.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#50312f"));
                                    txt.Text = txt.Text + Environment.NewLine + "Garson Çağırılıyor..";
                                }
                            }

                        }

                        // Unlike the checks above, this one runs whether or not Dolu is 1, and it
                        // has no DBNull test. The black brush overrides every earlier color.
                        if (Convert.ToBoolean(dtmasalar.Rows[Satır]["HesapYazdirildi"]))
                        {
                            Btn.Background = Brushes.Black;
                        }

                        // Tracks the largest Y column among the built buttons. YukseklikGetir uses
                        // it when it exceeds the grid estimate.
                        if (yuksekliknormal < Convert.ToDouble(dtmasalar.Rows[Satır]["Y"]))
                        {
                            yuksekliknormal = Convert.ToInt32(dtmasalar.Rows[Satır]["Y"]);
                        }
                        Btn.Content = wwp;
                        Btn.Focusable = false;

                        panel.Children.Add(Btn);
                    }
                }

                // Turns the button count into a row count. For example, 10 buttons under Hepsi
                // gives 10/4+1 = 3 rows, and the next line gives 3*130+3*5 = 405. A
                // RestMasaSutunSayisi of 0 throws here, and the catch below reports it.
                if (tip == FrmRestaurant.MasaTipiSecimi.Hepsi || tip == FrmRestaurant.MasaTipiSecimi.SanalMasa)
                {
                    cSatır = (cSatır / 4) + 1;
                }
                else
                {
                    cSatır = (cSatır / frm.restaurantParametre.RestMasaSutunSayisi) + 1;
                }

                panel.Background = Brushes.White;
                yukseklik = cSatır * yukseklik + cSatır * 5;



            }
            catch (Exception ex)
            {
                // Only the message is shown. Buttons already added stay on the panel, and the code
                // after the catch still runs.
                MessageBox.Show(ex.Message);
            }

            // Dashed outlines shown during a design-mode drag. PreviewMouseLeftButtonUp hides them
            // again.
            List<double> myDashArray = new List<double>();
            myDashArray.Add(1);
            myDashArray.Add(2);
            FirstPosition = new Rectangle();
            FirstPosition.Stroke = Brushes.DarkGray;
            FirstPosition.StrokeDashArray = new DoubleCollection(myDashArray);
            CurrentPosition = new Rectangle();
            CurrentPosition.Stroke = Brushes.DarkGray;
            CurrentPosition.StrokeDashArray = new DoubleCollection(myDashArray);

            panel.Children.Add(FirstPosition);
            panel.Children.Add(CurrentPosition);

            panel.PreviewMouseMove += MouseMove;
            panel.PreviewMouseDown += Panel_PreviewMouseDown;

            // SanalMasa and Paket lay out in 4 columns. Other tips use RestMasaSutunSayisi
            // columns, and they are also rearranged when ozelmod is not "E". A height of 0 keeps
            // each button's current height.
            if (tip == FrmRestaurant.MasaTipiSecimi.SanalMasa)
            {
                if (!frm.restaurantParametre.OzelTasarimModuKullan || frm.otomatikdiz)
                    OtomatikDiz(4, 0, FrmRestaurant.MasaTipiSecimi.Paket);
            }
            else if (tip == FrmRestaurant.MasaTipiSecimi.Paket)
            {
                if (!frm.restaurantParametre.OzelTasarimModuKullan || frm.otomatikdiz)
                    OtomatikDiz(4, 0, FrmRestaurant.MasaTipiSecimi.Paket);
            }
            else
            {
                if (!frm.restaurantParametre.OzelTasarimModuKullan || frm.otomatikdiz || ozelmod != "E")
                    OtomatikDiz(frm.restaurantParametre.RestMasaSutunSayisi, 0, FrmRestaurant.MasaTipiSecimi.Paket);
            }

            // Each matching Belgeler row with a non-empty BelgeIsmi becomes the panel background,
            // so the last such row wins. Belge is cast to byte[] before the name is checked.
            if (KategoriID > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "Select * From Belgeler B(NOLOCK) Where B.ID = @ID and Modul = 'RestaurantKategori'";
                Sorgu.Parameters.AddWithValue("@ID", KategoriID);
                Sorgu.CommandType = System.Data.CommandType.Text;

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        byte[] resim = (byte[])dr["Belge"];

                        if (Convert.ToString(dr["BelgeIsmi"]) != "")
                        {
                            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(resim))
                            {
                                ImageBrush myBrush = new ImageBrush();
                                BitmapImage bitmap = new BitmapImage();
                                bitmap.BeginInit();
                                bitmap.CreateOptions = BitmapCreateOptions.None;
                                // OnLoad decodes the whole image during EndInit, which lets the
                                // using block dispose the stream right afterwards.
                                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                                bitmap.StreamSource = stream;
                                bitmap.EndInit();

                                myBrush.ImageSource = bitmap;

                                panel.Background = myBrush;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns Bakiye of the highest-ID open adisyon for the table, or 0 when no row exists or
        /// the value is NULL.
        /// </summary>
        private decimal GetBakiye(int masaId)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Top 1 Bakiye from RestaurantAdisyonUst where MasaID = @MasaID and Acik = 1 order by ID desc";
            Sorgu.Parameters.AddWithValue("@MasaID", masaId);

            var val = Sorgu.ExecuteScalar();

            var ret = (val == null || val is DBNull) ? 0 : Convert.ToDecimal(val);

            return ret;
        }

        /// <summary>
        /// son is the screen position at the last non-design press on the panel. clickX and clickY
        /// are the scroll offset plus the screen position at that press.
        /// </summary>
        private System.Drawing.Point son;
        private int clickX;
        private int clickY;

        /// <summary>
        /// This preview handler runs on the panel before a button's Click. It does nothing in
        /// design mode, so son keeps its earlier value there.
        /// </summary>
        private void Panel_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!tasarimmodu)
            {
                // masaların scroll hareketi için yaptım
                System.Drawing.Point point = System.Windows.Forms.Control.MousePosition;
                // Storing scroll plus pointer lets MouseMove compute the new scroll as the stored
                // value minus the current pointer. For example, scroll 100 and a press at 500 give
                // 600, and dragging to 450 gives 150.
                clickX = frm.pnlMasaListesi.HorizontalScroll.Value + Convert.ToInt32(point.X);
                clickY = frm.pnlMasaListesi.VerticalScroll.Value + Convert.ToInt32(point.Y);
                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                {
                    this.Cursor = System.Windows.Input.Cursors.Hand;
                }

                son = point;
            }
        }

        /// <summary>
        /// Equal positions mean the pointer did not move since the press, so this counts as a click
        /// and not a drag-scroll. In design mode son is not refreshed, so the branch depends on the
        /// earlier non-design press.
        /// </summary>
        private void Btn_Click(object sender, RoutedEventArgs e)
        {
            System.Drawing.Point point = System.Windows.Forms.Control.MousePosition;
            if (son == point)
            {
                if (tasarimmodu)
                {
                    Button Btn = (Button)sender;
                    // Closes an already open FrmRestMasaIslemleri before selecting the new button.
                    if (System.Windows.Forms.Application.OpenForms.OfType<FrmRestMasaIslemleri>().Count() == 1)
                        System.Windows.Forms.Application.OpenForms.OfType<FrmRestMasaIslemleri>().First().Close();

                    secilibutton = Btn;
                }
                else
                {
                    Button Btn = (Button)sender;
                    WrapPanel wp = (WrapPanel)Btn.Content;

                    string masaadi = "";
                    foreach (TextBlock tb in wp.Children)
                    {
                        if (tb.Name == "MasaAdi")
                        {
                            masaadi = tb.Text;
                        }
                    }

                    // Passes the ID and Tip parsed from the tag together with the MasaAdi text,
                    // which stays empty when no such block exists.
                    frm.MasayaGir(Convert.ToInt32(Btn.Tag.ToString().Split('|')[0]), masaadi, Btn.Tag.ToString().Split('|')[1]);
                }
            }
            else
            {
                if (tasarimmodu)
                {
                    Button Btn = (Button)sender;
                    secilibutton = Btn;

                    // The RotateTransform comes from IslemYap's custom-design branch or from
                    // OtomatikDiz. Its angle, width and height fill the FrmRestMasaIslemleri
                    // inputs.
                    RotateTransform rotate = ((sender as Button).RenderTransform as RotateTransform);

                    FrmRestMasaIslemleri frmma = new FrmRestMasaIslemleri(frm);
                    frmma.txtGenislik.Value = Convert.ToDecimal(Btn.Width);
                    frmma.txtYukseklik.Value = Convert.ToDecimal(Btn.Height);
                    frmma.RotateAyarla.Value = Convert.ToInt32(rotate.Angle);
                    frmma.Show();

                }
            }
        }


        /// <summary>
        /// Adds 400 to the larger of the grid estimate and the largest Y. For example, 405 against
        /// 320 returns 805.
        /// </summary>
        public int YukseklikGetir()
        {
            if (yukseklik > yuksekliknormal)
            {
                return yukseklik + 400;
            }
            else
            {
                return yuksekliknormal + 400;
            }
        }

        /// <summary>
        /// Each button gets an equal width of (panel width - 20 - 5*(columns+1)) / columns. For
        /// example, 1000 and 4 columns give (1000-20-25)/4 = 238.75. Buttons have 5-unit gaps, and
        /// the RotateTransform is reset to 0. The yukseklik parameter hides the field, and 0 keeps
        /// each button's height.
        /// </summary>
        public void OtomatikDiz(int sutun, int yukseklik, FrmRestaurant.MasaTipiSecimi tip = FrmRestaurant.MasaTipiSecimi.Paket)
        {
            try
            {
                MasaSutunSayisi = sutun;

                double sag = 5 * (sutun + 1);
                double genislik = 0;
                if (tip == FrmRestaurant.MasaTipiSecimi.Paket)
                {
                    genislik = (frm.pnlMasaListesi.Width - 20 - sag) / (sutun);
                }
                else
                {
                    genislik = (frm.pnlMasaListesi.Width - 20 - sag) / (sutun);
                }

                double Left = 0;
                double Top = 0;
                int li = 0;
                int tele = 1;

                // Only Button children are placed. The two drag rectangles are skipped.
                foreach (var item in panel.Children)
                {
                    if (item is Button)
                    {
                        Button Btn = (Button)item;
                        Btn.Width = genislik;

                        if (yukseklik != 0)
                        {
                            Btn.Height = yukseklik;
                        }
                        Btn.Width = genislik;
                        li++;
                        Canvas.SetLeft(Btn, Left + (5 * li));
                        Canvas.SetTop(Btn, Top + (5 * tele));
                        Btn.RenderTransform = new RotateTransform(0);

                        Left = Left + genislik;
                        // Wraps to a new row when the next button would not fit. With width 1000
                        // and 4 columns: after three buttons Left is 716.25, below 761.25, so no
                        // wrap; after the fourth it is 955, so the row wraps. The next row starts
                        // lower by this button's height.
                        if (frm.pnlMasaListesi.Width - genislik <= Left)
                        {
                            li = 0;
                            tele++;
                            Left = 0;
                            Top = Top + Btn.Height;
                        }

                        WrapPanel wwp = (WrapPanel)Btn.Content;

                        // Each child is cast to TextBlock, as IslemYap builds them, and widened so
                        // the centered text follows the new width.
                        foreach (var item2 in wwp.Children)
                        {
                            TextBlock txt = (TextBlock)item2;
                            txt.TextAlignment = TextAlignment.Center;
                            txt.Width = Btn.Width;
                        }
                    }
                }

            }
            catch (Exception ex)
            {


            }



        }

        /// <summary>
        /// Writes each button's position, size and angle to RestaurantMasalar, using the ID from
        /// its tag. It then saves MasaSutunSayisi as a parameter.
        /// </summary>
        public void LocationAndWidthKaydet()
        {
            try
            {
                double fxpos = 0;
                foreach (var item in panel.Children)
                {
                    if (item is Button)
                    {
                        Button Btn = (Button)item;
                        UIElement container = VisualTreeHelper.GetParent(Btn) as UIElement;
                        // Maps the button's origin into its parent. RenderTransform is included,
                        // so the stored point reflects any rotation.
                        Point relativeLocation = Btn.TransformToAncestor(container).Transform(new Point(0, 0));

                        fxpos = relativeLocation.X;
                        RotateTransform rotate = (Btn.RenderTransform as RotateTransform);

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Update RestaurantMasalar Set X = @X , Y = @Y, Yukseklik = @Yukseklik,Genislik = @Genislik, Rotate = @Rotate Where ID = @ID";
                        Sorgu.Parameters.AddWithValue("@X", relativeLocation.X);
                        Sorgu.Parameters.AddWithValue("@Y", relativeLocation.Y);
                        Sorgu.Parameters.AddWithValue("@Yukseklik", Btn.Height);
                        Sorgu.Parameters.AddWithValue("@Genislik", Btn.Width);
                        Sorgu.Parameters.AddWithValue("@Rotate", rotate.Angle);
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Btn.Tag.ToString().Split('|')[0]));
                        // EndExecuteNonQuery is called at once, which blocks until the update
                        // finishes.
                        IAsyncResult sonuc = Sorgu.BeginExecuteNonQuery();
                        Sorgu.EndExecuteNonQuery(sonuc);

                    }
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_ParametreKaydet";
                Sorgu.Parameters.AddWithValue("@ParametreAdi", "RestMasaSutunSayisi");
                Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
                Sorgu.Parameters.AddWithValue("@Deger", MasaSutunSayisi);
                Sorgu.ExecuteNonQuery();



                // The success dialog appears only when every update and the parameter save
                // completed. Any exception skips it.
                new MineTra.FrmTamam("İşlem Tamamlandı").ShowDialog();

            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Ends a design-mode drag: once MovingObject is cleared, MouseMove stops moving anything.
        /// </summary>
        private void PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!tasarimmodu) return;
            MovingObject = null;
            FirstPosition.Visibility = Visibility.Hidden;
            CurrentPosition.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Clamps the value into the scrollbar's Minimum..Maximum range before assigning it, so a
        /// long drag stops at the edge.
        /// </summary>
        private void setScrollValue(System.Windows.Forms.ScrollProperties scrollbar, int val)
        {

            if (val < scrollbar.Minimum) val = scrollbar.Minimum;
            if (val > scrollbar.Maximum) val = scrollbar.Maximum;
            scrollbar.Value = val;
        }

        /// <summary>
        /// In design mode, the dragged button's Left becomes the pointer position in its parent
        /// minus the grab offset, so the grabbed point stays under the cursor. FirstPosition stays
        /// at the drag's start position.
        /// </summary>
        private void MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                if (!tasarimmodu)
                {
                    System.Drawing.Point point = System.Windows.Forms.Control.MousePosition;
                    setScrollValue(frm.pnlMasaListesi.HorizontalScroll, clickX - Convert.ToInt32(point.X));
                    setScrollValue(frm.pnlMasaListesi.VerticalScroll, clickY - Convert.ToInt32(point.Y));
                }
                else
                {
                    if (MovingObject == null) return;

                    FirstPosition.Width = Convert.ToDouble((MovingObject as FrameworkElement).ActualWidth);
                    FirstPosition.Height = (MovingObject as FrameworkElement).ActualHeight;
                    FirstPosition.SetValue(Canvas.LeftProperty, this.FirstArrowXPos);
                    FirstPosition.SetValue(Canvas.TopProperty, this.FirstArrowYPos);

                    CurrentPosition.Width = (MovingObject as FrameworkElement).ActualWidth;
                    CurrentPosition.Height = (MovingObject as FrameworkElement).ActualHeight;


                    FirstPosition.Visibility = Visibility.Visible;
                    CurrentPosition.Visibility = Visibility.Visible;

                    (MovingObject as FrameworkElement).SetValue(Canvas.LeftProperty, e.GetPosition((MovingObject as FrameworkElement).Parent as FrameworkElement).X - FirstXPos);
                    (MovingObject as FrameworkElement).SetValue(Canvas.TopProperty, e.GetPosition((MovingObject as FrameworkElement).Parent as FrameworkElement).Y - FirstYPos);
                }
            }
        }

        private double FirstXPos;
        private double FirstYPos;
        private double FirstArrowXPos;
        private double FirstArrowYPos;
        private object MovingObject;
        private Rectangle FirstPosition;
        private Rectangle CurrentPosition;

        /// <summary>
        /// Records where the button was grabbed within itself and the button's starting position,
        /// then marks it as the object being moved.
        /// </summary>
        private void MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!tasarimmodu) return;
            FirstXPos = e.GetPosition(sender as Control).X;
            FirstYPos = e.GetPosition(sender as Control).Y;
            FirstArrowXPos = e.GetPosition((sender as Control).Parent as Control).X - FirstXPos;
            FirstArrowYPos = e.GetPosition((sender as Control).Parent as Control).Y - FirstYPos;
            MovingObject = sender;
        }
    }
}

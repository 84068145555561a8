/*
 * Lets the user keep the rows of SubeAktarimAyarlar, each holding a remote server's connection
 * details, a branch suffix and name, and a mapping company code. New rows come from the left-hand
 * text boxes, grid cell edits are written straight back with an UPDATE, and the Delete key removes
 * the focused row from both the table and the view. The password column is masked by a shared
 * RepositoryItemTextEdit until F2 checks an admin password against the server read from
 * KendiServerim at load time. Every query runs on the connection passed to the constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NordaZo
{
    public partial class SubeFaturaCekmeAyarlari : Form
    {
        /// <summary>
        /// Filled only in the Load handler; the F2 handler builds its connection string from it.
        /// </summary>
        private ServerBilgilerics srv_bilgileri;
        /// <summary>
        /// Masking editor for the ServerSifre column; removing it from the grid's repository shows
        /// passwords in plain text, and the F2 handler replaces it with a new instance to mask them
        /// again.
        /// </summary>
        RepositoryItemTextEdit txt_edit;
        MineTra.Genel.SirketBilgileri _Sirket;
        /// <summary>
        /// Must already be open when passed in: ExecuteReader and ExecuteNonQuery need an open
        /// connection, and no method here opens it.
        /// </summary>
        SqlConnection Baglanti;
        public string x;
        public SubeFaturaCekmeAyarlari(MineTra.Genel.SirketBilgileri _sirket, SqlConnection baglanti)
        {
            _Sirket = _sirket;
            Baglanti = baglanti;
            InitializeComponent();
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Spaces are stripped before comparing, so " AB C" matches a company code "ABC"; a row
            // must never map to the user's own company.
            if (InnerTrim(txtEslemeSirket.Text) != _Sirket.SirketKodu)
            {
                // Only IP, password, branch suffix, branch name and user name are required; server
                // name, port and mapping company may be empty, and the port is stored as text.
                if (srvIP.Text != "" && srvSifre.Text != "" && SubeEki.Text != "" && SubeAdi.Text != "" && srvKulAdi.Text != "")
                {
                    SqlCommand command = new SqlCommand();
                    command.Connection = Baglanti;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "insert into SubeAktarimAyarlar(ServerIP,ServerAdi,ServerSifre,SubeEki,SubeAdi,ServerKulAdi,ServerPort,EslemeSirket) values(@ServerIP,@ServerAdi,@ServerSifre,@SubeEki,@SubeAdi,@ServerKulAdi,@ServerPort,@EslemeSirket)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ServerIP", srvIP.Text);
                    command.Parameters.AddWithValue("@ServerAdi", srvAdi.Text);
                    command.Parameters.AddWithValue("@ServerSifre", srvSifre.Text);
                    command.Parameters.AddWithValue("@SubeEki", SubeEki.Text);
                    command.Parameters.AddWithValue("@SubeAdi", SubeAdi.Text);
                    command.Parameters.AddWithValue("@ServerKulAdi", srvKulAdi.Text);
                    command.Parameters.AddWithValue("@ServerPort", srvPort.Text);
                    command.Parameters.AddWithValue("@EslemeSirket", txtEslemeSirket.Text);
                    try
                    {
                        command.ExecuteNonQuery();
                        MessageBox.Show("Kayıt İşlemi Başarı İle Gerçekleişmiştir");
                        srvAdi.Text = string.Empty;
                        srvIP.Text = string.Empty;
                        srvKulAdi.Text = string.Empty;
                        srvPort.Text = string.Empty;
                        srvSifre.Text = string.Empty;
                        SubeEki.Text = string.Empty;
                        SubeAdi.Text = string.Empty;
                        txtEslemeSirket.Text = string.Empty;
                        // Puts the masking editor back on the password column before the grid is
                        // reloaded.
                        ServerSifre.ColumnEdit = txt_edit;
                        gridDoldur();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Hata Kayıt İşlemi Gerçekleştirilemedi" + Environment.NewLine + ex.ToString());
                    }
                }
                else
                {
                    MessageBox.Show("Lütfen Tüm Alanları Doldurunuz");
                }
            }
            else
            {
                MessageBox.Show("Eşleme Yapacağınız Şirket Kendi Şirketiniz İle Aynı Olmamalıdır." 
                                  + Environment.NewLine +  "Aktarım Yapacağınız Şirkete Özel Yönetimnden Yeni Bir Şirket Açınız");
            }
        }
        /// <summary>
        /// Hides the AyarID column but keeps it in the view, because the delete and update handlers
        /// read it from the focused row.
        /// </summary>
        private void SubeFaturaCekmeAyarlari_Load(object sender, EventArgs e)
        {
            gridView1.Columns["AyarID"].Visible = false;
            txt_edit = new RepositoryItemTextEdit();
            txt_edit.PasswordChar = '*';
            gridControl1.RepositoryItems.Add(txt_edit);
            ServerSifre.ColumnEdit = txt_edit;
            gridDoldur();
            srv_bilgileri = new ServerBilgilerics();
            SqlCommand c = new SqlCommand();
            c.Connection = Baglanti;
            c.Parameters.Clear();
            c.CommandType = CommandType.Text;
            c.CommandText = "select * from KendiServerim";
            SqlDataReader r = c.ExecuteReader();
            // Every row of KendiServerim overwrites the previous values, so the last row read
            // wins.
            while (r.Read())
            {
                srv_bilgileri._ServerAdi = r["ServerAdi"].ToString();
                srv_bilgileri._ServerIP = r["ServerIP"].ToString();
                srv_bilgileri._ServerKulAdi = r["ServerKulAdi"].ToString();
                srv_bilgileri._ServerSifre = r["ServerSifre"].ToString();
            }
            r.Close();
            // A field that is still null after the loop is shown as "xxx"; an empty or all-space
            // server name is then shown as "DEFAULT INSTANCE".
            if (srv_bilgileri._ServerAdi!=null)
            {
                txtServerAdi.Text = srv_bilgileri._ServerAdi;
            }
            else
            {
                txtServerAdi.Text = "xxx";
            }
            if (srv_bilgileri._ServerIP!=null)
            {
                txtSrvHost.Text = srv_bilgileri._ServerIP;
            }
            else
            {
                txtSrvHost.Text = "xxx";
            }
            if (srv_bilgileri._ServerKulAdi != null)
            {
                txtSrvKulAdi.Text = srv_bilgileri._ServerKulAdi;
            }
            else
            {
                txtSrvKulAdi.Text = "xxx";
            }
            if (srv_bilgileri._ServerSifre != null)
            {
                txtSrvSifre.Text = srv_bilgileri._ServerSifre;
            }
            else
            {
                txtSrvSifre.Text = "xxx";
            }
            if (InnerTrim(txtServerAdi.Text) ==string.Empty)
            {
                txtServerAdi.Text = "DEFAULT INSTANCE";
            }
            // These four boxes are read-only; they change only when the form is loaded again.
            txtSrvSifre.PasswordChar = '*';
            txtSrvSifre.ReadOnly = true;
            txtSrvKulAdi.ReadOnly = true;
            txtSrvHost.ReadOnly = true;
            txtServerAdi.ReadOnly = true;
        }
        /// <summary>
        /// Builds a new DataTable and BindingSource on every call, so the grid always shows the
        /// database contents and any column editor set just before takes effect.
        /// </summary>
        void gridDoldur()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM  SubeAktarimAyarlar", Baglanti);
            DataTable table = new DataTable();
            adapter.Fill(table);
            BindingSource sour = new BindingSource();
            sour.DataSource = table;
            gridControl1.DataSource = sour;
        }
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            // KeyData includes modifiers, so only a plain Delete matches; Shift+Delete does not.
            if (e.KeyData == Keys.Delete)
            {
                var result = MessageBox.Show("Bu Veriyi Silmek İstediğinize Eminmisiniz?", "Confirmation", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The ID is taken as display text and sent as a string parameter; the database
                    // row is deleted before the view row.
                    string secilenId = view.GetFocusedRowCellDisplayText("AyarID");
                    SqlCommand _command = new SqlCommand();
                    _command.Connection = Baglanti;
                    _command.CommandText = "DELETE FROM SubeAktarimAyarlar WHERE AyarID = @AyarID";
                    _command.Parameters.AddWithValue("@AyarID", secilenId);
                    _command.ExecuteNonQuery();
                    view.DeleteSelectedRows();
                    // Marks the key as handled so the grid does not act on it again.
                    e.Handled = true;
                }
            }
            if (e.KeyData ==Keys.F2)
            {
                frmSifreGoster _frm = new frmSifreGoster();
                // Assigning DialogResult to the two buttons makes them close the dialog:
                // sifreGoster gives OK and sifreGizle gives No. Closing the dialog any other way
                // also ends in the else branch, which masks passwords again.
                _frm.sifreGoster.DialogResult = DialogResult.OK;
                _frm.sifreGizle.DialogResult = DialogResult.No;
                _frm.StartPosition = FormStartPosition.CenterScreen;
                _frm.ShowDialog();
                if (_frm.DialogResult == DialogResult.OK)
                {
                    string kullaniciSifre = _frm.txtKulSifre.Text;
                    // The null coalescing keeps InnerTrim from being called on null, since Trim on
                    // a null string throws. With host "srv01" and instance "INST" the data source
                    // becomes "srv01\INST"; with an empty instance it is just "srv01".
                    string kaynakSrvAdi = InnerTrim(srv_bilgileri._ServerAdi ?? string.Empty);
                    string conStringKaynak = "Data Source="+InnerTrim(srv_bilgileri._ServerIP ?? string.Empty)+(kaynakSrvAdi == string.Empty ? "" : "\\" + kaynakSrvAdi) +
                        ";Initial Catalog= GALBELIX; User ID = "+InnerTrim(srv_bilgileri._ServerKulAdi ?? string.Empty)+";Password="+InnerTrim(srv_bilgileri._ServerSifre ?? string.Empty)+";";
                    SqlConnection baglantiKaynak = new SqlConnection(conStringKaynak);

                    SqlCommand kaynakCommand = new SqlCommand();
                    kaynakCommand.Connection = baglantiKaynak;
                    // Counts Kullanici rows whose user name is admin and whose password matches
                    // what was typed in the dialog.
                    kaynakCommand.CommandText = "select count(*) from Kullanici where KullaniciAdi = 'admin' and Parola = @Kullanici_Sifre ";
                    kaynakCommand.Parameters.AddWithValue("@Kullanici_Sifre", kullaniciSifre);
                    int say = 0;
                    try
                    {
                        baglantiKaynak.Open();
                        // If opening the connection or running the query fails, say stays 0, so
                        // the "no authority" message follows the connection error message.
                        say = Convert.ToInt32(kaynakCommand.ExecuteScalar());
                        baglantiKaynak.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Server Bağlantı Bilgileriniz Düzenleyiniz");
                    }
                    // Passwords are revealed only when exactly one row matches: the masking editor
                    // leaves the repository, the own-server box loses its mask, and the grid is
                    // reloaded.
                    if (say ==1)
                    {
                        gridControl1.RepositoryItems.Remove(txt_edit);
                        txtSrvSifre.PasswordChar = '\0';
                        gridDoldur();
                    }
                    else
                    {
                        MessageBox.Show("Bu İşlem İçin Yetkiniz Yok");
                    }
                }
                else
                {
                    // Creates a fresh masking editor, because the earlier one may already have
                    // been removed from the repository.
                    txtSrvSifre.PasswordChar = '*';
                    txt_edit = new RepositoryItemTextEdit();
                    txt_edit.PasswordChar = '*';
                    gridControl1.RepositoryItems.Add(txt_edit);
                    ServerSifre.ColumnEdit = txt_edit;
                    gridDoldur();
                }
            }
        }

        /// <summary>
        /// Runs after any cell edit and writes every column of the focused row back, matched on
        /// AyarID, so one change rewrites the whole database row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string secilenAyarID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AyarID"]).ToString();
            string secilenServerIP = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ServerIP"]).ToString();
            string secilenServerAdi = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ServerAdi"]).ToString();
            string secilenServerSifre = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ServerSifre"]).ToString();
            string secilenServerKulAdi = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ServerKulAdi"]).ToString();
            string secilenSubeEki = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["SubeEki"]).ToString();
            string secilenSubeAdi = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["SubeAdi"]).ToString();
            string secilenServerPort = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ServerPort"]).ToString();
            string secilenEsSirket = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["EslemeSirket"]).ToString();
            // When the mapping company equals the user's own code, the edited value stays in the
            // grid's table but is not written to the database.
            if (InnerTrim(secilenEsSirket)  !=_Sirket.SirketKodu)
            {
                SqlCommand command = new SqlCommand();
                command.Connection = Baglanti;
                command.CommandText = "update SubeAktarimAyarlar set ServerIP = @ServerIP,ServerAdi = @ServerAdi,ServerSifre = @ServerSifre,ServerKulAdi = @ServerKulAdi,SubeEki = @SubeEki,ServerPort = @ServerPort,SubeAdi = @SubeAdi,EslemeSirket = @EslemeSirket where AyarID = @ID ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@ServerIP", secilenServerIP);
                command.Parameters.AddWithValue("@ServerAdi", secilenServerAdi);
                command.Parameters.AddWithValue("@ServerSifre", secilenServerSifre);
                command.Parameters.AddWithValue("@ServerKulAdi", secilenServerKulAdi);
                command.Parameters.AddWithValue("@ServerPort", secilenServerPort);
                command.Parameters.AddWithValue("@SubeEki", secilenSubeEki);
                command.Parameters.AddWithValue("@SubeAdi", secilenSubeAdi);
                command.Parameters.AddWithValue("@EslemeSirket", secilenEsSirket);
                command.Parameters.AddWithValue("@ID", secilenAyarID);
                command.ExecuteNonQuery();
            }
            else
            {
                MessageBox.Show("Eşlenecek Şirket Sizin Şirket Kodu İle Aynı Olmamalıdır.");
            }

        }
        /// <summary>
        /// Removes every space, not only the outer ones: "  AB C " becomes "ABC". Tabs and other
        /// whitespace inside the text are kept, and a null input throws.
        /// </summary>
        public static string InnerTrim(string input)
        {
            return input.Trim().Replace(" ", string.Empty);
        }

        private void btnInitShw_Click(object sender, EventArgs e)
        {
            // Opens the form without waiting for it to close, so the read-only own-server boxes on
            // this form are not refreshed afterwards.
            FrmAktarimInitialize _frmAktarimInitialize = new FrmAktarimInitialize();
            _frmAktarimInitialize.Show();
        }
    }
}

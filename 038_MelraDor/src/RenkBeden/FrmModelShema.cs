/*
 * Lets the user enter or view per-size quantities for a model in a DevExpress grid, then turns
 * them into pairs of stock id and amount. The caller builds the form, sets islem and bakiye, and
 * calls ModelShemaCreate with the schema table before showing it. That method adds Seri and Toplam
 * columns, binds the table and keeps it in dt, which Load, the grid handlers and the button all
 * share. Columns whose names contain "Column" are read-only labels. Every other column except
 * Seri, Toplam and the "_Id" columns holds a quantity, paired with a hidden "<name>_Id" column
 * holding a size guid. In bakiye mode Load replaces quantities with stock balances; otherwise the
 * button fills list and closes the form.
 */
using DevExpress.XtraGrid.Columns;
using MineTra;
using MineTra.Genel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace MelraDor.RenkBeden
{
    /// <summary>
    /// Dialog form; the caller reads list after the form closes to get the chosen stock ids and
    /// amounts.
    /// </summary>
    public class FrmModelShema : Form
    {
        public bool ilk = true;
        /// <summary>
        /// Mode chosen by the caller before Load: EtiketYazdir gives whole-number entry (N0), Ekle
        /// two decimals (N2).
        /// </summary>
        public Islem islem = Islem.Ekle;
        /// <summary>
        /// When true, Load shows stock balances in place of quantities and hides the action button.
        /// </summary>
        public bool bakiye = false;
        /// <summary>
        /// Result of btnIslem_Click: one (StokID, amount) pair per nonzero quantity cell.
        /// </summary>
        public List<Tuple<int, decimal>> list = new List<Tuple<int, decimal>>();
        /// <summary>
        /// Shared command reused by every query here; each use clears its parameters and replaces
        /// its text, and its connection must be open when the queries run.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>
        /// Bound table set by ModelShemaCreate; Load, btnIslem_Click and CellValueChanged all
        /// iterate it.
        /// </summary>
        private DataTable dt;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl grModelShema;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModelShema;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsOpen;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsClose;
        private DevExpress.XtraEditors.SimpleButton btnIslem;
        private DevExpress.XtraLayout.LayoutControlItem btnYazdir;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the database objects and permissions; the grid stays empty until
        /// ModelShemaCreate is called.
        /// </summary>
        public FrmModelShema(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();

            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        private void FrmModelShema_Load(object sender, EventArgs e)
        {
            switch (islem)
            {
                case Islem.EtiketYazdir: btnIslem.Text = "Yazdır"; rpsOpen.Mask.EditMask = "N0"; break;
                case Islem.Ekle: btnIslem.Text = "Ekle"; rpsOpen.Mask.EditMask = "N2"; break;
                default:
                    break;
            }
            // Needs ModelShemaCreate to have run first, since the loop below walks dt.
            if (bakiye)
            {
                btnYazdir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // An empty schema binds no columns, so there is no Seri column to hide.
                if (gvModelShema.Columns["Seri"] != null) gvModelShema.Columns["Seri"].Visible = false;
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn item in dt.Columns)
                    {
                        // Keeps only quantity columns: it skips names containing Column, Seri or
                        // Toplam, and names ending in _Id.
                        if (!(item.ColumnName.IndexOf("Column") == -1 && item.ColumnName.IndexOf("Seri") == -1 && item.ColumnName.IndexOf("Toplam") == -1) || item.ColumnName.EndsWith("_Id")) continue;
                        // Each quantity column "X" is expected to have a companion "X_Id" holding
                        // the size guid used in the lookup.
                        string id = Convert.ToString(dr[item.ColumnName + "_Id"]);
                        // Empty cells are sizes the model lacks, so they stay empty and no query
                        // runs for them.
                        if (Convert.ToString(dr[item.ColumnName]).Length > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "Select TOP(1) ISNULL((select dbo.StokBakiye(S.StokID)),0) Bakiye from Stoklar S(NOLOCK) where S.Boyut_Guid = @Boyut_Id";
                            Sorgu.Parameters.AddWithValue("@Boyut_Id", id);
                            // The balance is written back as text, so the cell shows the balance
                            // instead of an entered amount.
                            decimal value = Convert.ToDecimal(Sorgu.ExecuteScalar());
                            dr[item.ColumnName] = value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes the passed table in place, because data and dt refer to the same object.
        /// </summary>
        public void ModelShemaCreate(DataTable dt)
        {
            DataTable data = dt;
            // With no rows nothing is bound, and Seri and Toplam are not added; dt still holds the
            // table, so the handlers find no rows.
            if (data.Rows.Count == 0) { this.dt = data; return; }
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn item = dt.Columns[i];
                // Indexing by i stays valid, since ChangeColumnDataType puts the replacement
                // column back at the same ordinal.
                if (item.DataType == typeof(bool)) ChangeColumnDataType(dt, item.ColumnName, typeof(string));
            }
            data.Columns.Add("Seri", typeof(decimal));
            data.Columns["Seri"].SetOrdinal(0);
            data.Columns["Seri"].DefaultValue = 0;
            data.Columns.Add("Toplam", typeof(decimal));
            // Binding creates the grid columns in table order, so the grid column indexes below
            // match the DataColumn ordinals.
            grModelShema.DataSource = data;
            int sortIndex = -1;
            for (int i = 0; i < data.Columns.Count; i++)
            {
                DataColumn item = data.Columns[i];
                // Non-label columns get a footer sum formatted to three decimals.
                if (item.ColumnName.IndexOf("Column") == -1)
                {
                    gvModelShema.Columns[item.ColumnName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvModelShema.Columns[item.ColumnName].SummaryItem.FieldName = item.ColumnName;
                    gvModelShema.Columns[item.ColumnName].SummaryItem.DisplayFormat = "{0:n3}";
                }
                else
                {
                    gvModelShema.Columns[item.Ordinal].OptionsColumn.AllowEdit = false;
                    // Label columns become sort keys in the order they appear; for example, the
                    // first two label columns get SortIndex 0 and 1.
                    gvModelShema.Columns[i].SortIndex = ++sortIndex;
                }
            }
            foreach (GridColumn item in gvModelShema.Columns)
            {
                if (item.FieldName.EndsWith("_Id"))
                {
                    item.Visible = false;
                }
            }
            this.dt = data;
        }

        /// <summary>
        /// Swaps a column for one of newtype by copying each row into a temporary column, dropping
        /// the original and renaming the copy into its place. Returns false if the column is
        /// missing or the swap throws.
        /// </summary>
        public static bool ChangeColumnDataType(DataTable table, string columnname, Type newtype)
        {
            if (!table.Columns.Contains(columnname)) return false;
            DataColumn column = table.Columns[columnname];
            if (column.DataType == newtype) return true;
            try
            {
                DataColumn newcolumn = new DataColumn("temporary", newtype);
                table.Columns.Add(newcolumn);
                foreach (DataRow row in table.Rows)
                {
                    try
                    {
                        row["temporary"] = Convert.ChangeType(row[columnname], newtype);
                        // For a bool column turned into string: a False cell becomes DBNull, shown
                        // empty and read-only in the grid, and a True cell becomes "0", an
                        // editable zero. If ChangeType throws, the catch skips these lines and the
                        // cell stays DBNull.
                        if (Convert.ToString(row[columnname]) == "False")
                        {
                            row["temporary"] = DBNull.Value;
                        }
                        else
                        {
                            row["temporary"] = 0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                int ordinal = table.Columns[columnname].Ordinal;
                table.Columns.Remove(columnname);
                newcolumn.ColumnName = columnname;
                newcolumn.Caption = columnname;
                // Restoring the ordinal keeps the column positions that callers index by.
                newcolumn.SetOrdinal(ordinal);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void gvModelShema_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string deger = Convert.ToString(e.Value);
            // Cell values may take the form "text|r;g;b"; only the part before the pipe is
            // displayed, so "A|10;20;30" shows "A".
            if (deger.IndexOf("|") != -1)
            {
                string[] parcala = deger.Split('|');
                e.DisplayText = parcala[0];
            }
        }

        private void gvModelShema_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string val = Convert.ToString(gv.GetRowCellValue(e.RowHandle, e.Column));
            // Label columns keep their default editor. Seri is always editable, and an empty
            // quantity cell gets the read-only rpsClose.
            if (e.Column.FieldName.IndexOf("Column") == -1)
            {
                if (e.Column.FieldName != "Seri")
                {
                    if (val == "") e.RepositoryItem = rpsClose;
                    else e.RepositoryItem = rpsOpen;
                }
                else
                {
                    e.RepositoryItem = rpsOpen;
                }
            }
        }

        private void gvModelShema_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are not data rows, so they get no styling.
            if (e.RowHandle > -1)
            {
                string val = Convert.ToString(e.CellValue);
                if (val.IndexOf("|") != -1)
                {
                    string[] parcala = val.Split('|');
                    string[] colors = parcala[1].Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    // The part after the pipe must hold at least three integers separated by ';',
                    // used as red, green and blue; "A|10;20;30" gives RGB(10,20,30).
                    e.Appearance.BackColor = Color.FromArgb(int.Parse(colors[0]), int.Parse(colors[1]), int.Parse(colors[2]));
                    e.Appearance.ForeColor = Color.White;
                }
                if (e.Column.FieldName != "Seri")
                {
                    // Empty cells, the sizes the model lacks, are greyed; this runs after the pipe
                    // colouring and so overrides it.
                    if (val == "")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#bdc3c7");
                        e.Appearance.ForeColor = ColorTranslator.FromHtml("#ecf0f1");
                    }
                }
            }
        }

        private void btnIslem_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < dt.Rows.Count; a++)
            {
                DataRow item = dt.Rows[a];
                string renkBirlesim = "";
                string kalip = Convert.ToString(Tag);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DataColumn column = dt.Columns[i];
                    if (column.ColumnName.IndexOf("Column") == -1) continue;
                    renkBirlesim += item[column.ColumnName].ToString().Split('|')[0] + " ";
                }
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DataColumn column = dt.Columns[i];
                    if (!(column.ColumnName.IndexOf("Column") == -1 && column.ColumnName.IndexOf("Seri") == -1 && column.ColumnName.IndexOf("Toplam") == -1) || column.ColumnName.EndsWith("_Id")) continue;
                    // Empty cells count as 0, and zero amounts add nothing to list.
                    if (((Convert.ToString(item[column.ColumnName]) == "") ? 0 : Convert.ToDecimal(item[column.ColumnName])) == 0) continue;
                    decimal miktar = Convert.ToDecimal(item[column.ColumnName]);
                    string boyut = Convert.ToString(item[column.ColumnName + "_Id"]);
                    Sorgu.Parameters.Clear();
                    // Only stock rows with Silindi = 0 and Durumu = 1 match. With no match
                    // ExecuteScalar returns null, and Convert.ToInt32 turns that into 0.
                    Sorgu.CommandText = "select S.StokID from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Durumu = 1 and S.Boyut_Guid = @Boyut_Id";
                    Sorgu.Parameters.AddWithValue("@Boyut_Id", boyut);
                    Sorgu.CommandType = CommandType.Text;
                    list.Add(new Tuple<int, decimal>(Convert.ToInt32(Sorgu.ExecuteScalar()), miktar));
                }
            }
            Close();
        }

        private void gvModelShema_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Editing Seri copies its value into every non-empty quantity cell of the row. With
            // Seri set to 5 and cells "0", "" and "0", the two "0" cells become 5 and the empty
            // one stays empty.
            if (e.Column.FieldName == "Seri")
            {
                decimal miktar = Convert.ToDecimal(gvModelShema.GetRowCellValue(e.RowHandle, "Seri"));
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvModelShema.Columns)
                {
                    if (!(item.FieldName.IndexOf("Column") == -1 && item.FieldName.IndexOf("Toplam") == -1 && item.FieldName.IndexOf("Seri") == -1) || item.FieldName.EndsWith("_Id")) continue;
                    if (Convert.ToString(gvModelShema.GetRowCellValue(e.RowHandle, item.FieldName)).Length > 0)
                    {
                        gvModelShema.SetRowCellValue(e.RowHandle, item.FieldName, miktar);
                    }
                }
            }
            // Recomputes Toplam for every row after any edit. Toplam is left out of its own sum,
            // so the value from the example is 5 + 5 = 10.
            foreach (DataRow item in dt.Rows)
            {
                decimal toplam = 0;
                foreach (GridColumn column in gvModelShema.Columns)
                {
                    if (!(column.FieldName.IndexOf("Column") == -1 && column.FieldName.IndexOf("Toplam") == -1 && column.FieldName.IndexOf("Seri") == -1) || column.FieldName.EndsWith("_Id")) continue;
                    toplam += (Convert.ToString(item[column.FieldName]) == "") ? 0 : Convert.ToDecimal(item[column.FieldName]);
                }
                item["Toplam"] = toplam;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base.Dispose releases the
            // controls.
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnIslem = new DevExpress.XtraEditors.SimpleButton();
            this.grModelShema = new DevExpress.XtraGrid.GridControl();
            this.gvModelShema = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rpsOpen = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsClose = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnYazdir = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grModelShema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModelShema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYazdir)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnIslem);
            this.layoutControl1.Controls.Add(this.grModelShema);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(309, 177, 798, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(896, 453);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnIslem
            // 
            this.btnIslem.Location = new System.Drawing.Point(12, 401);
            this.btnIslem.MinimumSize = new System.Drawing.Size(0, 40);
            this.btnIslem.Name = "btnIslem";
            this.btnIslem.Size = new System.Drawing.Size(872, 40);
            this.btnIslem.StyleController = this.layoutControl1;
            this.btnIslem.TabIndex = 5;
            this.btnIslem.Text = "Yazdır";
            this.btnIslem.Click += new System.EventHandler(this.btnIslem_Click);
            // 
            // grModelShema
            // 
            this.grModelShema.Location = new System.Drawing.Point(12, 12);
            this.grModelShema.MainView = this.gvModelShema;
            this.grModelShema.Name = "grModelShema";
            this.grModelShema.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsOpen,
            this.rpsClose});
            this.grModelShema.Size = new System.Drawing.Size(872, 385);
            this.grModelShema.TabIndex = 4;
            this.grModelShema.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModelShema});
            // 
            // gvModelShema
            // 
            this.gvModelShema.GridControl = this.grModelShema;
            this.gvModelShema.Name = "gvModelShema";
            this.gvModelShema.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvModelShema.OptionsView.ColumnAutoWidth = false;
            this.gvModelShema.OptionsView.ShowFooter = true;
            this.gvModelShema.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvModelShema.OptionsView.ShowGroupPanel = false;
            this.gvModelShema.OptionsView.ShowViewCaption = true;
            this.gvModelShema.ViewCaption = "Model Şeması";
            this.gvModelShema.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvModelShema_RowCellStyle);
            this.gvModelShema.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvModelShema_CustomRowCellEdit);
            this.gvModelShema.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvModelShema_CellValueChanged);
            this.gvModelShema.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvModelShema_CustomColumnDisplayText);
            // 
            // rpsOpen
            // 
            this.rpsOpen.AutoHeight = false;
            this.rpsOpen.Mask.EditMask = "N0";
            this.rpsOpen.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsOpen.Mask.UseMaskAsDisplayFormat = true;
            this.rpsOpen.Name = "rpsOpen";
            this.rpsOpen.NullText = "0";
            // 
            // rpsClose
            // 
            this.rpsClose.AutoHeight = false;
            this.rpsClose.Mask.EditMask = "N0";
            this.rpsClose.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsClose.Mask.UseMaskAsDisplayFormat = true;
            this.rpsClose.Name = "rpsClose";
            this.rpsClose.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.btnYazdir});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(896, 453);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grModelShema;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(876, 389);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnYazdir
            // 
            this.btnYazdir.Control = this.btnIslem;
            this.btnYazdir.Location = new System.Drawing.Point(0, 389);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(876, 44);
            this.btnYazdir.TextSize = new System.Drawing.Size(0, 0);
            this.btnYazdir.TextVisible = false;
            // 
            // FrmModelShema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 453);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmModelShema";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Model Şeması";
            this.Load += new System.EventHandler(this.FrmModelShema_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grModelShema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModelShema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYazdir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

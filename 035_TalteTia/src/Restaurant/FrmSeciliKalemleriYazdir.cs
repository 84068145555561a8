/*
 * Shows the given table in a checkbox-selection grid; Yazdir collects the ID of each checked row
 * into kisit and sets Bilgi, while the cancel button closes without changing either.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TalteTia.Restaurant
{
    public partial class FrmSeciliKalemleriYazdir : Form
    {      
       private DataTable _dt;
       public bool Bilgi = false;
       public String kisit = "";

        public FrmSeciliKalemleriYazdir(DataTable dt)
        {
            _dt = dt;
            InitializeComponent();
        }

        private void FrmSeciliKalemleriYazdir_Load(object sender, EventArgs e)
        {            
            grAdisyonOzet.DataSource = _dt;
          
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvAdisyonOzet.RowCount; i++)
            {
                if (gvAdisyonOzet.IsRowSelected(i) == true)
                {
                    kisit = kisit + gvAdisyonOzet.GetRowCellValue(i, "ID") +",";
                    Bilgi = true;
                }
            }
            // The trailing -1 is always appended, so rows with IDs 4 and 7 give "4,7,-1", and no
            // checked rows give "-1".
            kisit = kisit + "-1";

            Close();
        }
    }
}

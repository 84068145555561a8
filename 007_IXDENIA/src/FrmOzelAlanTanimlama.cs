namespace IXDENIA
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmOzelAlanTanimlama : DevExpress.XtraEditors.XtraForm
    {
        public FrmOzelAlanTanimlama()
        {
            Name = "FrmOzelAlanTanimlama";
            Text = "Özel Alan Tanımlama";
        }
    }
}

namespace AlleTo.Restaurant
{
    partial class FrmRestSatisRaporlari
    {
    }
}

namespace IISForm.Modal
{
    /// <summary>
    /// The day-report period posted to getirfaturaGunSonu; the texts are read with Convert.ToDateTime.
    /// </summary>
    public class GunRaporuDonemModal
    {
        public string baslangicTarih { get; set; }
        public string bitisTarih { get; set; }
    }
}

#region using directives


#endregion

namespace GaldaRio
{
    /// <summary>
    /// Selects whether the bank list screen opens with accounts or their transactions.
    /// </summary>
    public enum BankaListesiAcilisTipi
    {
        BankaListesi  ,
        BankaHareketListesi
    }
}

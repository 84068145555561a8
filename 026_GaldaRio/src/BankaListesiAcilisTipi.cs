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
        BankaHareketListesi,
        // 007 opens the bank movement report with this member, which the first commit lacks.
        Aktarim
    }
}

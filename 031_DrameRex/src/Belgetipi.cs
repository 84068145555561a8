namespace DrameRex
{
    /// <summary>The kind of source document FrmFaturaAktarim lists for transfer.</summary>
    public enum Belgetipi
    {
        Fatura,
        TalepTeklif,
        Siparis
    }
}

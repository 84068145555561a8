namespace DrameRex
{
    /// <summary>Posts a stock search for the typed text to the form's message queue.</summary>
    public delegate void StokYukleDelegate(string deger);
}

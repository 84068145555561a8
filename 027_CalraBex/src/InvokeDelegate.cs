namespace CalraBex
{
    /// <summary>Absent from the first commit: the parameterless method FrmCariListe queues with BeginInvoke.</summary>
    public delegate void InvokeDelegate();
}

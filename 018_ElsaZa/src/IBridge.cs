using Hugin.POS.CompactPrinter.FP300;

namespace ElsaZa
{
    /// <summary>
    /// What the register commands need from the program that hosts them: the printer they are sent to,
    /// the link it is reached through, and the log their results are written to.
    /// </summary>
    public interface IBridge
    {
        ICompactPrinter Printer { get; }
        IConnection Connection { get; set; }
        void Log(string log);
    }
}

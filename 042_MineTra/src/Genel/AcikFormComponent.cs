/*
 * Holds a form's name and title, and shows the title when turned into text.
 */
namespace MineTra.Genel
{
    public class AcikFormComponent
    {
        public string FormAdi { get; set; }
        public string FormBasligi { get; set; }
        public override string ToString()
        {
            return FormBasligi.ToString();
        }
    }
}

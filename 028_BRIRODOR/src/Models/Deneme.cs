/*
 * Pairs an integer FaturaID with a string FaturaNo and carries no table, key or validation
 * attributes.
 */
namespace BRIRODOR.Models
{
    public partial class Deneme
    {
        public int FaturaID { get; set; }
        public string FaturaNo { get; set; }
    }
}

using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// The natural person behind a party with a TCKN; a blank middle name is left out.
    /// </summary>
    public class Person
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }

        public PersonType PersonType
        {
            get
            {
                return new PersonType()
                {
                    FirstName = new FirstNameType() { Value = FirstName },
                    FamilyName = new FamilyNameType() { Value = FamilyName },
                    MiddleName = string.IsNullOrWhiteSpace(MiddleName) ? null : new MiddleNameType() { Value = MiddleName }
                };
            }
        }
    }
}

using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// A sender or receiver. The organisation constructor identifies it by VKN and its name; the
    /// person constructor by TCKN and the person's names (pers). Partyy builds the UBL party from
    /// the values held at the time it is read.
    /// </summary>
    public class Party
    {
        public string TaxNumber { get; set; }
        public string Name { get; set; }
        public string TaxOffice { get; set; }
        public Person pers { get; set; }

        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }
        public Adress Adress { get; set; } = new Adress();

        /// <summary>
        /// Organisation, identified by its VKN.
        /// </summary>
        public Party(string taxNumber, string name, string country, string city, string subCity, string taxOffice)
        {
            TaxNumber = taxNumber;
            Name = name;
            TaxOffice = taxOffice;
            Adress.CountryName = country;
            Adress.City = city;
            Adress.SubCity = subCity;
        }

        /// <summary>
        /// Natural person, identified by a TCKN.
        /// </summary>
        public Party(string taxNumber, string firstName, string lastName, string country, string city, string subCity, string taxOffice)
            : this(taxNumber, null, country, city, subCity, taxOffice)
        {
            pers = new Person { FirstName = firstName, FamilyName = lastName };
        }

        /// <summary>
        /// Blank e-mail, phone, fax, web site and address parts are left out; city, district of
        /// the city and country are always written.
        /// </summary>
        public PartyType Partyy
        {
            get
            {
                return new PartyType()
                {
                    WebsiteURI = string.IsNullOrWhiteSpace(Website) ? null : new WebsiteURIType() { Value = Website },
                    PartyIdentification = new PartyIdentificationType[]
                    {
                        new PartyIdentificationType()
                        {
                            ID = new IDType() { schemeID = pers == null ? "VKN" : "TCKN", Value = TaxNumber }
                        }
                    },
                    PartyName = pers == null ? new PartyNameType() { Name = new NameType1() { Value = Name } } : null,
                    PostalAddress = new AddressType()
                    {
                        Room = string.IsNullOrWhiteSpace(Adress.InDoorNumber) ? null : new RoomType() { Value = Adress.InDoorNumber },
                        StreetName = string.IsNullOrWhiteSpace(Adress.StreetName) ? null : new StreetNameType() { Value = Adress.StreetName },
                        BuildingNumber = string.IsNullOrWhiteSpace(Adress.OutDoorNumber) ? null : new BuildingNumberType() { Value = Adress.OutDoorNumber },
                        CitySubdivisionName = new CitySubdivisionNameType() { Value = Adress.SubCity },
                        CityName = new CityNameType() { Value = Adress.City },
                        PostalZone = string.IsNullOrWhiteSpace(Adress.PostalZone) ? null : new PostalZoneType() { Value = Adress.PostalZone },
                        District = string.IsNullOrWhiteSpace(Adress.District) ? null : new DistrictType() { Value = Adress.District },
                        Country = new CountryType() { Name = new NameType1() { Value = Adress.CountryName } }
                    },
                    PartyTaxScheme = new PartyTaxSchemeType()
                    {
                        TaxScheme = new TaxSchemeType() { Name = new NameType1() { Value = TaxOffice } }
                    },
                    Contact = new ContactType()
                    {
                        Telephone = string.IsNullOrWhiteSpace(Phone) ? null : new TelephoneType() { Value = Phone },
                        Telefax = string.IsNullOrWhiteSpace(Fax) ? null : new TelefaxType() { Value = Fax },
                        ElectronicMail = string.IsNullOrWhiteSpace(Email) ? null : new ElectronicMailType() { Value = Email }
                    },
                    Person = pers != null ? pers.PersonType : null
                };
            }
        }
    }
}

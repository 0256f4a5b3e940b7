// Stand-in for the MixERP.Net.VCards library, which no registry here serves: written from how
// src/ calls it, with only the members that src/ uses.
using MixERP.Net.VCards.Types;

namespace MixERP.Net.VCards.Models
{
    /// <summary>
    /// A postal address, written as ADR.
    /// </summary>
    public class Address
    {
        public string ExtendedAddress { get; set; }
        public string Street { get; set; }
        public string Locality { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }

    /// <summary>
    /// An email address, written as EMAIL with its type.
    /// </summary>
    public class Email
    {
        public string EmailAddress { get; set; }
        public EmailType Type { get; set; }
    }

    /// <summary>
    /// A telephone number, written as TEL with its type.
    /// </summary>
    public class Telephone
    {
        public string Number { get; set; }
        public TelephoneType Type { get; set; }
    }

    /// <summary>
    /// An instant messaging address; src/ only ever gives an empty list of them.
    /// </summary>
    public class Impp
    {
    }

    /// <summary>
    /// A spoken language; src/ only ever gives an empty list of them.
    /// </summary>
    public class Language
    {
    }

    /// <summary>
    /// A related person by name, written as RELATED with its type.
    /// </summary>
    public class Relation
    {
        public string Name { get; set; }
        public RelationType Type { get; set; }
    }
}

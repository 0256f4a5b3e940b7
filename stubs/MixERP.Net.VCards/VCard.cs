// Stand-in for the MixERP.Net.VCards library, which no registry here serves: written from how
// src/ calls it, with only the members that src/ uses.
using System;
using System.Collections.Generic;
using MixERP.Net.VCards.Models;
using MixERP.Net.VCards.Types;

namespace MixERP.Net.VCards
{
    /// <summary>
    /// The vCard versions a card can be written in.
    /// </summary>
    public enum VCardVersion
    {
        V2_1,
        V3_0,
        V4_0
    }

    /// <summary>
    /// One contact. VCardSerializer writes it as vCard text in its Version.
    /// </summary>
    public class VCard
    {
        public VCardVersion Version { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string FormattedName { get; set; }
        public string NickName { get; set; }
        public string Title { get; set; }
        public string Role { get; set; }
        public string Organization { get; set; }
        public string OrganizationalUnit { get; set; }
        public Gender Gender { get; set; }
        public DateTime BirthDay { get; set; }
        public DateTime Anniversary { get; set; }
        public Uri Url { get; set; }
        public IEnumerable<Address> Addresses { get; set; }
        public DeliveryAddress DeliveryAddress { get; set; }
        public IEnumerable<Email> Emails { get; set; }
        public IEnumerable<Telephone> Telephones { get; set; }
        public IEnumerable<Uri> CalendarAddresses { get; set; }
        public IEnumerable<Uri> CalendarUserAddresses { get; set; }
        public IEnumerable<Impp> Impps { get; set; }
        public IEnumerable<Language> Languages { get; set; }
        public IEnumerable<Relation> Relations { get; set; }
    }
}

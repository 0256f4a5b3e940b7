// Stand-in for the MixERP.Net.VCards library, which no registry here serves: written from how
// src/ calls it, with only the members that src/ uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MixERP.Net.VCards.Types;

namespace MixERP.Net.VCards.Serializer
{
    /// <summary>
    /// Writes one card as vCard text in the card's version, lines ending in CRLF. N and FN are
    /// always written; every other property only when it has a value.
    /// </summary>
    public static class VCardSerializer
    {
        public static string Serialize(VCard card)
        {
            VCardVersion version = card.Version;
            StringBuilder text = new StringBuilder();

            Line(text, "BEGIN", "VCARD");
            Line(text, "VERSION", version == VCardVersion.V2_1 ? "2.1" : version == VCardVersion.V3_0 ? "3.0" : "4.0");
            text.Append("N:" + string.Join(";", Escape(card.LastName), Escape(card.FirstName), Escape(card.MiddleName), "", "") + "\r\n");
            text.Append("FN:" + Escape(card.FormattedName) + "\r\n");
            Line(text, "NICKNAME", Escape(card.NickName));
            Line(text, "TITLE", Escape(card.Title));
            Line(text, "ROLE", Escape(card.Role));
            if (!string.IsNullOrEmpty(card.Organization) || !string.IsNullOrEmpty(card.OrganizationalUnit))
            {
                Line(text, "ORG", Escape(card.Organization) + ";" + Escape(card.OrganizationalUnit));
            }

            string dateFormat = version == VCardVersion.V4_0 ? "yyyyMMdd" : "yyyy-MM-dd";
            if (card.BirthDay != DateTime.MinValue)
            {
                Line(text, "BDAY", card.BirthDay.ToString(dateFormat));
            }
            if (card.Anniversary != DateTime.MinValue)
            {
                Line(text, version == VCardVersion.V4_0 ? "ANNIVERSARY" : "X-ANNIVERSARY", card.Anniversary.ToString(dateFormat));
            }
            if (version == VCardVersion.V4_0 && card.Gender != Gender.Unknown)
            {
                Line(text, "GENDER", card.Gender.ToString().Substring(0, 1));
            }

            foreach (var telephone in card.Telephones ?? Enumerable.Empty<Models.Telephone>())
            {
                Line(text, "TEL" + Types(telephone.Type, version), Escape(telephone.Number));
            }
            foreach (var email in card.Emails ?? Enumerable.Empty<Models.Email>())
            {
                Line(text, "EMAIL" + Types(email.Type, version), Escape(email.EmailAddress));
            }
            foreach (var address in card.Addresses ?? Enumerable.Empty<Models.Address>())
            {
                string[] parts = { Escape(address.ExtendedAddress), Escape(address.Street), Escape(address.Locality),
                    Escape(address.Region), Escape(address.PostalCode), Escape(address.Country) };
                if (parts.Any(part => part.Length > 0))
                {
                    Line(text, "ADR", ";" + string.Join(";", parts));
                }
            }

            // The URL's colons are escaped as "\:".
            if (card.Url != null)
            {
                Line(text, "URL", card.Url.ToString().Replace(":", "\\:"));
            }
            foreach (Uri uri in card.CalendarAddresses ?? Enumerable.Empty<Uri>())
            {
                Line(text, "CALURI", uri.ToString());
            }
            foreach (Uri uri in card.CalendarUserAddresses ?? Enumerable.Empty<Uri>())
            {
                Line(text, "CALADRURI", uri.ToString());
            }

            // RELATED is vCard 4.0's; earlier versions get X-RELATED.
            foreach (var relation in card.Relations ?? Enumerable.Empty<Models.Relation>())
            {
                Line(text, (version == VCardVersion.V4_0 ? "RELATED" : "X-RELATED") + Types(relation.Type, version) + ";VALUE=text",
                    Escape(relation.Name));
            }

            Line(text, "END", "VCARD");
            return text.ToString();
        }

        private static void Line(StringBuilder text, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                text.Append(name + ":" + value + "\r\n");
            }
        }

        private static string Escape(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;")
                .Replace("\r\n", "\\n").Replace("\n", "\\n");
        }

        /// <summary>
        /// Each flag set in the type, as "TEL;WORK" in 2.1, "TEL;TYPE=WORK" in 3.0 and
        /// "TEL;TYPE=work" in 4.0.
        /// </summary>
        private static string Types(Enum type, VCardVersion version)
        {
            List<string> names = new List<string>();
            foreach (Enum flag in Enum.GetValues(type.GetType()))
            {
                long bit = Convert.ToInt64(flag);
                if (bit != 0 && (bit & (bit - 1)) == 0 && type.HasFlag(flag))
                {
                    names.Add(version == VCardVersion.V4_0 ? flag.ToString().ToLowerInvariant() : flag.ToString().ToUpperInvariant());
                }
            }

            if (names.Count == 0)
            {
                return string.Empty;
            }
            return version == VCardVersion.V2_1 ? ";" + string.Join(";", names) : ";TYPE=" + string.Join(",", names);
        }
    }

    /// <summary>
    /// Writes the cards one after another.
    /// </summary>
    public static class VCardCollectionSerializer
    {
        public static string Serialize(IEnumerable<VCard> cards)
        {
            return string.Concat(cards.Select(VCardSerializer.Serialize));
        }
    }
}

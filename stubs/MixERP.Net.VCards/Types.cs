// Stand-in for the MixERP.Net.VCards library, which no registry here serves: written from how
// src/ calls it, with only the members that src/ uses.
using System;

namespace MixERP.Net.VCards.Types
{
    /// <summary>
    /// The contact's gender, written in vCard 4.0 as GENDER with the name's first letter
    /// (M, F, O, N); Unknown is left out.
    /// </summary>
    public enum Gender
    {
        Unknown,
        Male,
        Female,
        Other,
        None
    }

    /// <summary>
    /// The types an email address carries.
    /// </summary>
    [Flags]
    public enum EmailType
    {
        Work = 1,
        Internet = 2,
        WorkInternet = Work | Internet
    }

    /// <summary>
    /// The types a telephone number carries; none by default.
    /// </summary>
    [Flags]
    public enum TelephoneType
    {
        Work = 1,
        Fax = 2
    }

    /// <summary>
    /// How a related person is related to the contact.
    /// </summary>
    [Flags]
    public enum RelationType
    {
        Child = 1
    }

    /// <summary>
    /// A delivery label; src/ only ever gives an empty one.
    /// </summary>
    public class DeliveryAddress
    {
    }
}

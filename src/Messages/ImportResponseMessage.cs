/*
 * Response carrying an optional Ref and a Wijzigingslijst of nested Wijziging records, each
 * pairing a Wijzigingsactie with string fields that all default to empty rather than null. Neither
 * top-level property is set by a constructor, so both stay null until assigned.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class ImportResponseMessage : ResponseMessage
    {
        /// <summary>
        /// As a record, two Wijziging instances compare equal when all seven properties match, so
        /// duplicate entries can be found by value.
        /// </summary>
        public record Wijziging
        {
            public string ObjectType { get; set; } = string.Empty;
            public string ObjectRef { get; set; } = string.Empty;
            public string ParentObjectRef { get; set; } = string.Empty;
            /// <summary>
            /// Left unset, Actie is 0, which is Toevoegen.
            /// </summary>
            public Wijzigingsactie Actie { get; set; }
            public string Eigenschap { get; set; } = string.Empty;
            public string OudeWaarde { get; set; } = string.Empty;
            public string NieuweWaarde { get; set; } = string.Empty;
        }

        /// <summary>
        /// The explicit numbers keep each member's value fixed even if members are reordered; 3 to
        /// 9 and 11 are not named members.
        /// </summary>
        public enum Wijzigingsactie
        {
            Toevoegen = 0,
            Wijzigen = 1,
            Verwijderen = 2,
            Koppelen = 10,
            Ontkoppelen = 12
        }

        public string? Ref { get; set; }
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1028 // collectienaam mag niet mbv. plural worden gevormd
        public ICollection<Wijziging>? Wijzigingslijst { get; set; }
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore CA1028 // collectienaam mag niet mbv. plural worden gevormd
    }
}

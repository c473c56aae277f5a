/*
 * Plain data holder with pricing amounts, included counts, id lists and an availability window. It
 * has no behavior and no Reset, only defaults set at construction.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class AbonnementDto
    {
        public int Id { get; set; } = 0;

        public string Naam { get; set; }= string.Empty;

        public ICollection<int> ToepassingsgebiedIds { get; set; } = new List<int>();

        public int AantalToepassingsgebiedenInclusief { get; set; } = 0;

        /// <summary>
        /// Defaults to 2, while the other counts and amounts start at zero.
        /// </summary>
        public int AantalGebruikersInclusief { get; set; } = 2;

        public decimal Tarief { get; set; } = 0.0M;

        public Periode TariefPeriode { get; set; } = Periode.EENMALIG;

        public decimal TariefExtraToepassingsgebied { get; set; } = 0.0M;

        public decimal TariefExtraGebruiker { get; set; } = 0.0M;

        /// <summary>
        /// Holds 21 as a percentage number, not as a 0.21 fraction.
        /// </summary>
        public decimal BtwPercentage { get; set; } = 21.0M;

        /// <summary>
        /// Evaluated per instance, so each new object gets the UTC time of its own construction.
        /// AangebodenTot stays null until set.
        /// </summary>
        public DateTime? AangebodenVanaf { get; set; } = DateTime.UtcNow;
        
        public DateTime? AangebodenTot { get; set; } = null;

        public ICollection<int> UseCaseIds { get; set; } = new List<int>();
    }
}

/*
 * Holds the scope and period of a contract. The constructor fills in both dates, and every other
 * property keeps its initializer.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class ContractDto
    {
        public ContractDto()
        {
            Ingangsdatum = DateTime.UtcNow;
            // Ends one day before the same calendar day a year later, so the period covers one
            // year counting both ends. Both values carry the time of day of construction.
            Einddatum = Ingangsdatum.AddYears(1).AddDays(-1);
        }

        public int Id { get; set; }

        public int AbonnementId { get; set; }

        public int BedrijfId { get; set; }
        
        public ICollection<int> ToepassingsgebiedIds { get; set; } = new List<int>();

        public int AantalGebruikers { get; set; } = 2;
        
        public decimal Korting { get; set; } = 0.0M;

        public DateTime Ingangsdatum { get; set; }

        public DateTime Einddatum {get; set; }

        public bool AutomatischVerlengen { get; set; } = true;
    }
}

/*
 * Data holder with visiting and postal address fields, a billing email, id lists for linked teams,
 * roles and employees, string settings, criterion answers and an initialisation state. It has no
 * Reset, so copying an instance means setting each property.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class BedrijfDto
    {
        public int Id { get; set; }

        /// <summary>
        /// Stored as an int and defaults to 0.
        /// </summary>
        public int KvKNummer { get; set; } = 0;

        public string Naam { get; set; } = string.Empty;

        public string BezoekAdres { get; set; } = string.Empty;
        
        public string BezoekPostcode { get; set; } = string.Empty;
        
        public string BezoekPlaats { get; set; } = string.Empty;

        public string PostAdres { get; set; } = string.Empty;

        public string PostPostcode { get; set; } = string.Empty;
        
        public string PostPlaats { get; set; } = string.Empty;

        public string FactuurEmail { get; set; } = string.Empty;

        public ICollection<int> TeamIds { get; set; } = new List<int>();

        public ICollection<int> RolIds { get; set; } = new List<int>();

        public ICollection<int> MedewerkerIds { get; set; } = new List<int>();

        /// <summary>
        /// Keyed by string: Dictionary.Add throws on a key that is already present, while the
        /// indexer overwrites it.
        /// </summary>
        public IDictionary<string, string> Instellingen { get; set; } = new Dictionary<string, string>();

        public ICollection<BedrijfsCriteriumDto> Criteria { get; set; } = new List<BedrijfsCriteriumDto>();

        /// <summary>
        /// Nullable but defaults to DateTime.MinValue, so a new instance holds a value rather than
        /// null.
        /// </summary>
        public DateTime? LaatsteGapAnalyse { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Starts as Nieuw.
        /// </summary>
        public BedrijfsInitialisatieStatus InitialisatieStatus { get; set; } = BedrijfsInitialisatieStatus.Nieuw;

        public bool TakenPlannen { get; set; }
    }
}

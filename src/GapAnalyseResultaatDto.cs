/*
 * Result holder for one BedrijfId and ToepassingsgebiedId pair with two Guid id lists. Uitgevoerd
 * defaults to DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class GapAnalyseResultaatDto
    {
        public int BedrijfId { get; set; }
        
        public int ToepassingsgebiedId { get; set; }
        
        public DateTime Uitgevoerd { get; set; } = DateTime.MinValue;
        
        public ICollection<Guid> OntbrekendeVerplichtingenIds { get; set; } = new List<Guid>();

        public ICollection<Guid> OntbrekendeAdviezenIds { get; set; } = new List<Guid>();
    }
}

/*
 * Data holder whose Reset copies every scalar from another instance and brings
 * ToestemmingVerleendDoorIds in line with the source ids, keeping its own collection object.
 * AfwijkingDto.Reset also resets nested objects, but here no nested objects are reset; only int
 * ids are compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Landarel.Dto
{
    public class CorrigerendeMaatregelDto : BaseDto<CorrigerendeMaatregelDto>
    {
        public int Id { get; set; }

        public int AfwijkingId { get; set; }

        public DateTime Aangemaakt { get; set; } = DateTime.UtcNow;

        public int GeregistreerdDoorId { get; set; }

        public string Beschrijving { get; set; } = string.Empty;

        public string Resultaat { get; set; } = string.Empty;

        public CorrigerendeMaatregelStatus Status { get; set; }

        public int EigenaarId { get; set; }
        
        public ICollection<int> ToestemmingVerleendDoorIds { get; set; }  = new List<int>();

        public DateTime? Streefdatum { get; set; }

        public DateTime? Uitgevoerd { get; set; }

        public override void Reset(CorrigerendeMaatregelDto baseDto)
        {
            base.Reset(baseDto);

            Id = baseDto.Id;
            AfwijkingId = baseDto.AfwijkingId;
            Aangemaakt = baseDto.Aangemaakt;
            GeregistreerdDoorId = baseDto.GeregistreerdDoorId;
            Beschrijving = baseDto.Beschrijving;
            Resultaat = baseDto.Resultaat;
            Status = baseDto.Status;
            EigenaarId = baseDto.EigenaarId;
            Streefdatum = baseDto.Streefdatum;
            Uitgevoerd = baseDto.Uitgevoerd;

            // ToList takes the ids to drop before Remove changes the collection. Example: current
            // {4,5} and source {5,6} remove 4 here.
            foreach (var id in ToestemmingVerleendDoorIds.Where(f => !baseDto.ToestemmingVerleendDoorIds.Contains(f)).ToList())
            {
                ToestemmingVerleendDoorIds.Remove(id);
            }

            // The filter runs fully before any Add, so duplicate ids in the source are all added.
            // Continuing the example, 6 is appended, giving {5,6}; kept ids hold their position
            // and new ones go at the end.
            foreach (var id in baseDto.ToestemmingVerleendDoorIds.Where(f => !ToestemmingVerleendDoorIds.Contains(f)).ToList())
            {
                ToestemmingVerleendDoorIds.Add(id);
            }
        }
    }
}

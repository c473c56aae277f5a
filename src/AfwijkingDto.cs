/*
 * Data holder whose Reset overwrites every field from another instance but keeps its own
 * CorrigerendeMaatregelen collection object, reconciling it item by item instead of replacing it.
 * Scalars are copied first. Items whose Id is absent from the source are then removed. Each source
 * item is matched by Id to an existing item or a newly added one and reset from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Landarel.Dto
{
    public class AfwijkingDto : BaseDto<AfwijkingDto>
    {       
        public int Id { get; set; }

        public DateTime Aangemaakt { get; set; } = DateTime.UtcNow;

        public int GeregistreerdDoorId { get; set; }

        public string Beschrijving { get; set; } = string.Empty;

        public string Effect { get; set; } = string.Empty;

        public string Oorzaak { get; set; } = string.Empty;
        
        public int GeconstateerdBijId { get; set; }

        public int? BetrekkingOpBepalingId { get; set; }

        public int? BetrekkingOpBijlageId { get; set; }

        public AfwijkingStatus Status { get; set; }

        public ICollection<CorrigerendeMaatregelDto> CorrigerendeMaatregelen { get; set; } = new List<CorrigerendeMaatregelDto>();

        public override void Reset(AfwijkingDto baseDto)
        {
            base.Reset(baseDto);

            Id = baseDto.Id;
            Aangemaakt = baseDto.Aangemaakt;
            GeregistreerdDoorId = baseDto.GeregistreerdDoorId;
            Beschrijving = baseDto.Beschrijving;
            Effect = baseDto.Effect;
            Oorzaak = baseDto.Oorzaak;
            GeconstateerdBijId = baseDto.GeconstateerdBijId;
            BetrekkingOpBepalingId = baseDto.BetrekkingOpBepalingId;
            BetrekkingOpBijlageId = baseDto.BetrekkingOpBijlageId;
            Status = baseDto.Status;

            // Collected up front so the removal filter can test membership by Id.
            var ids = baseDto.CorrigerendeMaatregelen.Select(f => f.Id).ToList();

            // ToList materializes the items to drop before Remove changes the collection being
            // filtered. Example: current Ids {1,2} and source Ids {2,3} remove item 1 here.
            foreach (var maatregel in CorrigerendeMaatregelen.Where(f => !ids.Contains(f.Id)).ToList())
            {
                CorrigerendeMaatregelen.Remove(maatregel);
            }

            foreach (var maatregel in baseDto.CorrigerendeMaatregelen)
            {
                var existing = CorrigerendeMaatregelen.FirstOrDefault(f => f.Id == maatregel.Id);

                // Continuing the example, Id 2 is found and reset in place, and Id 3 has no match,
                // so a fresh item is appended.
                if (existing == null)
                {
                    existing = new CorrigerendeMaatregelDto();
                    CorrigerendeMaatregelen.Add(existing);
                }

                // Delegates to CorrigerendeMaatregelDto.Reset, which also copies IsModified and
                // the id list.
                existing.Reset(maatregel);
            }
        }
    }
}

/*
 * Holds text descriptions keyed by KansWaarde and ImpactWaarde enum values, along with BedrijfId,
 * SoortId and an IsStandaard flag. Reset copies all of them from another instance.
 */
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class RisicobeoordelingDto : BaseDto<RisicobeoordelingDto>
    {
        public int Id { get; set; }
        
        public int BedrijfId { get; set; }
        
        public int SoortId { get; set; }
        
        public bool IsStandaard { get; set; }
        
        public IDictionary<KansWaarde, string> Kansbeoordelingen { get; set; } = new Dictionary<KansWaarde, string>();
        
        public IDictionary<ImpactWaarde, string> Impactbeoordelingen { get; set; } = new Dictionary<ImpactWaarde, string>();

        public override void Reset(RisicobeoordelingDto baseDto)
        {
            base.Reset(baseDto);

            Id = baseDto.Id;
            BedrijfId = baseDto.BedrijfId;
            SoortId = baseDto.SoortId;
            IsStandaard = baseDto.IsStandaard;
            
            // Both dictionaries are taken over by reference, so any edit made through either
            // instance after Reset shows up in the other.
            Kansbeoordelingen = baseDto.Kansbeoordelingen;
            Impactbeoordelingen = baseDto.Impactbeoordelingen;
        }
    }
}

/*
 * Data holder whose Reset copies every stored field and IsModified from another instance. It also
 * has a computed score derived from two enum values.
 */
using System;
using System.Text.Json.Serialization;

namespace Landarel.Dto
{
    public class RisicoDto : BaseDto<RisicoDto>
    {
        public int Id { get; set; }
        
        public DateTime DatumGeregistreerd { get; set; } = DateTime.UtcNow;
        
        public int GeconstateerdBijId { get; set; }
        
        public int GeregistreerdDoorId { get; set; }
        
        public int SoortId { get; set; }

        public string Omschrijving { get; set; } = string.Empty;
        
        public KansWaarde Kans { get; set; }
        
        public ImpactWaarde Impact { get; set; }
        
        public string Beheersmaatregel { get; set; } = string.Empty;
        
        /// <summary>
        /// Null means no EigenaarId is set.
        /// </summary>
        public int? EigenaarId { get; set; }

        /// <summary>
        /// Excluded from System.Text.Json output and not copied by Reset, because it is recomputed
        /// from Kans and Impact on each read. For example, if Kans casts to 3 and Impact to 4, the
        /// result is 12.
        /// </summary>
        [JsonIgnore]
        public int RisicoWaarde => (int)Kans * (int)Impact;

        public override void Reset(RisicoDto baseDto)
        {
            base.Reset(baseDto);

            Id = baseDto.Id;
            DatumGeregistreerd = baseDto.DatumGeregistreerd;
            GeconstateerdBijId = baseDto.GeconstateerdBijId;
            GeregistreerdDoorId = baseDto.GeregistreerdDoorId;
            SoortId = baseDto.SoortId;
            Omschrijving = baseDto.Omschrijving;
            Kans = baseDto.Kans;
            Impact = baseDto.Impact;
            Beheersmaatregel = baseDto.Beheersmaatregel;
            EigenaarId = baseDto.EigenaarId;
        }
    }
}

/*
 * Holds a title, an explanation, a reference and a list of BepalingDto. Reset copies all of them
 * from another instance.
 */
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class BronDto : BaseDto<BronDto>
    {
        public int Id { get; set; } = 0;

        public string Titel { get; set; } = string.Empty;

        public string Toelichting { get; set; } = string.Empty;

        public string Referentie { get; set; } = string.Empty;

        public IList<BepalingDto> Bepalingen { get; set; } = new List<BepalingDto>();

        public override void Reset(BronDto bron)
        {
            Id = bron.Id;
            Titel = bron.Titel;
            Toelichting = bron.Toelichting;
            Referentie = bron.Referentie;
            // Assigns the reference, so both instances share one list. BepalingDto.Reset replaces
            // a null list with an empty one, but here a null source list stays null.
            Bepalingen = bron.Bepalingen;

            base.Reset(bron);
        }
    }
}

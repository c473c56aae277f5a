/*
 * Tree node whose Subbepalingen holds children of the same type. Reset copies the fields and the
 * IsModified flag from another node.
 */
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class BepalingDto : BaseDto<BepalingDto>
    {
        public int Id { get; set; } = 0;

        public string Titel { get; set; } = string.Empty;

        public string Toelichting { get; set; } = string.Empty;

        public string Referentie { get; set; } = string.Empty;

        public IList<BepalingDto> Subbepalingen { get; set; } = new List<BepalingDto>();

        public override void Reset(BepalingDto bepaling)
        {
            Id = bepaling.Id;
            Titel = bepaling.Titel;
            Toelichting = bepaling.Toelichting;
            Referentie = bepaling.Referentie;
            // The list reference is taken over, not copied, so both nodes share it afterwards. A
            // null source list is replaced by an empty one.
            Subbepalingen = bepaling.Subbepalingen ?? new List<BepalingDto>();

            base.Reset(bepaling);
        }
    }
}

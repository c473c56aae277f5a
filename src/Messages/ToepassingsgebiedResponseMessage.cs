/*
 * Response returning ToepassingsgebiedDto items, VoorbeeldRolDto items and an optional
 * AantalTekstregels count. Each constructor fills at most one list: the single and sequence
 * overloads set Toepassingsgebieden, the VoorbeeldRolDto overload sets VoorbeeldRollen, and the
 * parameterless one sets nothing.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class ToepassingsgebiedResponseMessage : ResponseMessage
    {
        public ICollection<ToepassingsgebiedDto>? Toepassingsgebieden { get; set; }
        public int? AantalTekstregels { get; set; }
        public ICollection<VoorbeeldRolDto>? VoorbeeldRollen { get; set; }

        public ToepassingsgebiedResponseMessage()
        {
        }

        public ToepassingsgebiedResponseMessage(ToepassingsgebiedDto toepassingsgebied)
        {
            Toepassingsgebieden = new List<ToepassingsgebiedDto> { toepassingsgebied };
        }

        public ToepassingsgebiedResponseMessage(IEnumerable<ToepassingsgebiedDto> toepassingsgebieden)
        {
            Toepassingsgebieden = new List<ToepassingsgebiedDto>(toepassingsgebieden);
        }

        public ToepassingsgebiedResponseMessage(IEnumerable<VoorbeeldRolDto> voorbeeldrollen)
        {
            // Only VoorbeeldRollen is set here and Toepassingsgebieden stays null; a null sequence
            // throws ArgumentNullException.
            VoorbeeldRollen = new List<VoorbeeldRolDto>(voorbeeldrollen);
        }
    }
}

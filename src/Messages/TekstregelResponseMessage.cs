/*
 * Response with lists of VerantwoordelijkheidDto and TaakDto plus an optional Aantal count.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class TekstregelResponseMessage : ResponseMessage
    {
        public ICollection<VerantwoordelijkheidDto>? Verantwoordelijkheden { get; set; }
        public ICollection<TaakDto>? Taken { get; set; }
        public int? Aantal { get; set; }

        public TekstregelResponseMessage()
        {
        }

        public TekstregelResponseMessage(IEnumerable<VerantwoordelijkheidDto> verantwoordelijkheden, IEnumerable<TaakDto> taken)
        {
            // Both sequences are copied into new lists; if either is null the constructor throws,
            // and Aantal stays null.
            Verantwoordelijkheden = new List<VerantwoordelijkheidDto>(verantwoordelijkheden);
            Taken = new List<TaakDto>(taken);
        }
    }
}

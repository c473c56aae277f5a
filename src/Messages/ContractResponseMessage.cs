/*
 * Response holding ContractDto results; the parameterless constructor leaves Contracten null,
 * while the sequence constructor always sets it.
 */
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class ContractResponseMessage : ResponseMessage
    {
        public ICollection<ContractDto>? Contracten { get; set; }

        public ContractResponseMessage()
        {
        }

        public ContractResponseMessage(IEnumerable<ContractDto> contracten)
        {
            // Copying into a new List detaches it from the caller's sequence; passing null throws
            // ArgumentNullException.
            Contracten = new List<ContractDto>(contracten);
        }
    }
}

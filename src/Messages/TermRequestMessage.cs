/*
 * Request carrying at most one TermDto.
 */
namespace Landarel.Dto.Messages
{
    public class TermRequestMessage : RequestMessage
    {
        public TermDto? Term { get; set; }
    }
}

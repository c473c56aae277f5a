/*
 * Request with an optional Ref string and an optional Doorvoeren flag, both null unless set.
 */
namespace Landarel.Dto.Messages
{
    public class ImportRequestMessage : RequestMessage
    {
        public string? Ref { get; set; }
        public bool? Doorvoeren { get; set; }
    }
}

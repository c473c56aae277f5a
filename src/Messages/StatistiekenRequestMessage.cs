/*
 * Request with three optional ids, BedrijfId, MedewerkerId and ToepassingsgebiedId, each null when
 * not given.
 */
namespace Landarel.Dto.Messages
{
    public class StatistiekenRequestMessage : RequestMessage
    {
        public int? BedrijfId { get; set; }
        public int? MedewerkerId { get; set; }
        public int? ToepassingsgebiedId { get; set; }
    }
}

/*
 * Request carrying at most one RolSjabloonDto.
 */
namespace Landarel.Dto.Messages
{
    public class RolSjabloonRequestMessage : RequestMessage
    {
        public RolSjabloonDto? RolSjabloon { get; set; }
    }
}

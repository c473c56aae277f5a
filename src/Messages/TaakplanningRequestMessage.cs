/*
 * Request carrying at most one TaakplanningDto.
 */
namespace Landarel.Dto.Messages
{
    public class TaakplanningRequestMessage : RequestMessage
    {
        public TaakplanningDto? Taakplanning { get; set; }
    }
}

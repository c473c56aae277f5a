/*
 * Response carrying at most one TaakplanningDto, which is null until assigned.
 */
namespace Landarel.Dto.Messages
{
    public class TaakplanningResponseMessage : ResponseMessage
    {
        public TaakplanningDto? Taakplanning { get; set; }
    }
}

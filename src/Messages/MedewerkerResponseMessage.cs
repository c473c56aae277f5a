/*
 * Response carrying one MedewerkerDto, which is null when built by the parameterless constructor
 * or by the ResponseMessage factory methods.
 */
namespace Landarel.Dto.Messages
{
    public class MedewerkerResponseMessage : ResponseMessage
    {
        public MedewerkerDto? Medewerker { get; set; }

        public MedewerkerResponseMessage()
        {
        }

        public MedewerkerResponseMessage(MedewerkerDto medewerker)
        {
            Medewerker = medewerker;
        }
    }
}

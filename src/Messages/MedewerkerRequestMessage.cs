/*
 * Request type with no members of its own; only its type sets it apart from the empty
 * RequestMessage base.
 */
namespace Landarel.Dto.Messages
{
    public class MedewerkerRequestMessage : RequestMessage
    {
    }
}

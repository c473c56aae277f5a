/*
 * Request message that adds no members to its RequestMessage base.
 */
using Landarel.Dto.Messages;

namespace Landarel.Dto.IDP.Messages;

public class ApiScopeRequestMessage : RequestMessage
{

}

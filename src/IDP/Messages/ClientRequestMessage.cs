/*
 * Request message wrapping one client. The parameterless constructor leaves Client null, and the
 * other constructor sets it.
 */
using Landarel.Dto.Messages;

namespace Landarel.Dto.IDP.Messages;

public class ClientRequestMessage : RequestMessage
{
    public ClientDto Client { get; set; }

    public ClientRequestMessage()
    {

    }

    public ClientRequestMessage(ClientDto client)
    {
        Client = client;
    }
}

/*
 * Checks the static factories on ResponseMessage. A success message reports IsSucceeded with no
 * errors, while error messages built from one string or from an array report failure and keep the
 * messages in order.
 */
using Landarel.Dto.Messages;

namespace Landarel.Dto.Tests;

public class ResponseMessageTests
{
    [Fact]
    public void CreateSuccessAndErrorMessages()
    {
        var succes = ResponseMessage.CreateSuccessMessage<RisicoResponseMessage>();
        var fout = ResponseMessage.CreateErrorMessage<RisicoResponseMessage>("Niet gevonden");
        var fouten = ResponseMessage.CreateErrorMessage<TaakResponseMessage>(new[] { "Eerste", "Tweede" });

        Assert.True(succes.IsSucceeded);
        Assert.Empty(succes.ErrorMessages);
        Assert.False(fout.IsSucceeded);
        Assert.Equal(new[] { "Niet gevonden" }, fout.ErrorMessages);
        Assert.False(fouten.IsSucceeded);
        Assert.Equal(new[] { "Eerste", "Tweede" }, fouten.ErrorMessages);
    }
}

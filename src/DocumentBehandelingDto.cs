/*
 * Links a BijlageId to a DocumentActie, which starts as Opstellen.
 */
namespace Landarel.Dto;

public class DocumentBehandelingDto
{
    public int Id { get; set; }

    public int BijlageId { get; set; }
    
    public DocumentActie DocumentActie { get; set; } = DocumentActie.Opstellen;
}

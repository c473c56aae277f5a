/*
 * Plain holder with Id, Titel, Omschrijving, an IsVerplicht flag and a DataModelId link; it has no
 * behavior.
 */
namespace Landarel.Dto
{
    public class BijlageBeschrijvingDto
    {
        public int Id { get; set; }
        
        public string Titel { get; set; } = string.Empty;
        
        public string Omschrijving { get; set; } = string.Empty;
        
        public bool IsVerplicht { get; set; }
        
        public int DataModelId { get; set; }
    }
}

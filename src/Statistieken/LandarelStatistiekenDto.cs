/*
 * Holds counts and a per-category score for dashboard statistics, with no behaviour of their own.
 */
namespace Landarel.Dto.Statistieken
{
    public class CmmStatistiekDto
    {
        public string Categorie { get; set; } = string.Empty;
        /// <summary>
        /// Starts at 1 rather than 0 when it is not set or is absent from the JSON.
        /// </summary>
        public double Score { get; set; } = 1;
    }

    public class DocumentStatistiekenDto
    {
        public int AantalDocumenten { get; set; }
        public int AantalZonderVersie { get; set; }
        public int AantalDefinitieveDocumenten { get; set; }
    }
    
    public class TaakStatistiekenDto
    {
        public int AantalTaken { get; set; }
        public int AantalUitgevoerdeTaken { get; set; }
        public int AantalTeLaatUitgevoerdeTaken { get; set; }
        public int AantalTakenDeadlineVerstreken { get; set; }
    }
}

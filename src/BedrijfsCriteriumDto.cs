/*
 * Links a BedrijfId and a CriteriumId to a chosen AntwoordId, with its own Id.
 */
namespace Landarel.Dto
{
    public class BedrijfsCriteriumDto
    {
        public int Id { get; set; }

        public int BedrijfId { get; set; }

        public int CriteriumId { get; set; }

        public int AntwoordId { get; set; }
    }
}

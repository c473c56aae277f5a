/*
 * Request keyed by BedrijfId and RisicosoortId, with two filter flags and optional Risico,
 * Risicobeoordeling, Risicosoort and RisicoAfhandelingsmatrix DTOs.
 */
namespace Landarel.Dto.Messages
{
    public class RisicoRequestMessage : RequestMessage
    {
        /// <summary>
        /// These ids and flags are plain ints and bools, so unset values arrive as 0 and false
        /// rather than null.
        /// </summary>
        public int BedrijfId { get; set; }
        public int RisicosoortId { get; set; }
        public bool AlleenToegewezenRisicos { get; set; }
        public bool InclusiefAfgeslotenRisicos { get; set; }
        public RisicoDto? Risico { get; set; }
        public RisicobeoordelingDto? Risicobeoordeling { get; set; }
        public RisicosoortDto? Risicosoort { get; set; }
        /// <summary>
        /// Same type and name as the property on RisicoResponseMessage.
        /// </summary>
        public RisicoMaatregelBeoordelingDto? RisicoAfhandelingsmatrix { get; set; }
    }
}

/*
 * Version record with a major and minor number, a link to the previous version, a status that
 * starts at Concept, and name-and-date pairs for saving and each later step. It inherits BaseDto
 * without overriding Reset, so Reset copies only IsModified.
 */
using System;

namespace Landarel.Dto
{
    public class BijlageVersieDto : BaseDto<BijlageVersieDto>
    {
        public int Id { get; set; }

        public int BijlageId { get; set; }

        public int VorigeVersieId { get; set; }

        public DocumentStatus Status { get; set; } = DocumentStatus.Concept;

        public int VersieMajor { get; set; } = 0;

        public int VersieMinor { get; set; } = 0;

        public string OpgeslagenDoorNaam { get; set; } = string.Empty;

        public DateTime DatumOpgeslagen { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Each name and date pair stays null until that step is recorded, while DatumOpgeslagen
        /// defaults to DateTime.MinValue instead.
        /// </summary>
        public string? GoedgekeurdDoorNaam { get; set; } = null;

        public DateTime? DatumGoedgekeurd { get; set; } = null;

        public string? VastgesteldDoorNaam { get; set; } = null;

        public DateTime? DatumVastgesteld { get; set; } = null;

        public string? AfgekeurdDoorNaam { get; set; } = null;

        public DateTime? DatumAfgekeurd { get; set; } = null;
    }
}

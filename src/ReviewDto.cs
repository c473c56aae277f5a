/*
 * ReviewDto holds one request with requester and handler fields, a status and a collection of
 * ReviewElementDto. ReviewElementDto holds one element tied to a review by ReviewId. Each class
 * overrides Reset to copy all its fields from another instance and then the IsModified flag.
 * ReviewDto.Reset does not reset its elements one by one; it takes over the source collection.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class ReviewDto : BaseDto<ReviewDto>
    {
        public int Id { get; set; }

        public DateTime Aangevraagd { get; set; } = DateTime.UtcNow;

        public DateTime? Uitgevoerd { get; set; }

        public ReviewStatus Status { get; set; }

        public string AanvragerSubject { get; set; } = string.Empty;

        /// <summary>
        /// Has no initializer, so it is null until set, while AanvragerSubject starts empty.
        /// </summary>
        public string? AanvragerNaam { get; set; }
        
        public string? BehandelaarSubject { get; set; } = null;
        
        public string? BehandelaarNaam { get; set; } = null;

        public ICollection<ReviewElementDto> Elementen { get; set; } = new List<ReviewElementDto>();

        public override void Reset(ReviewDto review)
        {
            Id = review.Id;
            Aangevraagd = review.Aangevraagd;
            Uitgevoerd = review.Uitgevoerd;
            Status = review.Status;
            AanvragerSubject = review.AanvragerSubject;
            AanvragerNaam = review.AanvragerNaam;
            BehandelaarSubject = review.BehandelaarSubject;
            BehandelaarNaam = review.BehandelaarNaam;
            // Reference copy: both reviews now share one collection object, so an element added
            // through either is visible in both. The elements previously held are no longer
            // referenced by this instance.
            Elementen = review.Elementen;

            base.Reset(review);
        }
    }

    public class ReviewElementDto : BaseDto<ReviewElementDto>
    {
        public int Id { get; set; }

        public int ReviewId { get; set; }

        /// <summary>
        /// Both links are nullable, so an element can refer to a ToepassingsgebiedId, a
        /// TekstregelId, both, or neither.
        /// </summary>
        public int? ToepassingsgebiedId { get; set; }

        public Guid? TekstregelId { get; set; }

        public string Toelichting { get; set; } = string.Empty;
        
        public string? BehandelaarSubject { get; set; } = null;
        
        public string? BehandelaarNaam { get; set; } = null;

        public override void Reset(ReviewElementDto other)
        {
            Id = other.Id;
            ReviewId = other.ReviewId;
            ToepassingsgebiedId = other.ToepassingsgebiedId;
            TekstregelId = other.TekstregelId;
            BehandelaarSubject = other.BehandelaarSubject;
            BehandelaarNaam = other.BehandelaarNaam;
            Toelichting = other.Toelichting;

            base.Reset(other);
        }
    }
}

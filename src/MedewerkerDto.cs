/*
 * Holds Subject, Naam, Email and two id lists. Reset copies all of them and IsModified from
 * another instance.
 */
using System.Collections.Generic;

namespace Landarel.Dto
{
    public class MedewerkerDto : BaseDto<MedewerkerDto>
    {
        public int Id { get; set; }

        public string Subject { get; set; } = string.Empty;

        public string Naam { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public ICollection<int> BedrijfIds { get; set; } = new List<int>();

        public ICollection<int> RolIds { get; set; } = new List<int>();

        public override void Reset(MedewerkerDto medewerker)
        {
            Id = medewerker.Id;
            Subject = medewerker.Subject;
            Naam = medewerker.Naam;
            Email = medewerker.Email;
            // New lists are built, so later changes to either instance's ids stay separate.
            // BronDto and ReviewDto, by contrast, share their lists.
            BedrijfIds = new List<int>(medewerker.BedrijfIds);
            RolIds = new List<int>(medewerker.RolIds);

            base.Reset(medewerker);
        }
    }
}

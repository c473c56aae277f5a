/*
 * Holds two int score bounds, a MaatregelVereist flag and a Toelichting. Reset copies all of them
 * and IsModified from another instance.
 */
namespace Landarel.Dto
{
    public class RisicoMaatregelAfhandelingDto : BaseDto<RisicoMaatregelAfhandelingDto>
    {
        public int Id { get; set; }
        
        public int VanRisicoScore { get; set; }
        
        public int TmRisicoScore { get; set; }
        
        public bool MaatregelVereist { get; set; }
        
        public string Toelichting { get; set; } = string.Empty;

        public override void Reset(RisicoMaatregelAfhandelingDto baseDto)
        {
            base.Reset(baseDto);

            Id = baseDto.Id;
            VanRisicoScore = baseDto.VanRisicoScore;
            TmRisicoScore = baseDto.TmRisicoScore;
            MaatregelVereist = baseDto.MaatregelVereist;
            Toelichting = baseDto.Toelichting;
        }
    }
}

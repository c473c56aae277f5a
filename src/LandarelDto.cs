/*
 * Carries compliance data between client and server as property bags. Most types derive from
 * BaseDto<T> and override Reset to copy every value from an original instance onto themselves.
 * Each Reset sets its own fields and then calls base.Reset, except RisicoMaatregelBeoordelingDto
 * and RisicosoortDto, which call it first. Collections are restored in three ways: by sharing the
 * original's reference, by clearing and refilling the existing collection, or by building a new
 * list. TekstregelDto routes its main fields through setters that raise IsModified on a real
 * change, and TaakDto and VerantwoordelijkheidDto inherit that tracking and its Id-based equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Landarel.Dto.Json;

namespace Landarel.Dto
{
    /// <summary>
    /// Reset merges the afhandelingen by Id instead of replacing the collection, so an item
    /// instance a caller already holds survives a restore as long as its Id still exists in the
    /// original.
    /// </summary>
    public class RisicoMaatregelBeoordelingDto : BaseDto<RisicoMaatregelBeoordelingDto>
    {
        public int Id { get; set; }
        public int BedrijfId { get; set; }
        public ICollection<RisicoMaatregelAfhandelingDto> Afhandelingen { get; set; } =
            new List<RisicoMaatregelAfhandelingDto>();

        /// <summary>
        /// Works in two passes: first it drops items whose Id is absent from baseDto, then for each
        /// original item it resets the matching item or adds a fresh one. Example: current Ids {1,
        /// 2} and original Ids {2, 3} give item 1 removed, item 2 reset in place, and a new item
        /// reset from 3.
        /// </summary>
        public override void Reset(RisicoMaatregelBeoordelingDto baseDto)
        {
            base.Reset(baseDto);
            this.Id = baseDto.Id;
            this.BedrijfId = baseDto.BedrijfId;

            // Remove deleted afhandelingen
            var ids = baseDto.Afhandelingen.Select(f => f.Id).ToList();
            // ToList materialises the matches first, because removing from Afhandelingen while the
            // Where query still enumerates it would throw InvalidOperationException.
            foreach (var afhandelingToRemove in Afhandelingen.Where(f => !ids.Contains(f.Id)).ToList())
            {
                Afhandelingen.Remove(afhandelingToRemove);
            }

            foreach (var baseAfhandeling in baseDto.Afhandelingen)
            {
                // With duplicate Ids in the original, the first occurrence adds one item and later
                // occurrences find and reset that same item. Two originals with Id 0 therefore
                // yield a single item carrying the second one's values.
                var afhandeling = Afhandelingen.FirstOrDefault(f => f.Id == baseAfhandeling.Id);
                if (afhandeling == null)
                {
                    afhandeling = new RisicoMaatregelAfhandelingDto();
                    Afhandelingen.Add(afhandeling);
                }

                afhandeling.Reset(baseAfhandeling);
            }
        }
    }

    public class RisicosoortDto : BaseDto<RisicosoortDto>
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;

        public override void Reset(RisicosoortDto baseDto)
        {
            base.Reset(baseDto);
            this.Id = baseDto.Id;
            this.Naam = baseDto.Naam;
        }
    }
    
    public class RolDto : BaseDto<RolDto>
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;
        public int BedrijfId { get; set; }
        public int? GebaseerdOpId { get; set; }
        public bool IsBeheerder { get; set; }
        public ICollection<Guid> TekstregelIds { get; set; } = new List<Guid>();
        public TaakuitvoeringsplanDto? Taakuitvoeringsplan { get; set; }

        /// <summary>
        /// TekstregelIds and Taakuitvoeringsplan are assigned by reference, so after a reset this
        /// object and origineel share the same list and plan, and editing one shows through the
        /// other.
        /// </summary>
        public override void Reset(RolDto origineel)
        {
            Id = origineel.Id;
            Naam = origineel.Naam;
            BedrijfId = origineel.BedrijfId;
            GebaseerdOpId = origineel.GebaseerdOpId;
            IsBeheerder= origineel.IsBeheerder;
            TekstregelIds = origineel.TekstregelIds;
            Taakuitvoeringsplan = origineel.Taakuitvoeringsplan;
            base.Reset(origineel);
        }
    }

    public class RolSjabloonDto : BaseDto<RolSjabloonDto>
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to a HashSet, so adding a Guid that is already present collapses into one entry
        /// as long as this instance is not replaced by another collection.
        /// </summary>
        public ICollection<Guid> TekstregelIds { get; set; } = new HashSet<Guid>();

        /// <summary>
        /// Clears and refills the existing TekstregelIds rather than taking the original's
        /// collection, so this object's ids stay independent of origineel afterwards.
        /// </summary>
        public override void Reset(RolSjabloonDto origineel)
        {
            this.Id = origineel.Id;
            this.Naam = origineel.Naam;
            this.TekstregelIds.Clear();
            foreach (var tekstregelId in origineel.TekstregelIds)
            {
                this.TekstregelIds.Add(tekstregelId);
            }
            base.Reset(origineel);
        }
    }

    /// <summary>
    /// Reset comes from TekstregelDto and copies only the fields declared there. This type also
    /// inherits the change tracking and the Id-plus-type equality.
    /// </summary>
    public class TaakDto : TekstregelDto
    {
        /// <summary>
        /// Serialized through HerhalingJsonConverter instead of the default handling. The default
        /// value is a MaandelijkseHerhalingDto, which like WekelijkseHerhalingDto can stand in for
        /// HerhalingDto.
        /// </summary>
        [JsonConverter(typeof(HerhalingJsonConverter))]
        public HerhalingDto StandaardHerhaling { get; set; } = new MaandelijkseHerhalingDto();
        public bool MagExtraBijlagenUploaden { get; set; } = true;
        public ICollection<int> BijlagenIds { get; set; } = new List<int>();
        public ICollection<Guid> AfhankelijkVanIds { get; set; } = new List<Guid>();
        public ICollection<Guid> AfhankelijkNaarIds { get; set; } = new List<Guid>();
        public ICollection<int> OptioneleTaakgroepIds { get; set; } = new List<int>();
        /// <summary>
        /// Unlike the other collections this one has no initializer and may be null, so readers
        /// must check it before enumerating.
        /// </summary>
        public ICollection<Guid>? VerantwoordelijkheidIds { get; set; }
        public ICollection<DocumentBehandelingDto> DocumentBehandelingen { get; set; } =
            new List<DocumentBehandelingDto>();
        public ICollection<string> Placeholders { get; set; } = new List<string>();
        
        public bool IsTemplate { get; set; }
    }

    public class TaakgroepDto : BaseDto<TaakgroepDto>
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;
        public string Omschrijving { get; set; } = string.Empty;
        public ICollection<TaakgroeplidDto> Leden { get; set; } = new List<TaakgroeplidDto>();

        /// <summary>
        /// Leden is taken by reference, so both objects share one member list after the reset.
        /// </summary>
        public override void Reset(TaakgroepDto baseDto)
        {
            this.Id = baseDto.Id;
            this.Naam = baseDto.Naam;
            this.Omschrijving = baseDto.Omschrijving;
            this.Leden = baseDto.Leden;
            base.Reset(baseDto);
        }
    }
    
    public class TaakgroeplidDto : BaseDto<TaakgroeplidDto>
    {
        public Guid TaakId { get; set; } = Guid.Empty;
        public bool? VanToepassing { get; set; }
        public string? Toelichting { get; set; }
        
        public override void Reset(TaakgroeplidDto baseDto)
        {
            TaakId = baseDto.TaakId;
            VanToepassing = baseDto.VanToepassing;
            Toelichting = baseDto.Toelichting;
            base.Reset(baseDto);
        }
    }

    public class TaakKeuzeDto
    {
        public int Id { get; set; }
        public int BedrijfId { get; set; }
        public string Toelichting { get; set; } = string.Empty;
        public Guid TaakId { get; set; }
        public bool? VanToepassing { get; set; }
        public ICollection<int>? RolIds { get; set; }
        public Guid? TemplateId { get; set; }
        public IDictionary<string, string>? PlaceholderValues { get; set; }
    }
    
    public class TaakplanningBijlageDto
    {
        public int Id { get; set; }
        public string Titel { get; set; } = string.Empty;
        public string Omschrijving { get; set; } = string.Empty;
        public bool IsVerplicht { get; set; }
        public int DataModelId { get; set; }
    }

    public class TaakplanningDto
    {
        public int Id { get; set; }
        public int TaakuitvoeringsplanId { get; set; }
        public Guid TaakId { get; set; }
        [JsonConverter(typeof(HerhalingJsonConverter))] public HerhalingDto? Herhaling { get; set; }
        public bool MagExtraBijlagenUploaden { get; set; }
        public ICollection<TaakplanningBijlageDto> Bijlagen { get; set; } = new List<TaakplanningBijlageDto>();
    }

    public class TaakuitvoeringBijlageDto
    {
        public int Id { get; set; }
        public int TaakuitvoeringId { get; set; }
        public int? GebaseerdOp { get; set; }
        public int? OpgenomenIn { get; set; }
        public long FileSize { get; set; }
        public string Name { get; set; } = string.Empty;
        public string DocumentType { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
    }
    
    public class TaakuitvoeringDto : BaseDto<TaakuitvoeringDto>
    {
        public int Id { get; set; }
        public int UitgevoerdDoorId { get; set; }
        /// <summary>
        /// Defaults to the UTC time at construction, so a new instance is planned for the moment it
        /// was created. When deserializing JSON that contains the property, System.Text.Json
        /// overwrites this default.
        /// </summary>
        public DateTime Gepland { get; set; } = DateTime.UtcNow;
        public int GebaseerdOpId { get; set; }
        public ICollection<BijlageDto> Bijlagen { get; set; } = new List<BijlageDto>();
        public ICollection<BijlageDto> AfgekeurdeBijlagen { get; set; } = new List<BijlageDto>();
        public int TaakuitvoeringsplanId { get; set; }
        public Guid TaakId { get; set; }
        public TaakuitvoeringStatus Status { get; set; }
        public DateTime? Uitgevoerd { get; set; }

        /// <summary>
        /// Copies the scalar fields, refills its own Bijlagen list with the original's items and
        /// copies AfgekeurdeBijlagen into a new list. The lists are independent afterwards, but the
        /// BijlageDto elements themselves are shared.
        /// </summary>
        public override void Reset(TaakuitvoeringDto taakuitvoering)
        {
            Id = taakuitvoering.Id;
            UitgevoerdDoorId = taakuitvoering.UitgevoerdDoorId;
            GebaseerdOpId = taakuitvoering.GebaseerdOpId;
            TaakuitvoeringsplanId = taakuitvoering.TaakuitvoeringsplanId;
            TaakId = taakuitvoering.TaakId;
            Gepland = taakuitvoering.Gepland;
            Status = taakuitvoering.Status;
            Uitgevoerd = taakuitvoering.Uitgevoerd;
            // Clearing before the copy keeps attachments from an earlier state from remaining next
            // to the original's ones.
            Bijlagen.Clear();

            foreach (var bijlage in taakuitvoering.Bijlagen)
            {
                Bijlagen.Add(bijlage);
            }
            AfgekeurdeBijlagen = new List<BijlageDto>(taakuitvoering.AfgekeurdeBijlagen);
            base.Reset(taakuitvoering);
        }
    }
    
    public class TaakuitvoeringsplanDto
    {
        public int Id { get; set; }
        public ICollection<TaakplanningDto> Taakplanningen { get; set; } = new List<TaakplanningDto>();
    }
    
    public class TeamDto
    {
        public int Id { get; set;}
        public string Naam { get; set; } = string.Empty;
        public int? BedrijfId { get; set; }
        public int? OnderdeelVanId { get; set; }
        public ICollection<int> SubteamIds { get; set; } = new List<int>();
        public ICollection<int> RolIds { get; set; } = new List<int>();
        public ICollection<TeamlidDto> Teamleden { get; set; } = new List<TeamlidDto>();
    }

    public class TeamlidDto
    {
        public int Id { get; set; }
        public int MedewerkerId { get; set; }
        public int TeamId { get; set; }
        public int RolId { get; set; }
    }

    public class TekstregelCriteriumAntwoordDto
    {
        public int Id { get; set; }
        public string Antwoord { get; set; } = string.Empty;
    }

    public class TekstregelCriteriumDto : BaseDto<TekstregelCriteriumDto>
    {
        public int Id { get; set; }
        public string Titel { get; set; } = string.Empty;
        public string Klantvraag { get; set; } = string.Empty;
        public string Toelichting { get; set; } = string.Empty;
        public bool MeerkeuzeAntwoord { get; set; }
        public ICollection<TekstregelCriteriumAntwoordDto> Antwoorden { get; set; }
            = new List<TekstregelCriteriumAntwoordDto>();
        public ICollection<int> ToepassingsgebiedIds { get; set; } = new List<int>();

        public override void Reset(TekstregelCriteriumDto origineel)
        {
            this.Id = origineel.Id;
            this.Titel = origineel.Titel;
            this.Klantvraag = origineel.Klantvraag;
            this.Toelichting = origineel.Toelichting;
            // Antwoorden and ToepassingsgebiedIds are assigned by reference, so this criterion and
            // origineel share those collections after the reset.
            this.Antwoorden = origineel.Antwoorden;
            this.MeerkeuzeAntwoord = origineel.MeerkeuzeAntwoord;
            this.ToepassingsgebiedIds = origineel.ToepassingsgebiedIds;
            base.Reset(origineel);
        }
    }
    
    public class TekstregelCriteriumToepasselijkheidDto
    {
        public int Id { get; set; }
        public Guid TekstregelId { get; set; }
        public int CriteriumId { get; set; }
        public int AntwoordId { get; set; }
        public Toepasselijkheid Toepasselijkheid { get; set; }
    }

    /// <summary>
    /// Each tracked setter compares the old and new value and sets IsModified only on a real
    /// change, so assigning the same value leaves the flag alone. Gekoppeld,
    /// IsNieuwereVersieAanwezig, OpenFeedback and ImplementeertBepalingIds are plain properties and
    /// never set it.
    /// </summary>
    public class TekstregelDto : BaseDto<TekstregelDto>
    {
        /// <summary>
        /// Starts as Guid.Empty, and equality uses only Id and runtime type, so two instances of
        /// the same type that both still carry Guid.Empty compare equal.
        /// </summary>
        private Guid _id = Guid.Empty;
        public Guid Id
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    IsModified = true;
                }
            }
        }

        private BusinessObjectStatus _status;
        public BusinessObjectStatus Status
        {
            get => _status;
            set
            {
                if (_status != value)
                {
                    _status = value;
                    IsModified = true;
                }
            }
        }

        private string _code = string.Empty;
        public string Code
        {
            get => _code;
            set
            {
                // C# string inequality compares by value, so assigning a different string instance
                // with the same text does not count as a change.
                if (_code != value)
                {
                    _code = value;
                    IsModified = true;
                }
            }
        }

        private string _tekst = string.Empty;
        public string Tekst
        {
            get => _tekst;
            set
            {
                if (_tekst != value)
                {
                    _tekst = value;
                    IsModified = true;
                }
            }
        }

        private Guid? _gebaseerdOpId = null;
        public Guid? GebaseerdOpId
        {
            get => _gebaseerdOpId;
            set
            {
                if (_gebaseerdOpId != value)
                {
                    _gebaseerdOpId = value;
                    IsModified = true;
                }
            }
        }

        private string _toelichting = string.Empty;
        public string Toelichting
        {
            get => _toelichting;
            set
            {
                if (_toelichting != value)
                {
                    _toelichting = value;
                    IsModified = true;
                }
            }
        }

        private int _versie = 0;
        public int Versie
        {
            get => _versie;
            set
            {
                if (_versie != value)
                {
                    _versie = value;
                    IsModified = true;
                }
            }
        }

        private DateTime? _geldigVanaf;
        public DateTime? GeldigVanaf
        {
            get => _geldigVanaf;
            set
            {
                if (_geldigVanaf != value)
                {
                    _geldigVanaf = value;
                    IsModified = true;
                }
            }
        }

        private DateTime? _geldigTot;
        public DateTime? GeldigTot
        {
            get => _geldigTot;
            set
            {
                if (_geldigTot != value)
                {
                    _geldigTot = value;
                    IsModified = true;
                }
            }
        }

        public bool Gekoppeld { get; set; }

        public bool IsNieuwereVersieAanwezig { get; set; }

        private ICollection<TekstregelCriteriumToepasselijkheidDto> _criteria =
            new List<TekstregelCriteriumToepasselijkheidDto>();

        public ICollection<TekstregelCriteriumToepasselijkheidDto> Criteria
        {
            get => _criteria;
            set
            {
                // Compares references, not contents. Assigning a different collection instance
                // sets IsModified even when it holds the same items, while adding to or removing
                // from the current collection never does.
                if (_criteria != value)
                {
                    _criteria = value;
                    IsModified = true;
                }
            }
        }

        public IDictionary<int, string> OpenFeedback { get; set; } = new Dictionary<int, string>();
        public ICollection<int> ImplementeertBepalingIds { get; set; } = new List<int>();

        private ICollection<int> _toepassingsgebiedIds = new List<int>();

        public ICollection<int> ToepassingsgebiedIds
        {
            get => _toepassingsgebiedIds;
            set
            {
                if (_toepassingsgebiedIds != value)
                {
                    _toepassingsgebiedIds = value;
                    IsModified = true;
                }
            }
        }

        /// <summary>
        /// Assigns through the tracked setters, so every field that differs from origineel raises
        /// IsModified before base.Reset runs. Criteria is refilled in place, which does not touch
        /// the flag, and its items are shared with origineel. OpenFeedback is taken by reference;
        /// ImplementeertBepalingIds and ToepassingsgebiedIds are copied into new lists.
        /// </summary>
        public override void Reset(TekstregelDto origineel)
        {
            this.Id = origineel.Id;
            this.Status = origineel.Status;
            this.Code = origineel.Code;
            this.Tekst = origineel.Tekst;
            this.GebaseerdOpId = origineel.GebaseerdOpId;
            this.Toelichting = origineel.Toelichting;
            this.Versie = origineel.Versie;
            this.GeldigVanaf = origineel.GeldigVanaf;
            this.GeldigTot = origineel.GeldigTot;
            this.Gekoppeld = origineel.Gekoppeld;
            this.IsNieuwereVersieAanwezig = origineel.IsNieuwereVersieAanwezig;
            this.Criteria.Clear();
            foreach (var toepasselijkheid in origineel.Criteria)
            {
                this.Criteria.Add(toepasselijkheid);
            }
            this.OpenFeedback = origineel.OpenFeedback;
            this.ImplementeertBepalingIds = new List<int>(origineel.ImplementeertBepalingIds);
            this.ToepassingsgebiedIds = new List<int>(origineel.ToepassingsgebiedIds);
            base.Reset(origineel);
        }

        /// <summary>
        /// The casts to object make the null checks compare references; comparing the TekstregelDto
        /// values directly would call this operator again and recurse without end.
        /// </summary>
        public static bool operator == (TekstregelDto first, TekstregelDto second)
        {
            if ((object)first == null)
            {
                return (object)second == null;
            }

            // Delegates to Equals, so two distinct instances with the same Id and the same runtime
            // type are equal under ==.
            return first.Equals(second);
        }
        
        public static bool operator != (TekstregelDto first, TekstregelDto second)
        {
            if ((object)first == null)
            {
                return (object)second != null;
            }

            return !first.Equals(second);
        }
        
        public override bool Equals(object obj)
        {
            if (obj == null) {
                return false;
            }

            if(ReferenceEquals(this, obj))
                return true;
            
            // The exact runtime type must match, so a TaakDto and a VerantwoordelijkheidDto with
            // the same Id are not equal even though both are TekstregelDto.
            if(this.GetType() != obj.GetType())
                return false;
            
            var other = (TekstregelDto)obj;
            return Id == other.Id;
        }
       
        /// <summary>
        /// Hashes only Id, matching Equals. Because Id has a public setter, it must not change
        /// while the object is in a HashSet or used as a dictionary key, or lookups search the
        /// wrong bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        } 
    }
    
    public class TermDto : BaseDto<TermDto>
    {
        public int Id { get; set; }
        public string Titel { get; set; } = string.Empty;
        public string Toelichting { get; set; } = string.Empty;
        
        public override void Reset(TermDto other)
        {
            this.Id = other.Id;
            this.Titel = other.Titel;
            this.Toelichting = other.Toelichting;
            base.Reset(other);
        }
    }

    public class ToepassingsgebiedDto : BaseDto<ToepassingsgebiedDto>
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;
        public string Toelichting { get; set; } = string.Empty;
        public string SbiCode { get; set; } = string.Empty;
        public BusinessObjectStatus Status { get; set; }
        public int Versie { get; set; }
        public int? GebaseerdOpId { get; set; }
        public DateTime? GeldigVanaf { get; set; }
        public DateTime? GeldigTot { get; set; }

        public ICollection<int> CriteriumIds { get; set; } = new List<int>();
        public IDictionary<int, string> OpenFeedback { get; set; } = new Dictionary<int, string>();
        public ICollection<int> BronIds { get; set; } = new List<int>();
        public ICollection<int> RisicosoortIds { get; set; } = new List<int>();
        public int AantalTekstregels { get; set; }
        public int AantalVoorbeeldRollen { get; set; }
        public bool IsNieuwereVersieAanwezig { get; set; }
        /// <summary>
        /// Copies BronIds and RisicosoortIds into new lists, so those stay independent of
        /// origineel, but assigns CriteriumIds and OpenFeedback by reference, so those are shared
        /// after the reset.
        /// </summary>
        public override void Reset(ToepassingsgebiedDto origineel)
        {
            this.Id = origineel.Id;
            this.Status = origineel.Status;
            this.Versie = origineel.Versie;
            this.GebaseerdOpId = origineel.GebaseerdOpId;
            this.Naam = origineel.Naam;
            this.Toelichting = origineel.Toelichting;
            this.SbiCode = origineel.SbiCode;
            this.GeldigVanaf = origineel.GeldigVanaf;
            this.GeldigTot = origineel.GeldigTot;
            this.AantalTekstregels = origineel.AantalTekstregels;
            this.AantalVoorbeeldRollen = origineel.AantalVoorbeeldRollen;
            CriteriumIds = origineel.CriteriumIds;
            OpenFeedback = origineel.OpenFeedback;
            IsNieuwereVersieAanwezig = origineel.IsNieuwereVersieAanwezig;
            BronIds = new List<int>(origineel.BronIds);
            RisicosoortIds = new List<int>(origineel.RisicosoortIds);
            base.Reset(origineel);
        }
    }
    
    public class UseCaseDto
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;
    }

    public class VerantwoordelijkheidDto : TekstregelDto
    {
        /// <summary>
        /// Nullable, and the inherited TekstregelDto.Reset does not restore it.
        /// </summary>
        public ICollection<Guid>? TaakIds { get; set; }
    }

    public class VoorbeeldRolDto : BaseDto<VoorbeeldRolDto>
    {
        public int Id { get; set; }
        public string Naam { get; set; } = string.Empty;
        public ICollection<Guid>? TekstregelIds { get; set; }
        public int ToepassingsgebiedId { get; set; }
        public int? GebaseerdOpId { get; set; }

        /// <summary>
        /// Mirrors the original's null state for TekstregelIds: a null in origineel makes this
        /// null. Otherwise the existing list is reused and cleared, or a new one is created, and
        /// then it is refilled. Example: this holds [a, b] and origineel holds [c], which leaves
        /// this with [c] in its own list.
        /// </summary>
        public override void Reset(VoorbeeldRolDto origineel)
        {
            this.Id = origineel.Id;
            this.Naam = origineel.Naam;
            if (origineel.TekstregelIds != null)
            {
                if (this.TekstregelIds == null)
                {
                    this.TekstregelIds = new List<Guid>();
                }
                else
                {
                    this.TekstregelIds.Clear();
                }
                foreach (var tekstregelId in origineel.TekstregelIds)
                {
                    this.TekstregelIds.Add(tekstregelId);
                }
            }
            else
            {
                this.TekstregelIds = null;
            }
            this.ToepassingsgebiedId = origineel.ToepassingsgebiedId;
            this.GebaseerdOpId = origineel.GebaseerdOpId;
            base.Reset(origineel);
        }
    }

    public class WekelijkseHerhalingDto : HerhalingDto
    {
        public int DagenVanDeWeek { get; set; }
    }
}

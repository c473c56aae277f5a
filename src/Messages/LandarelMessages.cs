/*
 * Pairs a request message with a response message for each subject, deriving from RequestMessage
 * or ResponseMessage. A caller sends filters or a single object and receives collections back.
 * Response collections have no initializer and stay null when the parameterless constructor is
 * used, so readers must check them. Convenience constructors copy the given sequence into a new
 * list, except the BedrijfResponseMessage collection overload, which keeps the caller's instance.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto.Messages
{
    public class AbonnementRequestMessage : RequestMessage
    {   
        public AbonnementDto Abonnement { get; set; }
    }

    public class AbonnementResponseMessage : ResponseMessage
    {
        public ICollection<AbonnementDto> Abonnementen { get; set; }

        /// <summary>
        /// The public parameterless constructor is the one System.Text.Json uses when deserializing
        /// a type that has several constructors.
        /// </summary>
        public AbonnementResponseMessage() { }

        public AbonnementResponseMessage(IEnumerable<AbonnementDto> abonnementen)
        {
            // Copying into a new List means later changes to the source sequence do not reach the
            // message. A null argument throws ArgumentNullException.
            Abonnementen = new List<AbonnementDto>(abonnementen);
        }
    }
}

namespace Landarel.Dto.Messages
{
    public class AfwijkingRequestMessage : RequestMessage
    {
        public int BedrijfId { get; set; }
        public bool InclusiefAfgesloten { get; set; }
        public AfwijkingDto? Afwijking { get; set; }
        public CorrigerendeMaatregelDto? CorrigerendeMaatregel { get; set; }
    }

    public class AfwijkingResponseMessage : ResponseMessage
    {
        public ICollection<AfwijkingDto> Afwijkingen { get; set; }
        public ICollection<CorrigerendeMaatregelDto> CorrigerendeMaatregelen { get; set; }
    }
}
namespace Landarel.Dto.Messages
{
    public class AuditTrailRequestMessage : RequestMessage
    {   
        public ICollection<string>? ObjectTypen { get; set; }
        public string? ObjectId { get; set; }
        public DateTime? Van { get; set; }
        public DateTime? Tm { get; set; }
    }
    
    public class AuditTrailResponseMessage : ResponseMessage
    {
        public ICollection<string>? ObjectTypes { get; set; }
        public ICollection<AuditRecordDto> AuditTrail { get; set; }

        public AuditTrailResponseMessage() { }

        public AuditTrailResponseMessage(IEnumerable<AuditRecordDto> records)
        {
            // Same copy rule as the other response messages. ObjectTypes is not filled here and
            // stays null.
            AuditTrail = new List<AuditRecordDto>(records);
        }
    }
}
namespace Landarel.Dto.Messages
{
    public class BedrijfRequestMessage : RequestMessage
    {
        public BedrijfDto Bedrijf { get; set; }

        public BedrijfRequestMessage()
        {
            
        }

        public BedrijfRequestMessage(BedrijfDto bedrijf)
        {
            Bedrijf = bedrijf;
        }
    }

    public class BedrijfResponseMessage : ResponseMessage
    {
        public ICollection<BedrijfDto> Bedrijven { get; set; }

        public BedrijfResponseMessage()
        {
            
        }

        public BedrijfResponseMessage(BedrijfDto bedrijf)
        {    
            // Wraps a single company in a one-element list, so Bedrijven can be read as a
            // collection either way.
            Bedrijven = new List<BedrijfDto> { bedrijf };
        }

        public BedrijfResponseMessage(ICollection<BedrijfDto> bedrijven)
        {
            // Stores the given collection itself, so the caller and the message share it and later
            // edits show through.
            Bedrijven = bedrijven;
        }
    }
}
namespace Landarel.Dto.Messages
{
    public class BeheerRequestMessage : RequestMessage
    {
        
    }

    public class BeheerResponseMessage : ResponseMessage
    {
        public ICollection<DataTable> DashboardData { get; set; }
        public ICollection<UseCaseDto> UseCases { get; set; }

        /// <summary>
        /// Nested types shape dashboard data: each table holds named series, and each series
        /// carries integer values plus a SortOrder number.
        /// </summary>
        public class DataTable
        {
            public string Name { get; set; } = string.Empty;
            public ICollection<DataSeries> Data { get; set; } = new List<DataSeries>();
            
            public class DataSeries
            {
                public int SortOrder { get; set; }
                public string Name { get; set; } = string.Empty;
                public ICollection<int> Values { get; set; } = new List<int>();
            }
        }
    }
}
namespace Landarel.Dto.Messages
{
    public class BijlageBeschrijvingRequestMessage : RequestMessage
    {
        public Guid? TaakId { get; set; }
        public ICollection<BijlageBeschrijvingDto>? BijlageBeschrijvingen { get; set; }
    }

    public class BijlageBeschrijvingResponseMessage : ResponseMessage
    {
        public ICollection<BijlageBeschrijvingDto> BijlageBeschijvingen { get; set; }
    }
}

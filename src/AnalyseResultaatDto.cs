/*
 * Abstract base carrying only BedrijfId. One subclass adds two Guid id collections that start
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Landarel.Dto
{
    public abstract class AnalyseResultaatDto
    {
        public int BedrijfId { get; set; }
    }

    public class AnalyseResultaatType1Dto : AnalyseResultaatDto
    {
        public ICollection<Guid> OntbrekendeVerplichtingenIds { get; set; } = new List<Guid>();

        public ICollection<Guid> OntbrekendeAdviezenIds { get; set; } = new List<Guid>();
    }
}

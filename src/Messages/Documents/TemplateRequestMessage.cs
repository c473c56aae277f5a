/*
 * Request that can name one template by Id, several by Ids, or carry a TemplateDto; every field
 * starts null.
 */
using System.Collections.Generic;
using Landarel.Dto.Documents.Templates;

namespace Landarel.Dto.Messages.Documents
{
    public class TemplateRequestMessage : RequestMessage
    {
        public int? Id { get; set; }
        public ICollection<int>? Ids { get; set; }
        public TemplateDto? Template { get; set; }
    }
}

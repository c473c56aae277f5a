/*
 * Request that names a data model by an optional Id or carries a DataModelDto, whose JSON form
 * goes through a custom converter.
 */
using System.Text.Json.Serialization;
using Landarel.Dto.Documents.Model;
using Landarel.Dto.Json;

namespace Landarel.Dto.Messages.Documents
{
    public class DataModelRequestMessage : RequestMessage
    {
        public int? Id { get; set; }

        /// <summary>
        /// System.Text.Json uses DataModelJsonConverter for this property instead of its default
        /// handling of DataModelDto.
        /// </summary>
        [JsonConverter(typeof(DataModelJsonConverter))]
        public DataModelDto? DataModel { get; set; }
    }
}

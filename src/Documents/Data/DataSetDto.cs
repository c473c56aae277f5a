/*
 * Models filled-in data as one of two set kinds, either rows of values or a flat list of values,
 * with every value tagged by a data type id; the converter on the abstract base lets JSON read
 * back the concrete set kind.
 */
using System.Text.Json.Serialization;
using Landarel.Dto.Json;

namespace Landarel.Dto.Documents.Data;

[JsonConverter(typeof(DataSetJsonConverter))]
public abstract class DataSetDto
{
    public int Id { get; set; }

    public int DataModelId { get; set; }
}

public class TableSetDto : DataSetDto
{
    public ICollection<TableRowDto> Rows { get; set; } = new List<TableRowDto>();
}

public class ContainerSetDto : DataSetDto
{
    public ICollection<DataValueDto> Children { get; set; } = new List<DataValueDto>();
}

public class TableRowDto
{
    public ICollection<DataValueDto> Values { get; set; } = new List<DataValueDto>();
}

public class DataValueDto
{
    public int DataTypeId { get; set; }

    public string? Value { get; set; }
}

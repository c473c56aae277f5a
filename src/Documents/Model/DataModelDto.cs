/*
 * Describes data models as either a table with typed columns or a tree of containers, serialized
 * through a converter on the abstract base so the subtype is kept.
 */
using System.Text.Json.Serialization;
using Landarel.Dto.Documents.Model.Types;
using Landarel.Dto.Json;

namespace Landarel.Dto.Documents.Model;

[JsonConverter(typeof(DataModelJsonConverter))]
public abstract class DataModelDto
{
    public int Id { get; set; }

    public string Name { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public ICollection<int> TemplateIds { get; set; } = new List<int>();
}

public class TableModelDto : DataModelDto
{
    public ICollection<TableColumnDto> Columns { get; set; } = new List<TableColumnDto>();
}

public class ContainerModelDto : DataModelDto
{
    public ICollection<ContainerDto> Children { get; set; } = new List<ContainerDto>();
}

/// <summary>
/// Distinct from the template TableColumnDto of the same name, so code importing both namespaces
/// must qualify it.
/// </summary>
public class TableColumnDto
{
    public string Name { get; set; } = string.Empty;

    public DataTypeDto? DataType { get; set; }
}

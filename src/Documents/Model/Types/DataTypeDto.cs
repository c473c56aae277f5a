/*
 * Defines the field types a data model can use, from dates, numbers, lists and text to calculated
 * values, all read and written through one converter on the abstract base. ContainerDto holds
 * further types, so types nest, and the tests round-trip a container inside a container.
 */
using System.Text.Json.Serialization;
using Landarel.Dto.Json;

namespace Landarel.Dto.Documents.Model.Types;

[JsonConverter(typeof(DataTypeJsonConverter))]
public abstract class DataTypeDto
{
    public int Id { get; set; }

    public string Name { get; set; } = string.Empty;
}

public class DateTimeTypeDto : DataTypeDto
{
    public bool AllowDate { get; set; }

    public bool AllowTime { get; set; }

    public string? DefaultValue { get; set; }
}

public class IntTypeDto : DataTypeDto
{
    public int Min { get; set; }

    public int Max { get; set; }

    public int? DefaultValue { get; set; }
}

public class ListTypeDto : DataTypeDto
{
    public int? DefaultValue { get; set; }

    /// <summary>
    /// The keys are ints, so System.Text.Json writes them as property-name strings and converts
    /// them back to ints on read.
    /// </summary>
    public IDictionary<int, string> Data { get; set; } = new Dictionary<int, string>();
}

public class EmployeeListTypeDto : DataTypeDto
{
    public string? DefaultValue { get; set; }
}

public class TextTypeDto : DataTypeDto
{
    public string? DefaultValue { get; set; }

    public int MaxLen { get; set; }

    public bool SingleLine { get; set; }

    public bool Koptekst { get; set; }
}

public class ContainerDto : DataTypeDto
{
    public ICollection<DataTypeDto> Children { get; set; } = new List<DataTypeDto>();
}

public class CalculatedTypeDto : DataTypeDto
{
    public string Calculation { get; set; } = string.Empty;

    public string Format { get; set; } = string.Empty;
}

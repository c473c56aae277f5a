/*
 * Serializes the DataTypeDto hierarchy as JSON objects tagged with a discriminator and restores
 * the matching subtype on read. Write emits type (the runtime class name), id and name first and
 * then the fields of the concrete kind. Read requires exactly that leading order before it
 * dispatches on the type string and reads the kind-specific fields in any order. Containers
 * recurse through JsonSerializer with the same options, so nested children get the same layout.
 * Read and Write must agree on property names and on the leading type, id, name order.
 */
using Landarel.Dto.Documents.Model.Types;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landarel.Dto.Json;

/// <summary>
/// Handles the DataTypeDto subclasses listed in both methods; any other type name or runtime type
/// is rejected with NotSupportedException.
/// </summary>
public class DataTypeJsonConverter : JsonConverter<DataTypeDto>
{
    /// <summary>
    /// Entered positioned on the object's StartObject, so the first Read moves to the first
    /// property. Each case loop stops on the object's EndObject, which leaves the reader where the
    /// serializer expects it after a converter returns.
    /// </summary>
    public override DataTypeDto Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (!reader.Read())
        {
            throw new JsonException("Fout bij lezen van JSON");
        }

        // An empty object {} fails here because type is mandatory.
        if (reader.TokenType == JsonTokenType.EndObject)
        {
            throw new JsonException("Voortijdig einde van JSON object");
        }

        if (reader.TokenType != JsonTokenType.PropertyName) 
        {
            throw new Exception("JSON eigenschap naam niet gevonden");
        }

        // The discriminator must be the first property. Its name is compared case-insensitively,
        // so "Type" is accepted, but its value must later match a class name exactly.
        string propertyName = reader.GetString() ?? string.Empty;
        if (string.Compare(propertyName, "type", ignoreCase: true) != 0)
        {
            throw new Exception("Verwacht: type");
        }

        // Moves onto the value of type. A JSON null yields null here and later falls to the
        // default branch.
        reader.Read();

        string? typeName = reader.GetString();

        // Steps to the next property name. The next two properties must be id and then name, in
        // that order, or the comparisons below throw.
        reader.Read();
        propertyName = reader.GetString() ?? string.Empty;
        if (string.Compare(propertyName, "id", ignoreCase: true) != 0)
        {
            throw new Exception("Verwacht: id");
        }

        reader.Read();
        // id must be a JSON number that fits in Int32; GetInt32 throws otherwise.
        int id = reader.GetInt32();

        reader.Read();
        propertyName = reader.GetString() ?? string.Empty;
        if (string.Compare(propertyName, "name", ignoreCase: true) != 0)
        {
            throw new Exception("Verwacht: name");
        }

        reader.Read();
        string? name = reader.GetString();

        DataTypeDto? result;
        // Dispatch uses nameof, so the accepted strings are exactly the C# class names, compared
        // case-sensitively. Renaming a class changes the wire value and stops JSON written before
        // the rename from being read.
        switch (typeName)
        {
            case nameof(DateTimeTypeDto):
                {
                    DateTimeTypeDto dto = new DateTimeTypeDto();
                    result = dto;
                    // Reads the remaining properties in any order. Names here are matched
                    // case-sensitively in camelCase, and absent properties keep the object's
                    // default values.
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            case "allowDate":
                                // If the input ends after the name, the property is left unset
                                // instead of being read.
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.AllowDate = reader.GetBoolean();
                                break;

                            case "allowTime":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.AllowTime = reader.GetBoolean();
                                break;
                            case "defaultValue":
                                if (reader.Read())
                                {
                                    // A JSON null value stores null as the default.
                                    dto.DefaultValue = reader.GetString();
                                }
                                break;
                        }
                    }
                }
                break;
            case nameof(IntTypeDto):
                {
                    IntTypeDto dto = new IntTypeDto();
                    result = dto;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            case "min":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.Min = reader.GetInt32();
                                break;

                            case "max":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.Max = reader.GetInt32();
                                break;
                            case "defaultValue":
                                if (reader.Read())
                                {
                                    // defaultValue is optional for integers: Write omits it when
                                    // it is null, and here it is set only when it is present.
                                    dto.DefaultValue = reader.GetInt32();
                                }
                                break;
                        }
                    }
                }
                break;
            case nameof(ListTypeDto):
                {
                    ListTypeDto dto = new ListTypeDto();
                    result = dto;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            case "defaultValue":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                // The list default is the integer key of an entry, not its display
                                // text.
                                dto.DefaultValue = reader.GetInt32();
                                break;
                            case "data":
                                // data must be an array of {key, value} objects. If the value is
                                // anything else, Data is left unchanged.
                                if (reader.Read() && reader.TokenType == JsonTokenType.StartArray)
                                {
                                    while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                                    {
                                        // Elements that are not objects are passed over one token
                                        // at a time.
                                        if (reader.TokenType == JsonTokenType.StartObject)
                                        {
                                            int? key = null;
                                            string? value = null;
                                            while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                                            {
                                                propertyName = reader.GetString() ?? string.Empty;
                                                switch (propertyName)
                                                {
                                                    case "key":
                                                        if (!reader.Read())
                                                        {
                                                            break;
                                                        }
                                                        key = reader.GetInt32();
                                                        break;
                                                    case "value":
                                                        if (reader.Read())
                                                        {
                                                            value = reader.GetString();
                                                        }
                                                        break;
                                                }
                                            }

                                            // Entries that lack either key or value are dropped. A
                                            // repeated key overwrites the earlier one: keys 1 and
                                            // 1 with values "a" and "b" leave Data[1] = "b".
                                            if (key.HasValue && value != null)
                                            {
                                                dto.Data[key.Value] = value;
                                            }
                                        }
                                    }
                                }

                                break;
                        }
                    }
                }
                break;
            case nameof(EmployeeListTypeDto):
                {
                    EmployeeListTypeDto dto = new EmployeeListTypeDto();
                    result = dto;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            case "defaultValue":
                                if (reader.Read())
                                {
                                    // A JSON null value stores null as the default.
                                    dto.DefaultValue = reader.GetString();
                                }
                                break;
                        }
                    }
                }
                break;
            case nameof(TextTypeDto):
                {
                    TextTypeDto dto = new TextTypeDto();
                    result = dto;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            case "defaultValue":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.DefaultValue = reader.GetString();
                                break;

                            case "maxLen":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.MaxLen = reader.GetInt32();
                                break;

                            case "singleLine":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                dto.SingleLine = reader.GetBoolean();
                                break;

                            // Matched with the same spelling that Write emits.
                            case "koptekst":
                                if (reader.Read())
                                {
                                    dto.Koptekst = reader.GetBoolean();
                                }
                                break;
                        }
                    }
                }
                break;
            case nameof(ContainerDto):
                {
                    ContainerDto dto = new ContainerDto();
                    result = dto;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            // For a container only children is read; its id and name come from the
                            // common header above.
                            case "children":
                                if (reader.Read() && reader.TokenType == JsonTokenType.StartArray)
                                {
                                    // Each Read here lands on a child's StartObject. Deserialize
                                    // consumes the input through that child's EndObject, so the
                                    // next Read reaches the next child or the end of the array.
                                    while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                                    {
                                        DataTypeDto? childDto = JsonSerializer.Deserialize<DataTypeDto>(ref reader, options);
                                        // A child that deserializes to null is skipped rather than
                                        // added.
                                        if (childDto != null)
                                        {
                                            dto.Children.Add(childDto);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
                break;
            case nameof(CalculatedTypeDto):
                {
                    CalculatedTypeDto dto = new CalculatedTypeDto();
                    result = dto;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                    {
                        propertyName = reader.GetString() ?? string.Empty;
                        switch (propertyName)
                        {
                            case "calculation":
                                if (!reader.Read())
                                {
                                    break;
                                }
                                // A JSON null is stored as an empty string, both here and for
                                // format.
                                dto.Calculation = reader.GetString() ?? string.Empty;
                                break;

                            case "format":
                                if (reader.Read())
                                {
                                    dto.Format = reader.GetString() ?? string.Empty;
                                }
                                break;
                        }
                    }
                }
                break;
            default:
                // Reached for unknown or null type names after id and name have already been
                // consumed.
                throw new NotSupportedException();
        }

        // id and name are applied after the subtype is built, so every case shares them.
        result.Id = id;
        result.Name = name ?? string.Empty;

        return result;
    }

    /// <summary>
    /// Writes type, id and name first because Read requires that order. The type checks run from
    /// top to bottom and the first match decides which fields follow, so a subclass of a listed
    /// type would have to be checked before its base.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, DataTypeDto value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();

        // The runtime class name is the value that Read's nameof cases compare against.
        writer.WriteString("type", value.GetType().Name);
        writer.WriteNumber("id", value.Id);
        writer.WriteString("name", value.Name);

        if (value is DateTimeTypeDto timeType)
        {
            writer.WriteBoolean("allowDate", timeType.AllowDate);
            writer.WriteBoolean("allowTime", timeType.AllowTime);
            writer.WriteString("defaultValue", timeType.DefaultValue);
        }
        else if (value is IntTypeDto intType)
        {
            writer.WriteNumber("min", intType.Min);
            writer.WriteNumber("max", intType.Max);
            // A null default is left out of the output entirely rather than written as JSON null.
            if (intType.DefaultValue.HasValue)
            {
                writer.WriteNumber("defaultValue", intType.DefaultValue.Value);
            }
        }
        else if (value is ListTypeDto listType)
        {
            if (listType.DefaultValue.HasValue)
            {
                writer.WriteNumber("defaultValue", listType.DefaultValue.Value);
            }

            // Dictionary entries become an array of {key, value} objects, which is the shape
            // Read's data branch expects.
            writer.WriteStartArray("data");
            foreach(var d in listType.Data)
            {
                writer.WriteStartObject();
                writer.WriteNumber("key", d.Key);
                writer.WriteString("value", d.Value);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
        }
        else if (value is TextTypeDto textType) 
        {
            writer.WriteNumber("maxLen", textType.MaxLen);
            writer.WriteString("defaultValue", textType.DefaultValue);
            writer.WriteBoolean("singleLine", textType.SingleLine);
            writer.WriteBoolean("koptekst", textType.Koptekst);
        }
        else if (value is EmployeeListTypeDto empListType) 
        {
            writer.WriteString("defaultValue", empListType.DefaultValue);
        }
        else if (value is ContainerDto container) 
        {
            writer.WriteStartArray("children");
            foreach (DataTypeDto d in container.Children)
            {
                // Each child goes through JsonSerializer with the same options, so it gets the
                // same type, id, name-first layout when this converter handles DataTypeDto.
                JsonSerializer.Serialize(writer, d, options);
            }
            writer.WriteEndArray();
        }
        else if (value is CalculatedTypeDto calculatedType)
        {
            writer.WriteString("calculation", calculatedType.Calculation);
            writer.WriteString("format", calculatedType.Format);
        }
        else
        {
            throw new NotSupportedException();
        }

        writer.WriteEndObject();
    }
}

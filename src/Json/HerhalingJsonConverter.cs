/*
 * Serializes the HerhalingDto family of recurrence rules as JSON objects tagged with a type string
 * and rebuilds the right subclass on read. Read checks that type is the first property, parses it
 * into the private TypeHerhaling enum and passes the reader to one per-kind method. Each of those
 * methods loops over the remaining properties, lets ExtractCommonProperty take id and interval,
 * and throws on any name it does not know. Write mirrors this with one branch per subclass and
 * always puts type first. The enum member names are the wire values, so renaming one changes the
 * format in both directions.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landarel.Dto.Json;

public class HerhalingJsonConverter : JsonConverter<HerhalingDto>
{
    /// <summary>
    /// Member names serve as the JSON type strings through ToString and Enum.TryParse. Numeric
    /// strings also parse, so "2" reads as Maandelijks.
    /// </summary>
    private enum TypeHerhaling
    {
        Dagelijks,
        Wekelijks,
        Maandelijks,
        RelatiefMaandelijks,
        Jaarlijks,
        RelatiefJaarlijks,
        Onregelmatig,
    };

    /// <summary>
    /// Entered on StartObject; the first Read steps to the first property name.
    /// </summary>
    public override HerhalingDto Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (!reader.Read())
        {
            throw new JsonException("Fout bij lezen van JSON");
        }

        if (reader.TokenType == JsonTokenType.EndObject)
        {
            throw new JsonException("Voortijdig einde van JSON object");
        }

        if (reader.TokenType != JsonTokenType.PropertyName)
        {
            throw new Exception("JSON eigenschap naam niet gevonden");
        }

        // The type property's name is compared case-insensitively, but it must be the first
        // property.
        if (string.Compare(reader.GetString() ?? string.Empty, "type", ignoreCase: true) != 0)
        {
            throw new Exception("Verwacht: type");
        }

        reader.Read();
        // TryParse is case-sensitive here, so "dagelijks" fails with "Onbekend type", as does a
        // null value. A numeric string outside the defined members, such as "99", succeeds and
        // then reaches the default branch below.
        if (!Enum.TryParse(reader.GetString(), out TypeHerhaling herhaling))
        {
            throw new JsonException("Onbekend type");
        }

        HerhalingDto dto;
        switch (herhaling)
        {
            case TypeHerhaling.Dagelijks:
                dto = ReadDagelijks(ref reader, options);
                break;
            case TypeHerhaling.Wekelijks:
                dto = ReadWekelijks(ref reader, options);
                break;
            case TypeHerhaling.Maandelijks:
                dto = ReadMaandelijks(ref reader, options);
                break;
            case TypeHerhaling.RelatiefMaandelijks:
                dto = ReadRelatiefMaandelijks(ref reader, options);
                break;
            case TypeHerhaling.Jaarlijks:
                dto = ReadJaarlijks(ref reader, options);
                break;
            case TypeHerhaling.RelatiefJaarlijks:
                dto = ReadRelatiefJaarlijks(ref reader, options);
                break;
            case TypeHerhaling.Onregelmatig:
                dto = ReadOnregelmatig(ref reader, options);
                break;
            default:
                // Every defined member has a case, so this is reached only by a numeric string
                // that parsed to an undefined enum value.
                throw new NotImplementedException();
        }

        return dto;
    }

    /// <summary>
    /// The reader must already be on the value token. Every caller passes a lowercased name, so id
    /// and interval match regardless of PropertyNameCaseInsensitive. Returning false lets the
    /// caller try its own properties instead.
    /// </summary>
    private static bool ExtractCommonProperty(ref Utf8JsonReader reader, JsonSerializerOptions options, HerhalingDto dto, string propertyName)
    {
        switch (options.PropertyNameCaseInsensitive ? propertyName.ToLower() : propertyName)
        {
            case "id":
                // Both id and interval must be JSON numbers within Int32.
                dto.Id = reader.GetInt32();
                break;
            case "interval":
                dto.Interval = reader.GetInt32();
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Starts just after the type value and loops until the object's EndObject, so it returns
    /// positioned there as the serializer requires. Every value must be a single scalar token
    /// because nothing is skipped.
    /// </summary>
    private static DagelijkseHerhalingDto ReadDagelijks(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        DagelijkseHerhalingDto dto = new DagelijkseHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            // Lowercasing makes property names case-insensitive and matches the camelCase names
            // that Write emits.
            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            // Steps from the name to its value before the extraction.
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                // The switch expression assigns only for iederewerkdag and throws JsonException
                // for any other name, so unknown properties are rejected rather than ignored.
                dto.IedereWerkdag = propertyName switch
                {
                    "iederewerkdag" => reader.GetBoolean(),
                    _ => throw new JsonException("Onverwachte eigenschap"),
                };
            }
        }

        return dto;
    }

    private static WekelijkseHerhalingDto ReadWekelijks(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        WekelijkseHerhalingDto dto = new WekelijkseHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                // Kept as a plain integer, which Write emits unchanged.
                dto.DagenVanDeWeek = propertyName switch
                {
                    "dagenvandeweek" => reader.GetInt32(),
                    _ => throw new JsonException("Onverwachte eigenschap"),
                };
            }
        }

        return dto;
    }

    private static MaandelijkseHerhalingDto ReadMaandelijks(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        MaandelijkseHerhalingDto dto = new MaandelijkseHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                // The only kind-specific field here; any other name throws.
                dto.DagVanDeMaand = propertyName switch
                {
                    "dagvandemaand" => reader.GetInt32(),
                    _ => throw new JsonException("Onverwachte eigenschap"),
                };
            }
        }

        return dto;
    }

    private static RelatiefMaandelijkseHerhalingDto ReadRelatiefMaandelijks(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        RelatiefMaandelijkseHerhalingDto dto = new RelatiefMaandelijkseHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                switch (propertyName)
                {
                    case "dagvandeweek":
                        // The day is carried as its DayOfWeek number, where 0 is Sunday and 6 is
                        // Saturday. The cast does not check the range, so 9 becomes an undefined
                        // DayOfWeek value.
                        dto.DagVanDeWeek = (DayOfWeek)reader.GetInt32();
                        break;
                    case "week":
                        dto.Week = reader.GetInt32();
                        break;
                    default:
                        throw new JsonException("Onverwachte eigenschap");
                }
            }
        }

        return dto;
    }

    private static JaarlijkseHerhalingDto ReadJaarlijks(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        JaarlijkseHerhalingDto dto = new JaarlijkseHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                // A yearly rule adds month and day of month to the common id and interval.
                switch (propertyName)
                {
                    case "maand":
                        dto.Maand = reader.GetInt32();
                        break;
                    case "dagvandemaand":
                        dto.DagVanDeMaand = reader.GetInt32();
                        break;
                    default:
                        throw new JsonException("Onverwachte eigenschap");
                }
            }
        }

        return dto;
    }

    private static RelatiefJaarlijkseHerhalingDto ReadRelatiefJaarlijks(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        RelatiefJaarlijkseHerhalingDto dto = new RelatiefJaarlijkseHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                switch (propertyName)
                {
                    case "dagvandeweek":
                        // Here the day is carried as a name such as "Monday", unlike the
                        // relative-monthly form. Enum.Parse is case-sensitive, also accepts a
                        // numeric string, and throws ArgumentException for a null or empty value.
                        dto.DagVanDeWeek = Enum.Parse<DayOfWeek>(reader.GetString() ?? string.Empty);
                        break;
                    case "maand":
                        dto.Maand = reader.GetInt32();
                        break;
                    case "week":
                        dto.Week = reader.GetInt32();
                        break;
                    default:
                        throw new JsonException("Onverwachte eigenschap");
                }
            }
        }

        return dto;
    }

    private static OnregelmatigeHerhalingDto ReadOnregelmatig(ref Utf8JsonReader reader, JsonSerializerOptions options)
    {
        OnregelmatigeHerhalingDto dto = new OnregelmatigeHerhalingDto();
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.PropertyName)
            {
                throw new Exception("JSON eigenschap naam niet gevonden");
            }

            string propertyName = (reader.GetString() ?? string.Empty).ToLower();
            reader.Read();

            if (!ExtractCommonProperty(ref reader, options, dto, propertyName))
            {
                switch (propertyName)
                {
                    // The only kind-specific field for irregular recurrence; any other name
                    // throws.
                    case "maxaantal":
                        dto.MaxAantal = reader.GetInt32();
                        break;
                    default:
                        throw new JsonException("Onverwachte eigenschap");
                }
            }
        }

        return dto;
    }

    /// <summary>
    /// Each branch writes type first, then id and interval, then the fields of its kind. The first
    /// matching type check wins, so a subclass of a listed type would have to come before its base.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, HerhalingDto value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();

        if (value is DagelijkseHerhalingDto dagelijks)
        {
            writer.WriteString("type", TypeHerhaling.Dagelijks.ToString());
            writer.WriteNumber("id", dagelijks.Id);
            writer.WriteNumber("interval", dagelijks.Interval);
            writer.WriteBoolean("iedereWerkdag", dagelijks.IedereWerkdag);
        }
        else if (value is WekelijkseHerhalingDto wekelijks)
        {
            writer.WriteString("type", TypeHerhaling.Wekelijks.ToString());
            writer.WriteNumber("id", wekelijks.Id);
            writer.WriteNumber("interval", wekelijks.Interval);
            writer.WriteNumber("dagenVanDeWeek", wekelijks.DagenVanDeWeek);
        }
        else if (value is MaandelijkseHerhalingDto maandelijks)
        {
            writer.WriteString("type", TypeHerhaling.Maandelijks.ToString());
            writer.WriteNumber("id", maandelijks.Id);
            writer.WriteNumber("interval", maandelijks.Interval);
            writer.WriteNumber("dagVanDeMaand", maandelijks.DagVanDeMaand);
        }
        else if (value is RelatiefMaandelijkseHerhalingDto relatiefMaandelijks)
        {
            writer.WriteString("type", TypeHerhaling.RelatiefMaandelijks.ToString());
            writer.WriteNumber("id", relatiefMaandelijks.Id);
            writer.WriteNumber("interval", relatiefMaandelijks.Interval);
            // Written as a number to match the int cast in ReadRelatiefMaandelijks.
            writer.WriteNumber("dagVanDeWeek", (int)relatiefMaandelijks.DagVanDeWeek);
            writer.WriteNumber("week", relatiefMaandelijks.Week);
        }
        else if (value is JaarlijkseHerhalingDto jaarlijks)
        {
            writer.WriteString("type", TypeHerhaling.Jaarlijks.ToString());
            writer.WriteNumber("id", jaarlijks.Id);
            writer.WriteNumber("interval", jaarlijks.Interval);
            writer.WriteNumber("dagVanDeMaand", jaarlijks.DagVanDeMaand);
            writer.WriteNumber("maand", jaarlijks.Maand);
        }
        else if (value is RelatiefJaarlijkseHerhalingDto relatiefJaarlijks)
        {
            writer.WriteString("type", TypeHerhaling.RelatiefJaarlijks.ToString());
            writer.WriteNumber("id", relatiefJaarlijks.Id);
            writer.WriteNumber("interval", relatiefJaarlijks.Interval);
            // Written as the enum name to match Enum.Parse in ReadRelatiefJaarlijks.
            writer.WriteString("dagVanDeWeek", relatiefJaarlijks.DagVanDeWeek.ToString());
            writer.WriteNumber("maand", relatiefJaarlijks.Maand);
            writer.WriteNumber("week", relatiefJaarlijks.Week);
        }
        else if (value is OnregelmatigeHerhalingDto onregelmatig)
        {
            writer.WriteString("type", TypeHerhaling.Onregelmatig.ToString());
            writer.WriteNumber("id", onregelmatig.Id);
            writer.WriteNumber("interval", onregelmatig.Interval);
            writer.WriteNumber("maxAantal", onregelmatig.MaxAantal);
        }
        else
        {
            // Reached for any HerhalingDto subclass that has no branch here, after the opening
            // brace has already been written.
            throw new JsonException("Niet ondersteund object.");
        }

        writer.WriteEndObject();
    }
}

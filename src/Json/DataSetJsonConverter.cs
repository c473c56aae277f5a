/*
 * Converts DataSetDto objects to and from JSON. The header holds type, id and dataModelId in fixed
 * order, followed by a "rows" array for a TableSetDto or a "children" array for a ContainerSetDto.
 * Write names the runtime class under "type", and Read switches on that name. The array is found
 * by scanning property names rather than by position, and its elements are handed to
 * JsonSerializer with the same options.
 */
using Landarel.Dto.Documents.Data;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landarel.Dto.Json;

public class DataSetJsonConverter : JsonConverter<DataSetDto>
{
    /// <summary>
    /// Starts on StartObject. Header names are matched case-insensitively at fixed positions, but
    /// the array name afterwards is matched by exact, case-sensitive equality, so "Rows" is not
    /// picked up.
    /// </summary>
    public override DataSetDto? Read( ref Utf8JsonReader reader , Type typeToConvert , JsonSerializerOptions options )
    {
        // Controleer tokentype
        if ( !reader.Read() )
        {
            throw new JsonException( "Fout bij lezen van JSON" );
        }
        if ( reader.TokenType == JsonTokenType.EndObject )
        {
            throw new JsonException( "Voortijdig einde van JSON object" );
        }
        if ( reader.TokenType != JsonTokenType.PropertyName )
        {
            throw new Exception( "JSON eigenschap naam niet gevonden" );
        }

        // Lees het type:
        var property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "type" , true ) != 0 )
        {
            throw new Exception( "Verwacht: type" );
        }
        reader.Read();
        var type = reader.GetString();
        reader.Read();

        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "id" , true ) != 0 )
        {
            throw new Exception( "Verwacht: id" );
        }
        reader.Read();
        int id = reader.GetInt32();
        reader.Read();

        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "dataModelId" , true ) != 0 )
        {
            throw new Exception( "Verwacht: dataModelId" );
        }
        reader.Read();
        // No Read follows, so the reader stays on the dataModelId number and each case's loop
        // begins by stepping to the next token.
        int dataModelId = reader.GetInt32();

        DataSetDto? result;
        switch ( type )
        {
            case nameof( TableSetDto ):
                {
                    var resultTbl = new TableSetDto();
                    result = resultTbl;

                    // Each pass reads one token until EndObject. When that token's text is "rows",
                    // the next token must be StartArray for rows to be read; otherwise the scan
                    // continues from that token. If no rows array appears, Rows keeps whatever the
                    // new TableSetDto starts with.
                    while ( reader.Read() && reader.TokenType != JsonTokenType.EndObject )
                    {
                        if ( ( reader.GetString() ?? string.Empty) == "rows" )
                        {
                            if ( reader.Read() && reader.TokenType == JsonTokenType.StartArray )
                            {
                                // Each Read here moves onto an element's first token, and
                                // Deserialize leaves the reader on that element's last token. For
                                // [] the first Read hits EndArray and no rows are added; null
                                // elements are skipped.
                                while ( reader.Read() && reader.TokenType != JsonTokenType.EndArray )
                                {
                                    TableRowDto? child = JsonSerializer.Deserialize<TableRowDto>( ref reader , options );
                                    if ( child != null )
                                    {
                                        resultTbl.Rows.Add( child );
                                    }
                                }
                            }
                        }
                    }
                }
                break;

            case nameof( ContainerSetDto ):
                {
                    var resultCnt = new ContainerSetDto();
                    result = resultCnt;
                    // Same scan as for rows, but looking for "children" and reading each element
                    // as a DataValueDto.
                    while ( reader.Read() && reader.TokenType != JsonTokenType.EndObject )
                    {
                        if ( ( reader.GetString() ?? string.Empty) == "children" )
                        {
                            if ( reader.Read() && reader.TokenType == JsonTokenType.StartArray )
                            {
                                while ( reader.Read() && reader.TokenType != JsonTokenType.EndArray )
                                {
                                    DataValueDto? child = JsonSerializer.Deserialize<DataValueDto>( ref reader , options );
                                    if ( child != null )
                                    {
                                        resultCnt.Children.Add( child );
                                    }
                                }
                            }
                        }
                    }
                }
                break;

            default:
                throw new NotSupportedException();
        }

        // The scan loops stop on the object's EndObject, so the reader already ends where the
        // serializer requires and only the header values remain to copy.
        result.Id = id;
        result.DataModelId = dataModelId;
        return result;
    }

    /// <summary>
    /// Writes the header in Read's order, then the rows or children one by one into a single array
    /// through the serializer with the same options.
    /// </summary>
    public override void Write( Utf8JsonWriter writer , DataSetDto value , JsonSerializerOptions options )
    {
        writer.WriteStartObject();

        writer.WriteString( "type" , value.GetType().Name );
        writer.WriteNumber( "id" , value.Id );
        writer.WriteNumber( "dataModelId" , value.DataModelId );
   
        // We streamen de rijen
        if ( value is TableSetDto tableSetDto )
        {
            writer.WriteStartArray( "rows" );

            foreach ( var child in tableSetDto.Rows )
            {
                JsonSerializer.Serialize( writer , child , options );
            }
       
            writer.WriteEndArray();
        }
        else if ( value is ContainerSetDto containerSetDto )
        {
            writer.WriteStartArray( "children" );

            foreach ( var child in containerSetDto.Children )
            {
                JsonSerializer.Serialize( writer , child , options );
            }

            writer.WriteEndArray();
        }
        else
        {
            // Other DataSetDto subclasses are rejected after the header has already been written.
            throw new NotSupportedException();
        }
        writer.WriteEndObject();
    }
}

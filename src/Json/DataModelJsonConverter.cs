/*
 * Converts DataModelDto objects to and from JSON in a fixed property order: type, id, name,
 * description and templateIds, then one array whose name and element type depend on the subclass.
 * Write stores the runtime class name under "type". Read switches on that name to create either a
 * TableModelDto with its columns or a ContainerModelDto with its children. Array elements are
 * passed to JsonSerializer with the same options, so their own converters handle them.
 */
using Landarel.Dto.Documents.Model;
using Landarel.Dto.Documents.Model.Types;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landarel.Dto.Json;

public class DataModelJsonConverter : JsonConverter<DataModelDto>
{
    /// <summary>
    /// Entered on the StartObject token. It checks each name case-insensitively at its expected
    /// position, builds the subclass named by type, and returns with the reader on the object's
    /// EndObject.
    /// </summary>
    public override DataModelDto? Read( ref Utf8JsonReader reader , Type typeToConvert , JsonSerializerOptions options )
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
        // Each scalar value takes one Read onto it and one onto the next property name. A null or
        // unknown type leads to the default case and NotSupportedException.
        reader.Read();
        var type = reader.GetString();
        reader.Read();

        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "id" , true ) != 0 )
        {
            throw new Exception( "Verwacht: id" );
        }
        reader.Read();
        // GetInt32 throws for numbers outside the int range or with a fraction.
        int id = reader.GetInt32();
        reader.Read();

        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "name" , true ) != 0 )
        {
            throw new Exception( "Verwacht: name" );
        }
        reader.Read();
        string name = reader.GetString() ?? string.Empty;
        reader.Read();

        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "description" , true ) != 0 )
        {
            throw new Exception( "Verwacht: description" );
        }
        reader.Read();
        string description = reader.GetString() ?? string.Empty;
        reader.Read();

        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "templateIds" , true ) != 0 )
        {
            throw new Exception( "Verwacht: templateIds" );
        }
        reader.Read();
        // The Read above moved onto the array's StartArray. Deserialize consumes the whole array,
        // so [1,2] gives a two-item list, and leaves the reader on its EndArray, so no Read
        // follows here. A JSON null yields null and is replaced by an empty list.
        List<int> templateIds = JsonSerializer.Deserialize<List<int>>(ref reader , options) ?? [];

        // De waarde van dit veld bepaalt andere velden waarmee het object wordt ingelezen:
        DataModelDto? result;
        switch ( type )
        {
            case nameof( TableModelDto ):
                {
                    var resultTbl = new TableModelDto();
                    result = resultTbl;

                    // Columns:
                    reader.Read();
                    // The Read just above stepped off templateIds' EndArray onto this property
                    // name, which is why each case begins with a Read.
                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "columns" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: columns" );
                    }
                    reader.Read();
                    if ( reader.TokenType != JsonTokenType.StartArray )
                    {
                        throw new Exception( "Verwacht: array" );
                    }

                    while ( reader.Read() )
                    {
                        if ( reader.TokenType == JsonTokenType.EndArray )
                        {
                            break;
                        }

                        // Deserialize leaves the reader on each element's last token, so the
                        // loop's next Read reaches the following element or EndArray. Null
                        // elements are skipped.
                        TableColumnDto? column = JsonSerializer.Deserialize<TableColumnDto>( ref reader , options );
                        if ( column != null )
                        {
                            resultTbl.Columns.Add( column );
                        }
                    }
                }
                break;

            case nameof( ContainerModelDto ):
                {
                    var resultCnt = new ContainerModelDto();
                    result = resultCnt;

                    reader.Read();
                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "children" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: children" );
                    }
                    reader.Read();

                    if ( reader.TokenType != JsonTokenType.StartArray )
                    {
                        throw new Exception( "Verwacht: array" );
                    }

                    while ( reader.Read() )
                    {
                        if ( reader.TokenType == JsonTokenType.EndArray )
                        {
                            break;
                        }

                        // Children are read the same way as columns, each as a ContainerDto
                        // through the serializer.
                        ContainerDto? child = JsonSerializer.Deserialize<ContainerDto>( ref reader , options );
                        if ( child != null )
                        {
                            resultCnt.Children.Add( child );
                        }
                    }
                }
                break;

            default:
                // Any other type name, including null, is rejected.
                throw new NotSupportedException();
        }

        // result is set in every case that does not throw, so it is non-null here.
        result.Id = id;
        result.Name = name;
        result.Description = description;
        result.TemplateIds = templateIds;

        // Zoek het einde van het JSON object:
        while ( reader.Read() && reader.TokenType != JsonTokenType.EndObject )
        {
        }

        // The empty loop above always reads at least once: from the array's EndArray it steps onto
        // the object's EndObject, where the serializer expects the reader to end.
        return result;
    }

    /// <summary>
    /// Mirrors Read's order. templateIds is written through the serializer, so a List&lt;int&gt;
    /// becomes a JSON number array such as [1,2].
    /// </summary>
    public override void Write( Utf8JsonWriter writer , DataModelDto value , JsonSerializerOptions options )
    {
        writer.WriteStartObject();

        writer.WriteString( "type" , value.GetType().Name );
        writer.WriteNumber( "id" , value.Id );
        writer.WriteString( "name" , value.Name );
        writer.WriteString( "description" , value.Description );

        writer.WritePropertyName( "templateIds" );
        JsonSerializer.Serialize( writer , value.TemplateIds , options );

        // Het type bepaalt andere eigenschappen:
        if ( value is TableModelDto tableModelDto )
        {
            writer.WriteStartArray( "columns" );

            foreach ( var column in tableModelDto.Columns )
            {
                JsonSerializer.Serialize( writer , column , options );
            }

            writer.WriteEndArray();
        }
        else if ( value is ContainerModelDto containerModelDto )
        {
            writer.WriteStartArray( "children" );

            foreach ( var child in containerModelDto.Children )
            {
                JsonSerializer.Serialize( writer , child , options );
            }

            writer.WriteEndArray();
        }
        else
        {
            // Other subclasses are rejected after part of the object has already been written.
            throw new NotSupportedException();
        }
        writer.WriteEndObject();
    }
}

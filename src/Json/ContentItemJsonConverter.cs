/*
 * Converts ContentItemDto trees to and from JSON objects with a fixed property order. Each object
 * has six common properties (type, id, herhalen, herhalingsbron, paginaEindeErvoor,
 * paginaEindeErna), followed by properties that depend on the concrete subclass. Write stores the
 * runtime class name under "type", and Read switches on that same name to choose the subclass to
 * build, so the two methods must agree on names and order. Nested paragraph children and table
 * columns go back through JsonSerializer with the same options. Read finds each property only at
 * its expected position, so a reordered or missing property makes it throw.
 */
using Landarel.Dto.Documents.Templates;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Landarel.Dto.Json;

public class ContentItemJsonConverter : JsonConverter<ContentItemDto>
{
    #region Read

    /// <summary>
    /// The serializer calls this with the reader on the object's StartObject token. The method
    /// walks forward token by token, reads each value at a fixed position, and must leave the
    /// reader on the matching EndObject before returning.
    /// </summary>
    public override ContentItemDto? Read( ref Utf8JsonReader reader , Type typeToConvert , JsonSerializerOptions options )
    {
        // Controleer tokentype
        if ( !reader.Read() )
        {
            throw new JsonException( "Fout bij lezen van JSON" );
        }
        // The first Read moved past StartObject. An empty object {} lands straight on EndObject,
        // and any token other than a property name is rejected.
        if ( reader.TokenType == JsonTokenType.EndObject )
        {
            throw new JsonException( "Voortijdig einde van JSON object" );
        }
        if ( reader.TokenType != JsonTokenType.PropertyName )
        {
            throw new Exception( "JSON eigenschap naam niet gevonden" );
        }

        // Lees het type:
        string property = reader.GetString() ?? string.Empty;
        // string.Compare with ignoreCase true returns 0 for "Type" or "TYPE" as well, so only
        // spelling is checked, not casing; every property name below is tested the same way.
        if ( string.Compare( property , "type" , true ) != 0 )
        {
            throw new Exception( "Verwacht: type, gelezen: " + property );
        }
        // Each property costs two Reads: one onto its value and one onto the next property name,
        // so after this pair the reader sits on "id". GetString yields null for a JSON null, and
        // such a type later falls to the default case.
        reader.Read();
        var type = reader.GetString();
        reader.Read();

        // Eigenschap "id":
        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "id" , true ) != 0 )
        {
            throw new Exception( "Verwacht: id, gelezen: " + property );
        }
        reader.Read();
        // GetInt32 throws if the token is not a number that fits in an int, for example 3000000000
        // or 1.5.
        int id = reader.GetInt32();
        reader.Read();

        // Eigenschap "herhalen":
        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "herhalen" , true ) != 0 )
        {
            throw new Exception( "Verwacht: herhalen, gelezen: " + property );
        }
        reader.Read();
        // GetBoolean accepts only the literals true and false; a quoted "true" throws.
        bool herhalen = reader.GetBoolean();
        reader.Read();

        // Eigenschap "herhalingsbron":
        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "herhalingsbron" , true ) != 0 )
        {
            throw new Exception( "Verwacht: herhalingsbron, gelezen: " + property );
        }
        reader.Read();
        // A JSON null here is stored as an empty string rather than null.
        string herhalingsbron = reader.GetString() ?? string.Empty;
        reader.Read();

        // Eigenschap "paginaEindeErvoor":
        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "paginaEindeErvoor" , true ) != 0 )
        {
            throw new Exception( "Verwacht: paginaEindeErvoor, gelezen: " + property );
        }
        reader.Read();
        bool paginaEindeErvoor = reader.GetBoolean();
        reader.Read();

        // Eigenschap "paginaEindeErna":
        property = reader.GetString() ?? string.Empty;
        if ( string.Compare( property , "paginaEindeErna" , true ) != 0 )
        {
            throw new Exception( "Verwacht: paginaEindeErna, gelezen: " + property );
        }
        reader.Read();
        bool paginaEindeErna = reader.GetBoolean();
        // After this Read the reader is on the first type-specific property name, which each case
        // below checks without reading first.
        reader.Read();

        // Het type bepaalt verdere eigenschappen:
        ContentItemDto? result;
        // The switch compares case-sensitively with class names, so "TextboxDto" matches, but
        // "textboxDto" or a null type reaches default and throws NotSupportedException.
        switch ( type )
        {
            case nameof( TextboxDto ):
                {
                    // Eigenschap "Text":
                    var resultTxt = new TextboxDto();
                    result = resultTxt;

                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "text" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: text" );
                    }
                    reader.Read();
                    resultTxt.Text = reader.GetString() ?? string.Empty;
                    // When text is the last property, this Read puts the reader on the object's
                    // EndObject, so the closing loop below has nothing to skip.
                    reader.Read();
                }
                break;

            case nameof( ParagraphDto ):
                {
                    // Eigenschap "Title":
                    var resultPar = new ParagraphDto();
                    result = resultPar;

                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "title" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: title" );
                    }
                    reader.Read();
                    resultPar.Title = reader.GetString() ?? string.Empty;
                    reader.Read();

                    // Eigenschap "Children":
                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "children" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: children" );
                    }
                    // The reader is now on the children value, which must be an array. Each loop
                    // pass then moves to the next element's first token or to EndArray.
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

                        // Deserialize starts on the element's first token and leaves the reader on
                        // its last one, so the loop's next Read reaches the following element. If
                        // this converter is in use for ContentItemDto, each child passes through
                        // Read again, which allows paragraphs nested to any depth.
                        var child = JsonSerializer.Deserialize<ContentItemDto>( ref reader , options );
                        // A JSON null element deserializes to null and is dropped rather than
                        // added.
                        if ( child != null )
                        {
                            resultPar.Children.Add( child );
                        }
                    }
                }
                break;

            case nameof( TableDto ):
                {
                    // Eigenschap "Name":
                    var resultTbl = new TableDto();
                    result = resultTbl;

                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "name" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: name" );
                    }
                    reader.Read();
                    resultTbl.Name = reader.GetString() ?? string.Empty;
                    reader.Read();

                    // Eigenschap "Bron":
                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "bron" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: bron, gevonden: " + property );
                    }
                    reader.Read();
                    resultTbl.Bron = reader.GetString() ?? string.Empty;
                    // After this Read the reader should be on the "columns" name, which is checked
                    // next.
                    reader.Read();

                    // Eigenschap "Columns":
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

                        // The target type here is TableColumnDto, not ContentItemDto, so the
                        // options resolve the converter for that type. By default a
                        // JsonConverter<ContentItemDto> claims only ContentItemDto itself.
                        var column = JsonSerializer.Deserialize<TableColumnDto>( ref reader , options );
                        if ( column != null )
                        {
                            resultTbl.Columns.Add( column );
                        }
                    }
                }
                break;

            case nameof( TableColumnDto ):
                {
                    // Eigenschap "Name":
                    var resultTCl = new TableColumnDto();
                    result = resultTCl;

                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "name" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: name" );
                    }
                    reader.Read();
                    resultTCl.Name = reader.GetString() ?? string.Empty;
                    reader.Read();

                    // Eigenschap "Format":
                    property = reader.GetString() ?? string.Empty;
                    if ( string.Compare( property , "format" , true ) != 0 )
                    {
                        throw new Exception( "Verwacht: format" );
                    }
                    reader.Read();
                    // Unlike the other cases, no Read follows format, so the reader is still on
                    // that string value and the closing loop advances it.
                    resultTCl.Format = reader.GetString() ?? string.Empty;
                }
                break;

            default:
                throw new NotSupportedException();
        }

        // result is assigned in every case that does not throw, so it is non-null here. The common
        // values read before the switch are copied onto whichever subclass was built.
        result.Id = id;
        result.Herhalen = herhalen;
        result.Herhalingsbron = herhalingsbron;
        result.PaginaEindeErvoor = paginaEindeErvoor;
        result.PaginaEindeErna = paginaEindeErna;

        // Zoek het einde van het JSON object:
        while ( reader.TokenType != JsonTokenType.EndObject )
        {
            // Advances token by token until an EndObject. For a textbox it is already there; after
            // a children or columns EndArray, or after a column's format value, one Read reaches
            // it. If Read returns false the input has run out and the loop stops where it is.
            if ( !reader.Read() )
            {
                break;
            }
        }

        return result;
    }

    #endregion
    #region Write

    /// <summary>
    /// Emits the properties in exactly the order Read expects. For example, a TextboxDto with Id 7
    /// becomes
    /// {"type":"TextboxDto","id":7,"herhalen":…,"herhalingsbron":…,"paginaEindeErvoor":…,"paginaEindeErna":…,"text":…}.
    /// </summary>
    public override void Write( Utf8JsonWriter writer , ContentItemDto value , JsonSerializerOptions options )
    {
        // "type" comes first and holds the runtime class name without namespace, the exact string
        // Read's switch compares with.
        writer.WriteStartObject();

        // Algemene eigenschappen:
        writer.WriteString( "type" , value.GetType().Name );
        writer.WriteNumber( "id" , value.Id );
        writer.WriteBoolean( "herhalen" , value.Herhalen );
        writer.WriteString( "herhalingsbron" , value.Herhalingsbron );
        writer.WriteBoolean( "paginaEindeErvoor" , value.PaginaEindeErvoor );
        writer.WriteBoolean( "paginaEindeErna" , value.PaginaEindeErna );

        // Specifieke eigenschappen:
        if ( value is TextboxDto textboxDto )
        {
            writer.WriteString( "text" , textboxDto.Text );
        }
        else if ( value is ParagraphDto paragraphDto )
        {
            writer.WriteString( "title" , paragraphDto.Title );
            
            writer.WriteStartArray( "children" );
            
            foreach ( var item in paragraphDto.Children )
            {
                // Each child goes back through the serializer with the same options, so nested
                // items are written in this format when this converter handles them.
                JsonSerializer.Serialize( writer , item , options );
            }

            writer.WriteEndArray();
        }
        else if ( value is TableDto tableDto )
        {
            writer.WriteString( "name" , tableDto.Name );
            writer.WriteString( "bron" , tableDto.Bron );
            
            writer.WriteStartArray( "columns" );
            
            foreach ( var col in tableDto.Columns )
            {
                // Columns are written by whatever converter the options resolve for the column's
                // type.
                JsonSerializer.Serialize( writer , col , options );
            }

            writer.WriteEndArray();
        }
        else if ( value is TableColumnDto tableColumnDto )
        {
            writer.WriteString( "name" , tableColumnDto.Name );
            writer.WriteString( "format" , tableColumnDto.Format );
        }
        else
        {
            // Any other subclass is rejected, so a new ContentItemDto type needs both a branch
            // here and a matching case in Read.
            throw new NotSupportedException();
        }
        writer.WriteEndObject();
    }

    #endregion
}

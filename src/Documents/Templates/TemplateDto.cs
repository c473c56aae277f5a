/*
 * Describes a document template as a tree of content items, where paragraphs nest further items
 * next to text boxes, tables and table columns. Every item shares the repeat and page-break flags
 * of ContentItemDto, whose converter restores the concrete kind; TemplateDto itself is a plain
 * class with no converter.
 */
using System.Text.Json.Serialization;
using Landarel.Dto.Json;

namespace Landarel.Dto.Documents.Templates;

public class TemplateDto
{
    public int Id { get; set; }

    public string Name { get; set; } = string.Empty;

    public ICollection<ContentItemDto> Children { get; set; } = new List<ContentItemDto>();
}

[JsonConverter(typeof(ContentItemJsonConverter))]
public abstract class ContentItemDto
{
    public int Id { get; set; }

    public bool Herhalen { get; set; }

    public string Herhalingsbron { get; set; } = string.Empty;

    public bool PaginaEindeErvoor { get; set; }

    public bool PaginaEindeErna { get; set; }
}

public class TextboxDto : ContentItemDto
{
    public string Text { get; set; } = string.Empty;
}

public class ParagraphDto : ContentItemDto
{
    public string Title { get; set; } = string.Empty;

    public ICollection<ContentItemDto> Children { get; set; } = new List<ContentItemDto>();
}

public class TableDto : ContentItemDto
{
    public string Name { get; set; } = string.Empty;

    public string Bron { get; set; } = string.Empty;

    public ICollection<TableColumnDto> Columns { get; set; } = new List<TableColumnDto>();
}

/// <summary>
/// Derives from ContentItemDto, so each column also carries an Id and the repeat and page-break
/// flags.
/// </summary>
public class TableColumnDto : ContentItemDto
{
    public string Name { get; set; } = string.Empty;

    public string Format { get; set; } = string.Empty;
}

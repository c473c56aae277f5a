/*
 * Flat summary that combines a record's own fields with fields of its latest version, held in the
 * LaatsteVersie properties.
 */
using System;

namespace Landarel.Dto;

public class BijlageDto
{
    public int Id { get; set; }

    /// <summary>
    /// Guid.Empty until assigned.
    /// </summary>
    public Guid Ref { get; set; } = Guid.Empty;

    public string Name { get; set; } = string.Empty;

    public string DocumentType { get; set; } = string.Empty;

    public int GebaseerdOpId { get; set; }
    
    public int OpgenomenInDataSetId { get; set; }

    public long FileSize { get; set; } = 0;

    public int LaatsteVersieId { get; set; } = 0;

    public int LaatsteVersieMajor { get; set; } = 0;
    
    public int LaatsteVersieMinor { get; set; } = 0;
    
    /// <summary>
    /// Null when no status is known, while the numeric LaatsteVersie fields use 0 instead.
    /// </summary>
    public DocumentStatus? LaatsteVersieStatus { get; set; } = null;
    
    public bool LaatstDefinitieveVersieAfgekeurd { get; set; } = false;
    
    /// <summary>
    /// Optional text, null by default.
    /// </summary>
    public string? Actie { get; set; } = null;
}

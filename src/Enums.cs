/*
 * Declares the shared enumerations: five-step impact and likelihood scales plus status, recurrence
 * and applicability values. Where a name has no spaces, a Description attribute gives display text
 * with spaces.
 */
using System.ComponentModel;

namespace Landarel.Dto;

/// <summary>
/// Geen to ZeerGroot map to 0 to 5, so comparing the underlying integers follows the scale order.
/// </summary>
public enum ImpactWaarde
{
    Geen = 0,
    [Description("Zeer klein")] ZeerKlein = 1,
    Klein = 2,
    Gemiddeld = 3,
    Groot = 4,
    [Description("Zeer groot")] ZeerGroot = 5,
}

public enum KansWaarde
{
    Geen = 0,
    [Description("Zeer klein")] ZeerKlein = 1,
    Klein = 2,
    Gemiddeld = 3,
    Groot = 4,
    [Description("Zeer groot")] ZeerGroot = 5,
}

public enum AfwijkingStatus
{
    Nieuw = 0,
    /// <summary>
    /// These status values are spaced by ten, leaving numeric room between stages.
    /// </summary>
    [Description("In uitvoering")] InUitvoering = 10,
    Afgerond = 20,
}

public enum CorrigerendeMaatregelStatus
{
    Nieuw = 0,
    /// <summary>
    /// Values 5 to 7 fall between Nieuw and InUitvoering in numeric order.
    /// </summary>
    [Description("Ter beoorderling")] TerBeoordeling = 5,
    Goedgekeurd = 6,
    Afgekeurd = 7,
    [Description("In uitvoering")] InUitvoering = 10,
    Afgerond = 20,
    Verwijderd = 21
}

public enum Periode
{
    EENMALIG = 0,
    MAANDELIJKS = 1,
    JAARLIJKS = 2,
}

public enum BedrijfsInitialisatieStatus
{
    Nieuw = 0,
    Afgerond = 1,
}

public enum DocumentStatus
{
    Concept = 0,
    Goedgekeurd = 1,
    Vastgesteld = 2,
    Afgekeurd = 3,
}

public enum DocumentActie
{
    Opstellen = 0,
    Goedkeuren = 1,
    Vaststellen = 2,
}

public enum ReviewStatus
{
    Aangevraagd = 0,
    Uitgevoerd = 1,
}

public enum TaakuitvoeringStatus
{
    Gepland = 0,
    Uitgevoerd = 1,
}

public enum BusinessObjectStatus
{
    Concept = 0,
    Gepubliceerd = 1,
}

public enum Toepasselijkheid
{
    [Description("Niet van toepassing")] NietVanToepassing = 0,
    Advies = 1,
    Verplicht = 2,
}

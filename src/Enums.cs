using System.ComponentModel;

namespace Landarel.Dto;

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
    [Description("In uitvoering")] InUitvoering = 10,
    Afgerond = 20,
}

public enum CorrigerendeMaatregelStatus
{
    Nieuw = 0,
    [Description("Ter beoorderling")] TerBeoordeling = 5,
    Goedgekeurd = 6,
    Afgekeurd = 7,
    [Description("In uitvoering")] InUitvoering = 10,
    Afgerond = 20,
    Verwijderd = 21
}

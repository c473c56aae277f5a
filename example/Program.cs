/*
 * Runs three demonstrations against the DTO library. A task with a monthly recurrence and a
 * template with nested content are each serialized to JSON and read back, showing that the
 * concrete subtypes survive. A risk is then edited and restored with Reset. Each step writes its
 * JSON or a summary line to the console.
 */
using System.Text.Json;
using Landarel.Dto;
using Landarel.Dto.Documents.Templates;
using Landarel.Dto.Messages.Documents;

// A task that recurs every two months on the 15th, written as JSON and read back.
var taak = new TaakDto
{
    Id = Guid.NewGuid(),
    Code = "T-01",
    Tekst = "Controleer de brandblussers",
    StandaardHerhaling = new MaandelijkseHerhalingDto { Interval = 2, DagVanDeMaand = 15 },
};
var taakJson = JsonSerializer.Serialize(taak);
Console.WriteLine(taakJson);
var taakTerug = JsonSerializer.Deserialize<TaakDto>(taakJson)!;
// The cast throws InvalidCastException unless the JSON read-back produced a
// MaandelijkseHerhalingDto again.
var herhaling = (MaandelijkseHerhalingDto)taakTerug.StandaardHerhaling;
Console.WriteLine($"Taak {taakTerug.Code}: {taakTerug.Tekst}, elke {herhaling.Interval} maanden op dag {herhaling.DagVanDeMaand}");

// A document template with a paragraph that holds a text box and a table.
var verzoek = new TemplateRequestMessage
{
    Template = new TemplateDto
    {
        Id = 1,
        Name = "Veiligheidsplan",
        Children =
        {
            new ParagraphDto
            {
                Id = 2,
                Title = "Inleiding",
                Children =
                {
                    new TextboxDto { Id = 3, Text = "Dit plan beschrijft de maatregelen." },
                    new TableDto { Id = 4, Name = "Rollen", Bron = "rollen", Columns = { new TableColumnDto { Name = "Naam" } } },
                },
            },
        },
    },
};
var verzoekJson = JsonSerializer.Serialize(verzoek);
Console.WriteLine(verzoekJson);
var templateTerug = JsonSerializer.Deserialize<TemplateRequestMessage>(verzoekJson)!.Template!;
Console.WriteLine($"Template {templateTerug.Name}:");
foreach (var paragraaf in templateTerug.Children.OfType<ParagraphDto>())
{
    // Printing each child's runtime type name shows whether TextboxDto and TableDto came back as
    // themselves rather than as some other kind.
    Console.WriteLine($"  {paragraaf.Title}: {string.Join(", ", paragraaf.Children.Select(c => c.GetType().Name))}");
}

// An edit of a risk, undone with Reset from the original.
var origineel = new RisicoDto { Id = 1, Omschrijving = "Brand", Kans = KansWaarde.Klein, Impact = ImpactWaarde.Groot };
var risico = new RisicoDto();
// Reset copies the original's values into this fresh instance, so the later edit of Kans changes
// risico only and origineel remains available for the second Reset.
risico.Reset(origineel);
risico.Kans = KansWaarde.ZeerGroot;
Console.WriteLine($"Risicowaarde na wijziging: {risico.RisicoWaarde}");
risico.Reset(origineel);
Console.WriteLine($"Risicowaarde na Reset: {risico.RisicoWaarde}");

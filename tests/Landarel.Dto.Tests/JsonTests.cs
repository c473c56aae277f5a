/*
 * Checks that each polymorphic DTO family survives a JSON round trip inside its message type, with
 * the concrete subtype and every property intact. It also checks that unknown or misordered
 * discriminators are rejected with the exception each converter throws. The helpers serialize with
 * the declared type, so the converters on abstract bases run, and results are compared through
 * Plain to catch any subtype property lost on the way.
 */
using System.Text.Json;
using Landarel.Dto.Documents.Data;
using Landarel.Dto.Documents.Model;
using Landarel.Dto.Documents.Model.Types;
using Landarel.Dto.Documents.Templates;
using Landarel.Dto.Messages;
using Landarel.Dto.Messages.Documents;

namespace Landarel.Dto.Tests;

public class JsonTests
{
    /// <summary>
    /// Writing and reading with the same declared T exercises the converters on abstract types
    /// reached through T's properties; the ! only silences the null warning.
    /// </summary>
    private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value))!;

    // Writes the runtime type's own properties, without the library's converters.
    private static string Plain(object value) => JsonSerializer.Serialize<object>(value);

    [Fact]
    public void RisicoWaardeIsKansTimesImpactAndNotSerialized()
    {
        var risico = new RisicoDto { Kans = KansWaarde.Groot, Impact = ImpactWaarde.Klein };

        // Kans Groot and Impact Klein are expected to give a risk value of 8.
        Assert.Equal(8, risico.RisicoWaarde);
        // The property name must be absent from the JSON, so the value is not part of the
        // serialized data.
        Assert.DoesNotContain(nameof(RisicoDto.RisicoWaarde), JsonSerializer.Serialize(risico));
    }

    [Fact]
    public void IdCollectionsSurviveRoundTrip()
    {
        // The collection initializer adds to the list the DTO already creates, so CriteriumIds
        // must be non-null after construction; the Add call below relies on the same for
        // ToepassingsgebiedIds.
        var gebied = new ToepassingsgebiedDto { Id = 1, CriteriumIds = { 1, 2 } };
        var verantwoordelijkheid = new VerantwoordelijkheidDto();
        verantwoordelijkheid.ToepassingsgebiedIds.Add(7);

        // The response constructor takes a single area and exposes it through Toepassingsgebieden,
        // which must hold exactly that one item after the trip.
        var gebiedTerug = Assert.Single(RoundTrip(new ToepassingsgebiedResponseMessage(gebied)).Toepassingsgebieden!);
        var tekstregelTerug = RoundTrip(new VerantwoordelijkheidRequestMessage { Tekstregel = verantwoordelijkheid }).Tekstregel!;

        // Assert.Equal compares sequences in order, so the ids must also keep their order.
        Assert.Equal(new[] { 1, 2 }, gebiedTerug.CriteriumIds);
        Assert.Equal(new[] { 7 }, tekstregelTerug.ToepassingsgebiedIds);
    }

    /// <summary>
    /// Seven recurrence kinds, each with distinct Id and Interval values, so a field that comes
    /// back from the wrong instance or kind does not match.
    /// </summary>
    public static TheoryData<HerhalingDto> Herhalingen => new()
    {
        new DagelijkseHerhalingDto { Id = 1, Interval = 2, IedereWerkdag = true },
        new WekelijkseHerhalingDto { Id = 2, Interval = 3, DagenVanDeWeek = 5 },
        new MaandelijkseHerhalingDto { Id = 3, Interval = 4, DagVanDeMaand = 15 },
        new RelatiefMaandelijkseHerhalingDto { Id = 4, Interval = 5, Week = 2, DagVanDeWeek = DayOfWeek.Friday },
        new JaarlijkseHerhalingDto { Id = 5, Interval = 6, Maand = 3, DagVanDeMaand = 20 },
        new RelatiefJaarlijkseHerhalingDto { Id = 6, Interval = 7, Maand = 4, Week = 3, DagVanDeWeek = DayOfWeek.Sunday },
        new OnregelmatigeHerhalingDto { Id = 7, Interval = 8, MaxAantal = 9 },
    };

    [Theory]
    [MemberData(nameof(Herhalingen))]
    public void HerhalingRoundTripsThroughTaak(HerhalingDto herhaling)
    {
        // Wrapping the recurrence in TaakDto inside a response message sends it through the
        // converter as a nested property rather than as a top-level value.
        var bericht = RoundTrip(new TaakResponseMessage(new TaakDto { StandaardHerhaling = herhaling }));

        var terug = bericht.Taak!.StandaardHerhaling;
        Assert.IsType(herhaling.GetType(), terug);
        // Comparing Plain output covers every public property of the concrete type, so any subtype
        // field the converter dropped or changed fails here.
        Assert.Equal(Plain(herhaling), Plain(terug));
    }

    [Fact]
    public void HerhalingOfUnknownTypeThrows()
    {
        // The type discriminator matches none of the recurrence kinds in the theory data.
        const string json = """{"Taak":{"StandaardHerhaling":{"type":"Dagelijksch","id":1}}}""";

        // Assert.Throws demands the exact exception type, so this pins JsonException; the
        // data-model and content-item tests expect NotSupportedException and a plain Exception
        // instead.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<TaakResponseMessage>(json));
    }

    [Fact]
    public void TemplateRoundTrips()
    {
        // Covers a text box, a table with a column, and a nested paragraph two levels deep, with
        // flags set on some items only, so that unset flags must come back false.
        var template = new TemplateDto
        {
            Id = 1,
            Name = "Beleid",
            Children =
            {
                new ParagraphDto
                {
                    Id = 2, Title = "Inleiding", Herhalen = true, Herhalingsbron = "rollen", PaginaEindeErvoor = true,
                    Children =
                    {
                        new TextboxDto { Id = 3, Text = "Welkom", PaginaEindeErna = true },
                        new TableDto
                        {
                            Id = 4, Name = "Rollen", Bron = "rol",
                            Columns = { new Documents.Templates.TableColumnDto { Name = "Naam", Format = "tekst" } },
                        },
                        new ParagraphDto { Id = 5, Title = "Bijlage" },
                    },
                },
            },
        };

        var terug = RoundTrip(new TemplateRequestMessage { Template = template }).Template!;

        Assert.Equal("Beleid", terug.Name);
        var paragraaf = Assert.IsType<ParagraphDto>(Assert.Single(terug.Children));
        // PaginaEindeErna is set only on the text box, so the paragraph's must stay false.
        Assert.Equal((2, "Inleiding", true, "rollen", true, false),
            (paragraaf.Id, paragraaf.Title, paragraaf.Herhalen, paragraaf.Herhalingsbron, paragraaf.PaginaEindeErvoor, paragraaf.PaginaEindeErna));
        var kinderen = paragraaf.Children.ToList();
        Assert.Equal(3, kinderen.Count);
        var tekst = Assert.IsType<TextboxDto>(kinderen[0]);
        Assert.Equal((3, "Welkom", true), (tekst.Id, tekst.Text, tekst.PaginaEindeErna));
        var tabel = Assert.IsType<TableDto>(kinderen[1]);
        Assert.Equal((4, "Rollen", "rol"), (tabel.Id, tabel.Name, tabel.Bron));
        // The column above is written as Documents.Templates.TableColumnDto because the Model
        // namespace, also imported, has its own TableColumnDto.
        var kolom = Assert.Single(tabel.Columns);
        Assert.Equal(("Naam", "tekst"), (kolom.Name, kolom.Format));
        var genest = Assert.IsType<ParagraphDto>(kinderen[2]);
        Assert.Equal((5, "Bijlage"), (genest.Id, genest.Title));
        // An empty nested paragraph must read back with an empty Children list, not null.
        Assert.Empty(genest.Children);
    }

    [Fact]
    public void ContentItemWithPropertiesOutOfOrderThrows()
    {
        // Here id comes before type, which the content-item converter is expected to reject with a
        // message naming the type property.
        const string json = """{"Template":{"Id":1,"Name":"","Children":[{"id":3,"type":"TextboxDto"}]}}""";

        var fout = Assert.Throws<Exception>(() => JsonSerializer.Deserialize<TemplateRequestMessage>(json));
        Assert.Contains("type", fout.Message);
    }

    [Fact]
    public void DataModelsRoundTrip()
    {
        // Holds one instance of each data type, in an order that the assertions below index into.
        var typen = new DataTypeDto[]
        {
            new DateTimeTypeDto { Id = 1, Name = "Datum", AllowDate = true, DefaultValue = "2026-01-01" },
            new IntTypeDto { Id = 2, Name = "Aantal", Min = 1, Max = 10, DefaultValue = 5 },
            new ListTypeDto { Id = 3, Name = "Keuze", DefaultValue = 2, Data = { [1] = "Ja", [2] = "Nee" } },
            new EmployeeListTypeDto { Id = 4, Name = "Medewerker", DefaultValue = "Piet" },
            new TextTypeDto { Id = 5, Name = "Omschrijving", DefaultValue = "-", MaxLen = 80, SingleLine = true, Koptekst = true },
            new ContainerDto { Id = 6, Name = "Groep", Children = { new IntTypeDto { Id = 8, Name = "Genest", Max = 3 } } },
            new CalculatedTypeDto { Id = 7, Name = "Totaal", Calculation = "[2]*2", Format = "0.00" },
        };
        // ToList gives Children a separate, growable list instead of the fixed-size array.
        var container = new ContainerDto { Id = 9, Name = "Formulier", Children = typen.ToList() };
        var tabel = new TableModelDto
        {
            Id = 10, Name = "Register", Description = "Risico's", TemplateIds = { 1, 2 },
            Columns = { new Documents.Model.TableColumnDto { Name = "Kans", DataType = new IntTypeDto { Id = 11, Max = 5 } } },
        };
        // Both data model kinds share one list, so each element has to come back as its own
        // subtype.
        var bericht = new DataModelResponseMessage
        {
            DataModels = new List<DataModelDto> { tabel, new ContainerModelDto { Id = 12, Name = "Formulier", Children = { container } } },
        };

        var terug = RoundTrip(bericht).DataModels!.ToList();

        var tabelTerug = Assert.IsType<TableModelDto>(terug[0]);
        Assert.Equal((10, "Register", "Risico's"), (tabelTerug.Id, tabelTerug.Name, tabelTerug.Description));
        Assert.Equal(new[] { 1, 2 }, tabelTerug.TemplateIds);
        var kolom = Assert.Single(tabelTerug.Columns);
        Assert.Equal("Kans", kolom.Name);
        // DataType is declared as the abstract DataTypeDto, so the IntTypeDto here has to come
        // from the converter.
        Assert.Equal(5, Assert.IsType<IntTypeDto>(kolom.DataType).Max);
        var containerTerug = Assert.Single(Assert.IsType<ContainerModelDto>(terug[1]).Children);
        Assert.Equal((9, "Formulier"), (containerTerug.Id, containerTerug.Name));
        Assert.Equal(typen.Select(Plain), containerTerug.Children.Select(Plain));
        // Index 5 is the ContainerDto in typen, and its single child is the nested IntTypeDto with
        // Id 8.
        var genest = Assert.IsType<ContainerDto>(containerTerug.Children.ElementAt(5)).Children.Single();
        Assert.Equal(Plain(typen.OfType<ContainerDto>().Single().Children.Single()), Plain(genest));

        // The request message carries one model instead of a list, so the converter is checked on
        // a single property too.
        var verzoek = RoundTrip(new DataModelRequestMessage { Id = 10, DataModel = tabel });
        var verzoekTabel = Assert.IsType<TableModelDto>(verzoek.DataModel);
        Assert.Equal(10, verzoekTabel.Id);
        Assert.Equal(11, Assert.Single(verzoekTabel.Columns).DataType!.Id);
    }

    [Fact]
    public void DataModelOfUnknownTypeThrows()
    {
        // GrafiekModelDto is not one of the model kinds defined here, so reading must fail.
        const string json = """{"DataModel":{"type":"GrafiekModelDto","id":1,"name":"","description":"","templateIds":[]}}""";

        Assert.Throws<NotSupportedException>(() => JsonSerializer.Deserialize<DataModelRequestMessage>(json));
    }

    [Fact]
    public void DataSetsRoundTrip()
    {
        var tabel = new TableSetDto
        {
            Id = 1, DataModelId = 2,
            Rows = { new TableRowDto { Values = { new DataValueDto { DataTypeId = 3, Value = "Hoog" } } } },
        };
        var container = new ContainerSetDto { Id = 4, DataModelId = 5, Children = { new DataValueDto { DataTypeId = 6, Value = "12" } } };

        // Each set kind travels in a different message: the table set in OrganisatieRequestMessage
        // and the container set in a DataSetResponseMessage list.
        var tabelTerug = Assert.IsType<TableSetDto>(RoundTrip(new OrganisatieRequestMessage { DataSet = tabel }).DataSet);
        var containerTerug = Assert.IsType<ContainerSetDto>(
            Assert.Single(RoundTrip(new DataSetResponseMessage { DataSets = new List<DataSetDto> { container } }).DataSets!));

        Assert.Equal((1, 2), (tabelTerug.Id, tabelTerug.DataModelId));
        var waarde = Assert.Single(Assert.Single(tabelTerug.Rows).Values);
        Assert.Equal((3, "Hoog"), (waarde.DataTypeId, waarde.Value));
        Assert.Equal((4, 5), (containerTerug.Id, containerTerug.DataModelId));
        var kind = Assert.Single(containerTerug.Children);
        Assert.Equal((6, "12"), (kind.DataTypeId, kind.Value));
    }
}

/*
 * Checks Reset, which copies an original DTO's state onto an existing instance, as well as the
 * change tracking and equality of TekstregelDto types. The tests pin which objects Reset keeps and
 * which it replaces. They also show that IsModified follows the original rather than the writes
 * Reset makes.
 */
namespace Landarel.Dto.Tests;

public class UndoTests
{
    [Fact]
    public void AfwijkingResetMergesMaatregelenById()
    {
        var origineel = new AfwijkingDto
        {
            Id = 1,
            Beschrijving = "Lek",
            GeconstateerdBijId = 7,
            BetrekkingOpBepalingId = 8,
            BetrekkingOpBijlageId = 9,
            CorrigerendeMaatregelen =
            {
                new CorrigerendeMaatregelDto { Id = 2, Beschrijving = "Dichten", ToestemmingVerleendDoorIds = { 5 } },
                new CorrigerendeMaatregelDto { Id = 3, Beschrijving = "Controleren" },
            },
        };
        // blijvend shares Id 2 with the original's first measure, while the Id 1 measure has no
        // counterpart in the original.
        var blijvend = new CorrigerendeMaatregelDto { Id = 2, Beschrijving = "Gewijzigd", ToestemmingVerleendDoorIds = { 6 } };
        var afwijking = new AfwijkingDto
        {
            Id = 1,
            Beschrijving = "Gewijzigd",
            GeconstateerdBijId = 17,
            BetrekkingOpBijlageId = 19,
            CorrigerendeMaatregelen = { new CorrigerendeMaatregelDto { Id = 1 }, blijvend },
        };

        // Expected outcome: ids 2 and 3. Id 1 is removed, Id 2 stays the same object with its
        // fields overwritten, and Id 3 is added as a new object built from the original's.
        afwijking.Reset(origineel);

        Assert.Equal("Lek", afwijking.Beschrijving);
        // BetrekkingOpBepalingId was never set on afwijking yet comes back as 8, so Reset writes
        // fields that were unset too.
        Assert.Equal((7, 8, 9), (afwijking.GeconstateerdBijId, afwijking.BetrekkingOpBepalingId, afwijking.BetrekkingOpBijlageId));
        Assert.Equal(new[] { 2, 3 }, afwijking.CorrigerendeMaatregelen.Select(m => m.Id));
        Assert.Same(blijvend, afwijking.CorrigerendeMaatregelen.First());
        Assert.Equal("Dichten", blijvend.Beschrijving);
        Assert.Equal(new[] { 5 }, blijvend.ToestemmingVerleendDoorIds);
        var toegevoegd = afwijking.CorrigerendeMaatregelen.Last();
        // The added measure is not the original's instance, so later edits to it cannot reach
        // origineel.
        Assert.NotSame(origineel.CorrigerendeMaatregelen.Last(), toegevoegd);
        Assert.Equal("Controleren", toegevoegd.Beschrijving);
    }

    [Fact]
    public void RolSjabloonResetRefillsItsOwnList()
    {
        var origineel = new RolSjabloonDto { Id = 1, Naam = "Beheerder", TekstregelIds = { Guid.NewGuid() } };
        var sjabloon = new RolSjabloonDto { Naam = "Gewijzigd", TekstregelIds = { Guid.NewGuid() } };
        var eigenLijst = sjabloon.TekstregelIds;

        sjabloon.Reset(origineel);
        sjabloon.TekstregelIds.Add(Guid.NewGuid());

        Assert.Equal("Beheerder", sjabloon.Naam);
        Assert.Same(eigenLijst, sjabloon.TekstregelIds);
        // The original still holds one id after the Add, so the two lists stay separate.
        Assert.Single(origineel.TekstregelIds);
        Assert.Contains(origineel.TekstregelIds.Single(), sjabloon.TekstregelIds);
    }

    [Fact]
    public void ResetTakesIsModifiedFromTheOriginal()
    {
        var origineel = new TaakDto { Id = Guid.NewGuid(), Code = "T1", Tekst = "Controleer", GebaseerdOpId = Guid.NewGuid(), Toelichting = "Jaarlijks" };
        var taak = new TaakDto();

        taak.Reset(origineel);
        // Setting properties on origineel marked it modified, and Reset carries that flag over.
        Assert.True(taak.IsModified);

        origineel.SetUnmodified();
        taak.Tekst = "Gewijzigd";
        taak.Toelichting = "Gewijzigd";
        taak.GebaseerdOpId = null;
        taak.ToepassingsgebiedIds = new List<int> { 4 };
        taak.ImplementeertBepalingIds.Add(5);
        // After SetUnmodified on the original, the edits above do not count: IsModified comes from
        // origineel.
        taak.Reset(origineel);

        Assert.False(taak.IsModified);
        Assert.Equal("Controleer", taak.Tekst);
        Assert.Equal("Jaarlijks", taak.Toelichting);
        Assert.Equal(origineel.GebaseerdOpId, taak.GebaseerdOpId);
        // Both id lists are emptied, including the list that replaced the default one, because the
        // original's lists are empty.
        Assert.Empty(taak.ToepassingsgebiedIds);
        Assert.Empty(taak.ImplementeertBepalingIds);
    }

    [Fact]
    public void TaakuitvoeringResetRestoresBothBijlagenLists()
    {
        var origineel = new TaakuitvoeringDto { Id = 1, Bijlagen = { new BijlageDto { Id = 2 } } };
        var uitvoering = new TaakuitvoeringDto { Bijlagen = { new BijlageDto { Id = 3 } }, AfgekeurdeBijlagen = { new BijlageDto { Id = 4 } } };

        uitvoering.Reset(origineel);

        Assert.Equal(new[] { 2 }, uitvoering.Bijlagen.Select(b => b.Id));
        // A list that the original leaves empty is cleared rather than kept.
        Assert.Empty(uitvoering.AfgekeurdeBijlagen);
    }

    [Fact]
    public void TekstregelTracksRealChangesOnly()
    {
        var taak = new TaakDto();
        // Assigning an empty string to a new task's Code does not count as a change.
        taak.Code = string.Empty;
        Assert.False(taak.IsModified);

        taak.Code = "T1";
        Assert.True(taak.IsModified);

        taak.SetUnmodified();
        // A new string object with the same characters is no change, so values are compared by
        // content, not by reference.
        taak.Code = new string("T1".ToCharArray());
        Assert.False(taak.IsModified);
    }

    [Fact]
    public void TekstregelEqualityUsesIdAndExactType()
    {
        var id = Guid.NewGuid();
        TekstregelDto taak = new TaakDto { Id = id, Code = "A" };

        // Different instances with the same Id compare equal despite a different Code, so == is
        // overloaded and ignores Code.
        Assert.True(taak == new TaakDto { Id = id, Code = "B" });
        Assert.True(taak.Equals(new TaakDto { Id = id }));
        Assert.False(taak == new TaakDto { Id = Guid.NewGuid() });
        // The same Id on a different subtype counts as unequal.
        Assert.True(taak != new VerantwoordelijkheidDto { Id = id });
        Assert.False(taak.Equals(new VerantwoordelijkheidDto { Id = id }));
    }
}

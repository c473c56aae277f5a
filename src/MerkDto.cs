/*
 * Holds a name and a set of ToepassingsgebiedIds.
 */
using System.Collections.Generic;

namespace Landarel.Dto;

public class MerkDto
{
    public int Id { get; set; } = 0;

    public string Naam { get; set; } = string.Empty;

    /// <summary>
    /// Backed by a HashSet, so adding an id that is already present leaves the collection
    /// unchanged.
    /// </summary>
    public ICollection<int> ToepassingsgebiedIds { get; set; } = new HashSet<int>();
}

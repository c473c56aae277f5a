/*
 * Abstract base with an Id and an Interval that defaults to 1. Six subclasses extend it, and each
 * adds the fields of one repetition pattern. Apart from Id, every int field defaults to 1 and each
 * day-of-week field to Monday, so a new instance already holds usable values.
 */
using System;

namespace Landarel.Dto
{
    public abstract class HerhalingDto
    {
        public int Id { get; set; } = 0;

        public int Interval { get; set; } = 1;
    }

    public class OnregelmatigeHerhalingDto : HerhalingDto
    {
        public int MaxAantal { get; set; } = 1;
    }

    public class DagelijkseHerhalingDto : HerhalingDto
    {
        /// <summary>
        /// Has no initializer, so it is false on construction.
        /// </summary>
        public bool IedereWerkdag { get; set; }
    }

    public class MaandelijkseHerhalingDto : HerhalingDto
    {
        public int DagVanDeMaand { get; set; } = 1;
    }

    public class RelatiefMaandelijkseHerhalingDto : HerhalingDto
    {
        public int Week { get; set; } = 1;

        public DayOfWeek DagVanDeWeek { get; set; } = DayOfWeek.Monday;
    }

    public class JaarlijkseHerhalingDto : HerhalingDto
    {
        public int Maand { get; set; } = 1;

        public int DagVanDeMaand { get; set; } = 1;
    }

    public class RelatiefJaarlijkseHerhalingDto : HerhalingDto
    {
        public int Maand { get; set; } = 1;

        public int Week { get; set; } = 1;

        public DayOfWeek DagVanDeWeek { get; set; } = DayOfWeek.Monday;
    }
}

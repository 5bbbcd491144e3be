/*
 * A program's direction, shown as "S" or "N"; SB is 0, NB is 1.
 */
using System.ComponentModel;

namespace NYCTSystemDatabase.Models
{
    public enum DirectionType
    {
        [Description("S")] SB, [Description("N")] NB
    }
}

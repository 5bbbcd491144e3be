using System.ComponentModel;

namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// Lines: the A Division's "1" to "7" as 1-7, then the B Division's lines on 8-25. 21 is left
    /// free, as the route template counts it apart and the editor leaves it out.
    /// </summary>
    public enum LineType
    {
        [Description("1")] One = 1, [Description("2")] Two, [Description("3")] Three, [Description("4")] Four, [Description("5")] Five, [Description("6")] Six, [Description("7")] Seven,
        A, B, C, D, E, F, G, J, L, M, N, Q, R, S = 22, V, W, Z
    }
}

using NYCTSystemDatabase.Models;

namespace RouteSystemManager
{
    /// <summary>
    /// Uses the R142's route system as it stands.
    /// </summary>
    public class R188 : R142
    {
        public R188(TrainType name, DivisionType division, bool hasStripmaps) : base(name, division, hasStripmaps)
        {
        }
    }
}

using NYCTSystemDatabase.Models;

namespace RouteSystemManager
{
    /// <summary>
    /// Uses the R142's route system as it stands.
    /// </summary>
    public class R143 : R142
    {
        public R143(TrainType name, DivisionType division, bool hasStripmaps) : base(name, division, hasStripmaps)
        {
        }
    }
}

using NYCTSystemDatabase.Models;

namespace RouteSystemManager
{
    /// <summary>
    /// Uses the R142's route system as it stands.
    /// </summary>
    public class R110B : R142
    {
        public R110B(TrainType name, DivisionType division, bool hasStripmaps) : base(name, division, hasStripmaps)
        {
        }
    }
}

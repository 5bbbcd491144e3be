using NYCTSystemDatabase.Models;

namespace RouteSystemManager
{
    /// <summary>
    /// Uses the R142's route system as it stands.
    /// </summary>
    public class R142A : R142
    {
        public R142A(TrainType name, DivisionType division, bool hasStripmaps) : base(name, division, hasStripmaps)
        {
        }
    }
}

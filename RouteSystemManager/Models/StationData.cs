using NYCTSystemDatabase.Models;

namespace RouteSystemManager.Models
{
    /// <summary>
    /// One stop of a program: the station and the branch it is taken from.
    /// </summary>
    public class StationData
    {
        public Station Station { get; set; }
        public Branch Branch { get; set; }
    }
}

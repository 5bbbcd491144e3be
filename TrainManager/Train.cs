/*
 * Base for each train type: a subclass sets its name, division and stripmap flag and builds its
 * consist and route systems in Initialize.
 */
using ConsistSystemManager;
using NYCTSystemDatabase.Models;
using RouteSystemManager;

namespace TrainManager
{
    public abstract class Train
    {
        public abstract TrainType Name { get; set; }
        public abstract DivisionType Division { get; set; }

        public abstract bool hasStripmaps { get; set; }

        public abstract ConsistSystem ConsistSystem { get; set; }

        public abstract RouteSystem RouteSystem { get; set; }

        public abstract void Initialize();
    }
}

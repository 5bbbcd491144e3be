/*
 * Sets up an R142 train of the ST division with stripmaps, builds its consist and route systems,
 * and links the route system to the consist of the consist system's active set.
 */
using NYCTSystemDatabase.Models;
using ConsistSystemManager.Services;
using RouteSystemManager.Services;

namespace TrainManager
{
    public class R142 : Train
    {
        public override TrainType Name { get; set; }
        public override DivisionType Division { get; set; }
        public override bool hasStripmaps { get; set; }
        public override ConsistSystemManager.ConsistSystem ConsistSystem { get; set; }
        public override RouteSystemManager.RouteSystem RouteSystem { get; set; }

        /// <summary>
        /// The fields are set first because both constructors take them as arguments.
        /// </summary>
        public override void Initialize()
        {
            Name = TrainType.R142;
            Division = DivisionType.ST;
            hasStripmaps = true;
            
            ConsistSystem = new ConsistSystemManager.R142(Name, Division);
            RouteSystem = new RouteSystemManager.R142(Name, Division, hasStripmaps);

            // The consist system is assigned and its active set chosen before
            // CurrentSystem.ActiveSet.Consist is read for the route system.
            RouteSystemService.AssignType(RouteSystem);
            ConsistSystemService.AssignType(ConsistSystem);
            ConsistSystemService.SetActiveSet();
            RouteSystemService.AssignConsist(ConsistSystemService.CurrentSystem.ActiveSet.Consist);
        }
    }
}

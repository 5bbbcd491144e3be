/*
 * Sets up an R179 train of the SMS division without stripmaps, builds its consist and route
 * systems from those values, and hands each one to its service.
 */
using NYCTSystemDatabase.Models;
using ConsistSystemManager.Services;
using RouteSystemManager.Services;

namespace TrainManager
{
    public class R179 : Train
    {
        public override TrainType Name { get; set; }
        public override DivisionType Division { get; set; }
        public override bool hasStripmaps { get; set; }
        public override ConsistSystemManager.ConsistSystem ConsistSystem { get; set; }
        public override RouteSystemManager.RouteSystem RouteSystem { get; set; }

        /// <summary>
        /// Both constructors read the fields set above them, so those assignments come first; the
        /// route system is then assigned before the consist system.
        /// </summary>
        public override void Initialize()
        {
            Name = TrainType.R179;
            Division = DivisionType.SMS;
            hasStripmaps = false;
            
            ConsistSystem = new ConsistSystemManager.R179(Name, Division);
            RouteSystem = new RouteSystemManager.R179(Name, Division, hasStripmaps);

            RouteSystemService.AssignType(RouteSystem);
            ConsistSystemService.AssignType(ConsistSystem);
        }
    }
}

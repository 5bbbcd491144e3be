using System.Collections.Generic;
using System.Linq;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;

namespace RouteSystemManager
{
    /// <summary>
    /// Base for each train's route system: it turns a consist's programs into the files that the
    /// simulator loads.
    /// </summary>
    public abstract class RouteSystem
    {
        public abstract TrainType Name { get; set; }
        public abstract DivisionType Division { get; set; }
        public abstract bool HasStripmaps { get; set; }
        public abstract ConsistType ActiveConsist { get; set; }

        public abstract void AssemblePrograms(List<ProgramData> programs);
        public abstract string GenerateAnimatedFile(Program program);
        public abstract void GetAnimatedTemplates(out string assemblyTemplate, out string animatedTemplate);
        public abstract void GetB3DTemplates(out string TODStations, out string TODStationsSP, out string LEDStations, out string ExtLEDStations);
        public abstract void GetB3DTemplatesB(out string LEDStationsB, out string ExtLEDStationsB);

        /// <summary>
        /// False where the train has no stripmaps. Otherwise true when the program's stations that
        /// lie on its consist's stripmap keep the stripmap's order: their places on it all rise, or
        /// all fall, along the program.
        /// </summary>
        public bool ValidateStripmapAssignments(Program program)
        {
            if (!HasStripmaps)
                return false;

            var stripmap = Stripmap.GetStations(program);
            var places = program.Stations
                .Select(station => stripmap.FindIndex(stop => stop.Name == station.Name && stop.Location == station.Location))
                .Where(place => place != -1)
                .ToList();
            var steps = places.Zip(places.Skip(1), (before, after) => after - before).ToList();
            return steps.All(step => step > 0) || steps.All(step => step < 0);
        }
    }
}

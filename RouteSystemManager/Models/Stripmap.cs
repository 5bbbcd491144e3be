using System.Collections.Generic;
using System.Linq;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Services;
using TrainManager.Models;

namespace RouteSystemManager.Models
{
    public static class Stripmap
    {
        /// <summary>
        /// The stops of the stripmap of the program's consist in rank order, from the StopValues
        /// table of the train's division. A stop's place in the list names its mesh file. Only
        /// the "Jerome" and "239 St" groups have stops.
        /// </summary>
        public static List<Station> GetStations(Program program)
        {
            var consist = EnumDisplayHelper.GetEnumDescription(typeof(ConsistType), program.Consist);
            var stopValues = RouteSystemService.CurrentSystem.Division == DivisionType.Subway
                ? PropertiesBank.ADivision.StopValues
                : PropertiesBank.BDivision.StopValues;
            return stopValues
                .Where(stop => stop.Key.Item1 == consist)
                .OrderBy(stop => stop.Value)
                .Select(stop => new Station { Name = stop.Key.Item2, Location = stop.Key.Item3 })
                .ToList();
        }
    }
}

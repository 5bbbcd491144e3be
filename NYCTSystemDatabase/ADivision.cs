using System.Collections.Generic;
using System.Linq;
using NYCTSystemDatabase.Models;
using TrainManager.Models;

namespace NYCTSystemDatabase
{
    public static class ADivision
    {
        /// <summary>
        /// The A Division's branches and stations, built once from PropertiesBank.ADivision: a
        /// Branch per branch name in display order, a Station per (station, branch) with its
        /// terminal.
        /// </summary>
        public static class Branches
        {
            public static readonly List<Branch> BranchesList = PropertiesBank.ADivision.branchNames
                .Select(branch => new Branch
                {
                    Name = branch,
                    Stations = PropertiesBank.ADivision.stationsByBranch[branch]
                        .Select(station => new Station
                        {
                            Name = station,
                            Location = branch,
                            TerminalType = PropertiesBank.ADivision.terminalMap.TryGetValue((station, branch), out var terminal)
                                ? (TerminalType?)terminal
                                : null
                        })
                        .ToList()
                })
                .ToList();
        }
    }
}

using System.Collections.Generic;
using System.Xml.Serialization;
using NYCTSystemDatabase.Models;

namespace RouteSystemManager.Models
{
    /// <summary>
    /// A program as the editor makes it and its data file keeps it. ProgramCode packs the line and
    /// route number as (int)Line * 1000 + route; it is null until one is given.
    /// </summary>
    public class ProgramData
    {
        public LineType Line { get; set; }
        public DirectionType Direction { get; set; }
        public BranchType PrimaryBranchInterval { get; set; }
        public BranchType SecondaryBranchInterval { get; set; }
        public CyclesType FirstCycleInterval { get; set; }
        public CyclesType SecondCycleInterval { get; set; }
        public string Comments { get; set; }
        public List<StationData> Stations { get; set; } = new List<StationData>();
        public TerminalType Terminal { get; set; }
        public ConsistType Consist { get; set; }
        public int? ProgramCode { get; set; }

        /// <summary>
        /// The data file the program was saved to or loaded from.
        /// </summary>
        [XmlIgnore]
        public string Path { get; set; }
    }
}

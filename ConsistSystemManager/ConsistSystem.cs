using System;
using System.Linq;
using NYCTSystemDatabase.Models;
using TrainManager.Models;

namespace ConsistSystemManager
{
    /// <summary>
    /// Base for each train's consist system: the train and division it was built with, and the
    /// consist set in use.
    /// </summary>
    public abstract class ConsistSystem
    {
        public TrainType Name { get; set; }
        public DivisionType Division { get; set; }
        public ConsistSet ActiveSet { get; set; }

        protected ConsistSystem(TrainType name, DivisionType division)
        {
            Name = name;
            Division = division;
        }

        /// <summary>
        /// The yard groups of the division, in ConsistType order: the A Division's come first
        /// there, then the B Division's.
        /// </summary>
        public ConsistType[] YardGroups
        {
            get
            {
                int aDivisionGroups = Enum.GetNames(typeof(PropertiesBank.ADivision.ConsistType)).Length;
                return Enum.GetValues(typeof(ConsistType)).Cast<ConsistType>()
                    .Where(group => ((int)group < aDivisionGroups) == (Division == DivisionType.Subway))
                    .ToArray();
            }
        }
    }
}

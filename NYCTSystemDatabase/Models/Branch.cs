using System.Collections.Generic;
using System.Xml.Serialization;

namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// A branch and its stations in route order. The text form is the name, which the editors
    /// show and read back and the route system writes as a folder name. A saved program keeps only
    /// the name; the stations come from ADivision.Branches.
    /// </summary>
    public class Branch
    {
        public string Name { get; set; }

        [XmlIgnore]
        public List<Station> Stations { get; set; } = new List<Station>();

        public override string ToString() => Name;
    }
}

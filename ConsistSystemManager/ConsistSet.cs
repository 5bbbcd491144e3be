using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    /// <summary>
    /// A consist set: the yard group whose programs the route system works on.
    /// </summary>
    public class ConsistSet
    {
        public ConsistType Consist { get; set; }
    }
}

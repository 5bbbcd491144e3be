/*
 * R110B consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R110B : ConsistSystem
    {
        public R110B(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

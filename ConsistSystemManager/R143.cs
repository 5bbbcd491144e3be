/*
 * R143 consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R143 : ConsistSystem
    {
        public R143(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

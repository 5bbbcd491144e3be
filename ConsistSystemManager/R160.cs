/*
 * R160 consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R160 : ConsistSystem
    {
        public R160(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

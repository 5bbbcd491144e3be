/*
 * R211 consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R211 : ConsistSystem
    {
        public R211(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

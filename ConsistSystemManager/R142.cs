/*
 * Passes train and division to the ConsistSystem base and adds nothing.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R142 : ConsistSystem
    {
        public R142(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

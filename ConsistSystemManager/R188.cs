/*
 * R188 consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R188 : ConsistSystem
    {
        public R188(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

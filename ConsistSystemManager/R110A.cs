/*
 * R110A consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R110A : ConsistSystem
    {
        public R110A(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

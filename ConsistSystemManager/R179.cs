/*
 * R179 consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R179 : ConsistSystem
    {
        public R179(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

/*
 * R142A consist system; its constructor only hands train and division to ConsistSystem.
 */
using NYCTSystemDatabase.Models;

namespace ConsistSystemManager
{
    public class R142A : ConsistSystem
    {
        public R142A(TrainType name, DivisionType division) : base(name, division)
        {
        }
    }
}

/*
 * Matches (station, branch) string pairs item by item, ordinally and ignoring case, so they can
 * key a dictionary or set.
 */
using System;
using System.Collections.Generic;

namespace TrainManager.Models
{
    /// <summary>
    /// Compares (station, branch) keys with both strings ignoring case.
    /// </summary>
    public class TupleInsensitiveComparer : IEqualityComparer<(string, string)>
    {
        public bool Equals((string, string) x, (string, string) y)
        {
            return StringComparer.OrdinalIgnoreCase.Equals(x.Item1, y.Item1) && StringComparer.OrdinalIgnoreCase.Equals(x.Item2, y.Item2);
        }

        public int GetHashCode((string, string) obj)
        {
            // Both hashes come from the comparer that Equals uses, so pairs it calls equal hash
            // alike; weighting the first by 31 makes swapped pairs usually hash differently.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Item1) * 31 + StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Item2);
        }
    }
}

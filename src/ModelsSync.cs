using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace LanleLor
{
    /// <summary>
    /// Shared state for one table's upload. The caller sets from, to and branchGuid before starting
    /// a run, and reads stutus and the counters afterwards.
    /// </summary>
    public abstract class ModelsSync
    {
        public bool AsyncModel { get; set; }
        /// <summary>
        /// Each derived class defines how this is stored. Only the per-branch loaders filter on it.
        /// </summary>
        public abstract Guid branchGuid { get; set; }
        public string NameAModel { get; set; }
        public string NameLModel { get; set; }
        /// <summary>
        /// The Arabic progress text shown to the user. It stays unchanged when a run ends with a
        /// false result.
        /// </summary>
        public abstract string stutus { get; set; }
        public string from { get; set; }
        public string to { get; set; }
        /// <summary>
        /// Counts records marked as sent in this run. It is never reset, so reusing an instance
        /// adds to the previous total.
        /// </summary>
        public int countSuc { get; set; }
        public long BranchId { get; set; }
        /// <summary>
        /// Counts the records picked up for upload. Zero ends the run early with a success result.
        /// </summary>
        public int countUp { get; set; }


        /// <summary>
        /// Compares the names of the public static properties of T. Instance property values play
        /// no part in the result.
        /// </summary>
        public bool Equals<T>(T first, T second)
        {
            var iT = new List<T> { first };
            var sT = new List<T> { second };
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Static);
            foreach (PropertyInfo propertyInfo in properties)
            {
                if (iT.Select(x => propertyInfo.Name).FirstOrDefault() != sT.Select(x => propertyInfo.Name).FirstOrDefault()) return false;
            }
            return true;
        }
    }

}

using System;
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
        /// Compares the values of the public instance properties of T, all but IsSend: the server
        /// copy of a row this library sent holds IsSend true, while the local row being matched
        /// is still unsent.
        /// </summary>
        public bool Equals<T>(T first, T second)
        {
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo propertyInfo in properties)
            {
                if (propertyInfo.Name != "IsSend" && !object.Equals(propertyInfo.GetValue(first), propertyInfo.GetValue(second))) return false;
            }
            return true;
        }
    }

}

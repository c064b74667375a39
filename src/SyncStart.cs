/*
 * Exposes one property per sync class for the program to reach its sync objects. The first eight
 * are static and shared program-wide; the last four are instance properties, so each SyncStart
 * object holds its own.
 */
using LanleLor.Models;
using LanleLor.SyncModels;

namespace LanleLor
{
    public class SyncStart
    {
        public static SyncAccount GetSyncAccount { get; set; }
        public static SyncBank GetSyncBank { get; set; }
        public static SyncBarcode GetSyncBarcode { get; set; }
        public static SyncBranch GetSyncBranch { get; set; }
        public static SyncBranchWithCard GetSyncBranchWithCard { get; set; }
        public static SyncCashinhand GetSyncCashinhand { get; set; }
        public static SyncChecks GetSyncChecks { get; set; }
        public static SyncCostCenters GetSyncCostCenters { get; set; }
        public SyncCustomers GetSyncCustomers { get; set; }
        public SyncDriver GetSyncDriver { get; set; }
        public SyncGroupUsers GetSyncGroupUsers { get; set; }
        public SyncUser GetSyncUser { get; set; }
    }
}

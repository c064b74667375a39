/*
 * Pairs a PageMaster with a PageMasterDetail list; both properties start null until assigned.
 */
using System.Collections.Generic;

namespace LanleLor.Models
{
    public partial class PageMasterWithDetail
    {
        public PageMaster PageMaster { get; set; }
        public List<PageMasterDetail> PageMasterDetails { get; set; }
        

    }
}

/*
 * Bundles one page of ContractDto rows with the sorting, paging and filter state behind it.
 * TotalItems is set on its own, and Contracts stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Liste Gösteriminde Kullanılacak Object
    /// </summary>
    public class ContractListViewModel
    {
        public int TotalItems { get; set; }
        public WebSortingInfo SortingInfo { get; set; }
        public WebPagingInfo PagingInfo { get; set; }
        public ContractFilter Filter { get; set; }
        public List<ContractDto> Contracts { get; set; }
    }
}

/*
 * Holds two lists of integer ids for a delete request; both start empty.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class deleteProductControlRequest
    {
        public List<int> CustomerShoppingId { get; set; } = new List<int>();
        public List<int> TicketShopCustomerId { get; set; } = new List<int>();
    }
}

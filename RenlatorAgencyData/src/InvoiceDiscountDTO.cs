/*
 * Declares InvoiceDiscountDTO, an empty public class in this data namespace.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class InvoiceDiscountDTO
    {
    }
}

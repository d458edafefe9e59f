using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideAddedServiceStock table of the agency database (DbSet GuideAddedServiceStocks of RenlatorAgencyEntities).
    /// </summary>
    public class GuideAddedServiceStock
    {
    }
}

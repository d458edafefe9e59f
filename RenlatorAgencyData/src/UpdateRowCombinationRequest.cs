/*
 * Carries two Combination objects, oCombine and otherCombination, in one request.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class UpdateRowCombinationRequest
    {
        public Combination oCombine { get; set; }
        public Combination otherCombination { get; set; }
    }
}

/*
 * Pairs a contract id with an optional board cost id.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ContractWithBoardCostInfo
    {
        public Int32 ContractId { get; set; }

        public Nullable<Int32> BoardCostId { get; set; }

        /// <summary>
        /// Returns true only when BoardCostId has a nonzero value: null gives false, 0 gives false,
        /// and 7 gives true. Assigning to this property throws NotSupportedException.
        /// </summary>
        public Boolean UseBoardCost
        {
            get
            {
                Boolean retVal = false;

                if (BoardCostId.HasValue && BoardCostId.Value != 0)
                {
                    retVal = true;
                }
                return retVal;
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }
    }
}

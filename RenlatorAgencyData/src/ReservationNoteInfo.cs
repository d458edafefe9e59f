/*
 * Holds a reservation's remark texts (operator, hotel, transfer, reservation and two operator
 * confirm messages), a combine flag for each, three codes with changed flags, and a group name. A
 * parallel set of Begin-prefixed flags is kept apart from the current ones.
 */
namespace Renlator.Agency.Data
{
    public class ReservationNoteInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int RecId { get; set; }
        /// <summary>
        /// Operator Remark
        /// </summary>
        public string OperatorRemark { get; set; }
        /// <summary>
        /// Pairs with OperatorRemark; the five flags below pair in the same order with the hotel,
        /// transfer and reservation remarks and the two confirm messages.
        /// </summary>
        public bool IsCombineWithOperatorRemark { get; set; }
        /// <summary>
        /// Hotel Remark
        /// </summary>
        public bool IsCombineWithHotelRemark { get; set; }
        /// <summary>
        /// Transfer Remark
        /// </summary>
        public bool IsCombineWithTransferRemark { get; set; }
        /// <summary>
        /// Reservation Remark
        /// </summary>
        public bool IsCombineWithReservationRemark { get; set; }
        /// <summary>
        /// operator confirme message
        /// </summary>
        public bool IsCombineWithOperatorConfirmeRemark { get; set; }
        /// <summary>
        /// ikinci operator confirme message
        /// </summary>
        public bool IsCombineWithOperatorConfirmeRemark2 { get; set; }
        public string HotelRemark { get; set; }
        public string ReservationRemark { get; set; }
        public string TransferRemark { get; set; }
        public string OperatorConfirmeMessage { get; set; }

        public string Code2 { get; set; }

        public string Code3 { get; set; }
        
        public string Code1 { get; set; }

        /// <summary>
        /// Each IsChangedCodeN flag sits beside CodeN, but nothing in this class sets it when the
        /// code changes, so callers must keep the two in step.
        /// </summary>
        public bool IsChangedCode1 { get; set; }

        public bool IsChangedCode2 { get; set; }

        public bool IsChangedCode3 { get; set; }
        public string OperatorConfirmeMessage2 { get; set; }
        public string GroupName { get; set; }
        
        /// <summary>
        /// These mirror the six IsCombineWith flags one for one by name; both sets are independent
        /// bools and can differ.
        /// </summary>
        public bool BeginIsCombineWithOperatorRemark { get; set; }
        public bool BeginIsCombineWithHotelRemark { get; set; }
        public bool BeginIsCombineWithTransferRemark { get; set; }
        public bool BeginIsCombineWithReservationRemark { get; set; }
        public bool BeginIsCombineWithOperatorConfirmeRemark { get; set; }
        public bool BeginIsCombineWithOperatorConfirmeRemark2 { get; set; }
    }
}

/*
 * Carries one reservation detail: hotel, room, board, dates, pax counts, contract ids,
 * confirmation bytes and integration fields. The constructor creates its customer list empty. Its
 * only logic is ReservationType, which infers a type from the Status and StatusNew pair while no
 * nonzero type is stored, then keeps that result. Set Status and StatusNew before the first read
 * of ReservationType, because once a nonzero type is stored, later changes to them no longer
 * affect it.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class ReservationDetailDto
	{
		public ReservationDetailDto()
		{
			Customers = new List<ReservationCustomerDto>();
		}
		public int Adult { get; set; }
        public string Board { get; set; }
        public DateTime CheckinDate { get; set; }
        public DateTime CheckoutDate { get; set; }
        public int Child { get; set; }
        public List<ReservationCustomerDto> Customers { get; set; }
        public string HotelName { get; set; }
        public string Pax { get; set; }
        public string RoomName { get; set; }
        public DateTime SaleDate { get; set; }
        public string Voucher { get; set; }
        public int HotelId { get; set; }
        public int RoomId { get; set; }
        public int BoardId { get; set; }
        public int? OperatorId { get; set; }
        public int? Authority { get; set; }
        public string Operator { get; set; }
        public int HotelRegionId { get; set; }
        public int RecId { get; set; }
        public int ReservationId { get; set; }
        public int Status { get; set; }
        public int StatusNew { get; set; }
        /// <summary>
        /// Backing store for ReservationType; null or 0 means no type is known yet, so the getter
        /// tries to infer one.
        /// </summary>
        private int? reservatiobType { get; set; }
        public int? ReservationType
        {
            get
            {

                // Inference runs only while the stored value is null or 0. A pair not listed below
                // leaves the value as it was, so the getter returns null or 0. Examples: Status 1
                // with StatusNew 1 stores and returns 2; Status 7 with StatusNew 2 gives 3; Status
                // 2 with StatusNew 3 gives 1.
                if ((reservatiobType ?? 0) == 0)
                {

                    if (Status == 1 && StatusNew == 0)
                        reservatiobType = 1;

                    if (Status == 1 && StatusNew == 1)
                        reservatiobType = 2;

                    if (Status == 7 && StatusNew == 2)
                        reservatiobType = 3;

                    if (Status == 2 && StatusNew == 3)
                        reservatiobType = 1;

                    if (Status == 1 && StatusNew == 3)
                        reservatiobType = 1;

                }
                return reservatiobType;
            }
            // Setting a value skips the inference. Setting 0 or null makes the next read infer the
            // type again.
            set
            {
                reservatiobType = value;
            }
        }
        public string SourceId { get; set; }
        public string OperatorRemark { get; set; }
        public bool IsIntegreted { get; set; }
        public byte OperatorConfirm { get; set; }
        public byte HotelConfirm { get; set; }
        public string Region { get; set; }
        public string ReservationRemark { get; set; }
        public int Baby { get; set; }
        public string Description { get; set; }
        public bool IsOption { get; set; }
        public int ContractId { get; set; }
        public int BuyInvContractId { get; set; }
        public int ContractId2 { get; set; }
        public int BuyInvContractId2 { get; set; }
        public int SaleContractId { get; set; }
        public int SaleInvContractId { get; set; }
        public int SaleContractId2 { get; set; }
        public int SaleInvContractId2 { get; set; }
        public bool NoTransfer { get; set; }
        public int RoomNumber { get; set; }
        public bool IsValidated { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string IntegrationMessage { get; set; }
        public string SourceOrderId { get; set; }
        public string HotelRemark { get; set; }

        public string SlrTuru { get; set; }

	}
}

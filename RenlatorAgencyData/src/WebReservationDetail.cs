/*
 * Holds a reservation detail row for web screens: stored values plus computed read-only
 * properties. Nighting and IsReleaseDay come from the dates, and Room comes from Adult and
 * RoomTypeInfo. ConfirmeStatus, ReservationType, PrintState and QuotaType map numeric codes to
 * fixed Turkish display texts and return an empty string for unlisted codes. The constructor
 * creates PriceDetail and Customers empty.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class WebReservationDetail
	{
		public WebReservationDetail()
		{
			PriceDetail = new List<WebPriceDetail>();
			Customers = new List<WebCustomer>();
		}
		public string Voucher { get; set; }
		public DateTime? CheckinDate { get; set; }
		public DateTime? CheckOutDate { get; set; }
		public DateTime? RecordDate { get; set; }
		public string Hotel { get; set; }
		public string Board { get; set; }
		public string RoomType { get; set; }
		public short? Adult { get; set; }
		public short? Child { get; set; }
		public short? Baby { get; set; }
		public double? BuyPrice { get; set; }
		public double? SalePrice { get; set; }
		public int? RecId { get; set; }
		public List<WebPriceDetail> PriceDetail { get; set; }
		public string BuyCurrency { get; set; }
		public string SaleCurrency { get; set; }
		public string Remark { get; set; }
		public string City { get; set; }
		/// <summary>
		/// Nights between check-in and check-out, rounded from total days; for example, the 1st to
		/// the 8th gives 7. Both dates must be set, because .Value throws InvalidOperationException
		/// on null.
		/// </summary>
		public int Nighting
		{
			get
			{
				TimeSpan time = CheckOutDate.Value-CheckinDate.Value;
				return Convert.ToInt32(time.TotalDays);
			}
		}
		/// <summary>
		/// True when check-in is no more whole days from today's midnight than ReleaseDay, with
		/// null counting as 0. CheckinDate must be set. Examples: check-in 3 days ahead with
		/// ReleaseDay 5 gives true, and with ReleaseDay 2 gives false. A past check-in gives a
		/// negative count and therefore true.
		/// </summary>
		public bool IsReleaseDay
		{
			get
			{
				bool isRelelaseDay = false;
				int realDayRelease = Convert.ToInt32((CheckinDate.Value - DateTime.Today).Days);
				if (realDayRelease <= (ReleaseDay ?? 0))
				{
					isRelelaseDay = true;
				}
				return isRelelaseDay;
			}
		}

		public short? RoomNumber { get; set; }
		private string _confirmeStatus;
		public int Confirme { get; set; }
		/// <summary>
		/// A stored non-empty text wins. Otherwise Confirme 1 to 5 maps to a fixed text, and any
		/// other code gives an empty string. Setting null or empty brings the mapping back.
		/// </summary>
		public string ConfirmeStatus
		{
			get
			{
				if (!string.IsNullOrEmpty(_confirmeStatus))
				{
					return _confirmeStatus;
				}
				else {
					string ConfirmeStatusText = string.Empty;
					switch (Confirme)
					{
						case 1:
							ConfirmeStatusText = "Evet"; break;
						case 2:
							ConfirmeStatusText = "Hayır"; break;
						case 3:
							ConfirmeStatusText = "Beklemede"; break;
						case 4:
							ConfirmeStatusText = "Gönderildi"; break;
						case 5:
							ConfirmeStatusText = "Gönderilmedi"; break;
					}
					return ConfirmeStatusText;
				}
			}
			set { _confirmeStatus = value; }
		}
		public byte? ResType { get; set; }

		/// <summary>
		/// Read-only text for ResType 1, 2 or 3; null or any other code gives an empty string.
		/// </summary>
		public string ReservationType
		{
			get
			{
				string reservationTypeText = string.Empty;
				switch (ResType)
				{
					case 1:
						reservationTypeText = "Yeni"; break;
					case 2:
						reservationTypeText = "Değişiklik"; break;
					case 3:
						reservationTypeText = "İptal"; break;
				}
				return reservationTypeText;
			}
		}
		public bool? isCanceledReservation { get; set; }
		public byte? PState { get; set; }
		/// <summary>
		/// Only PState 1 and 2 have texts; null or any other code gives an empty string.
		/// </summary>
		public string PrintState
		{
			get
			{
				string printState = string.Empty;
				switch (PState)
				{
					case 1:
						printState = "Evet"; break;
					case 2:
						printState = "Hayır"; break;
				}
				return printState;
			}
		}
		public string ReservationStatus { get; set; }
		public DateTime? SaleDate { get; set; }
		public string OperatorCode { get; set; }
		/// <summary>
		/// When RoomTypeInfo is null or 0, Adult indexes a code table: 0 gives "0", 1 gives SNG, 2
		/// gives DBL, and so on up to 18. Adult must then be set and between 0 and 18, or the
		/// lookup throws. Any nonzero RoomTypeInfo gives the count followed by ADL; for example,
		/// Adult 3 gives 3ADL.
		/// </summary>
		public string Room
		{
			get
			{
				string roomInfo = string.Empty;
				if ((RoomTypeInfo ?? 0) == 0)
				{
					roomInfo = new[] { "0","SNG", "DBL", "TRP", "QDLP", "5ADL", "6ADL", "7ADL", "8ADL", "9ADL", "10ADL", "11ADL", "12ADL", 
						"13ADL", "14ADL", "15ADL", "16ADL", "17ADL", "18ADL" }[Adult.Value];
				}
				else {
					roomInfo = string.Format("{0}ADL", Adult);
				}
				return roomInfo;
			}

		}
		public string WebHotelRemark { get; set; }
		public string HotelRemark { get; set; }
		public string OperatorRemark { get; set; }
		public string RecordUser { get; set; }
		public double? KickBackPrice { get; set; }
		public double? ExtraPrice { get; set; }
		public int? ReservationId { get; set; }
		public double? TransferPrice { get; set; }
		public int? OperatorId { get; set; }
		public List<WebCustomer> Customers { get; set; }
		/// <summary>
		/// Maps Quata, declared below, to text for codes 1 to 3; null or any other code gives an
		/// empty string.
		/// </summary>
		public string QuotaType
		{
			get
			{
				string quotaType = string.Empty;
				switch (Quata)
				{
					case 1:
						quotaType = "Normal"; break;
					case 2:
						quotaType = "Garanti"; break;
					case 3:
						quotaType = "Sor Sat"; break;
				}
				return quotaType;
			}
		}
		public byte? Quata { get; set; }
		public int? HotelId { get; set; }
		public int? BoardId { get; set; }
		public byte? BuyAccommodationType { get; set; }
		public int? HotelRoomTypeId { get; set; }
		public int? HotelGroupId { get; set; }
		public DateTime? HotelConfirmDate { get; set; }
		public byte? RoomTypeInfo { get; set; }
		public double? ArrivaFlightPrice { get; set; }
		public double? DepartureFlightPrice { get; set; }
		public int? ContractId { get; set; }
		public int? SaleContractId { get; set; }
		public int ReservationDetailId { get; set; }
		public string Packets { get; set; }
		public double? HandingFeePrice { get; set; }
		public byte? ReleaseDay { get; set; }
		public int Days { get; set; }
	}
}

/*
 * Data shapes for tour ticket exchange: two ticket models, each with its own customer type, and
 * small lookup rows for packets, tour dates, limits and a three-level region hierarchy. Each
 * ticket owns its customer list, which its constructor starts empty. Region rows link upward by
 * id: a sub-region and a region each name a MainRegionId, and a region also names its SubRegionId.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class FenriroTicketModel
    {
        /// <summary>
        /// Customers starts as an empty list, so a ticket with no guests still enumerates cleanly;
        /// the setter can replace it.
        /// </summary>
        public FenriroTicketModel()
        {
            Customers = new List<FenriroTicketCustomerModel>();
        }
        public int SourceId { get; set; }
        public int TourDateId { get; set; }
        public string Operator { get; set; }
        public string HotelName { get; set; }
        public string TourName { get; set; }
        public string Currency { get; set; }
        public string Voucher { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// TourDate and SalesDate are required DateTime values, while check-in, pick-up and
        /// check-out are nullable and may stay null.
        /// </summary>
        public DateTime TourDate { get; set; }
        public DateTime SalesDate { get; set; }
        public DateTime? CheckInDate { get; set; }
        public DateTime? PickUpTime { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public List<FenriroTicketCustomerModel> Customers { get; set; }
        public bool IsIntegrated { get; set; }
        public string Remark { get; set; }
        public int GroupId { get; set; }
        public bool IsCancel { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Id held as text, separate from the numeric ids above.
        /// </summary>
        public string IdString { get; set; }
        /// <summary>
        /// Plain flag that defaults to false when not set.
        /// </summary>
        public bool Traveyo { get; set; }
        public string Room { get; set; }
        public string GuideName { get; set; }
        public int PacketId { get; set; }
        public string MeetingPlace { get; set; }

    }

    /// <summary>
    /// A second ticket shape with its own field names. Head counts are explicit integers here,
    /// whereas the first model has no count fields and only its Customers list.
    /// </summary>
    public class TraveyoTicketModel
    {
        /// <summary>
        /// Customers starts empty, as in the first ticket model.
        /// </summary>
        public TraveyoTicketModel()
        {
            Customers = new List<TraveyoTicketCustomerModel>();
        }
        public string Currency { get; set; }
        public string PickupLocation { get; set; }
        public string Source { get; set; }
        public double Price { get; set; }
        public DateTime BookingDate { get; set; }
        public DateTime ExcursionDate { get; set; }
        public string Name { get; set; }
        public string BookingNumber { get; set; }
        public string VoucherNumber { get; set; }
        public string ExpedientName { get; set; }
        public string Notes { get; set; }
        public string LanguageVariant { get; set; }
        public int AdultsCount { get; set; }
        /// <summary>
        /// Name spelled as it stands; a serializer that maps by property name uses this exact
        /// spelling.
        /// </summary>
        public int ChilderenCount { get; set; }
        public int InfantCount { get; set; }
        public List<TraveyoTicketCustomerModel> Customers { get; set; }
    }

    /// <summary>
    /// Customer row for the first ticket model. Unlike TraveyoTicketCustomerModel, it also carries
    /// Country and three integer fields.
    /// </summary>
    public class FenriroTicketCustomerModel
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Country { get; set; }
        public DateTime? BirthDate { get; set; }
        public int a { get; set; }
        public int b { get; set; }
        public int c { get; set; }
    }

    public class TraveyoTicketCustomerModel
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
    }

    /// <summary>
    /// Links a packet to a contract and a hotel by id, with the packet code as text.
    /// </summary>
    public class MainPacketElement
    {
        public int PacketId { get; set; }
        public int ContractId { get; set; }
        public int HotelId { get; set; }
        public string PacketCode { get; set; }
    }

    public class FenriroTourDateModel
    {
        public int TourDateId { get; set; }
        public string TourName { get; set; }
        public DateTime TourDate { get; set; }
    }

    /// <summary>
    /// Limit keyed by tour date, with a text Message kept beside the number.
    /// </summary>
    public class FenriroTourLimitModel
    {
        public int TourDateId { get; set; }
        public int Limit { get; set; }
        public string Message { get; set; }
    }

    public class FenriroSubRegionModel
    {
        public int SubRegionId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int MainRegionId { get; set; }
    }

    /// <summary>
    /// Names both its sub-region and its main region, so a region can be placed in the hierarchy
    /// without first looking up the sub-region.
    /// </summary>
    public class FenriroRegionModel
    {
        public int RegionId { get; set; }
        public int SubRegionId { get; set; }
        public string Name { get; set; }
        public int MainRegionId { get; set; }

    }
    public class FenriroMainRegionModel
    {
        public string Name { get; set; }
        public int MainRegionId { get; set; }

    }
}

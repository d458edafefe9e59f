/*
 * Holds a flat copy of one flight contract's fields so a user interface can filter contracts
 * quickly. RecId is the only field of a non-nullable type; every other field is a Nullable value
 * type or a string. Any of them may therefore be missing, and a filter has to treat null as its
 * own case. Prices come in net and sale sets for adults, children and babies, with child and baby
 * age bands beside them.
 */
using System;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// UI da hızlı bir şekilde filtreleme yapabilmek için kulladııgımız sınıs
    /// </summary>
    public class FlightContractInfo
    {
        public int RecId { get; set; }
        public Nullable<System.Int32> SupplierId { get; set; }
        public System.String Description { get; set; }
        public System.String OperatorRemark { get; set; }
        public System.String MarketRemark { get; set; }
        public System.String GroupRemark { get; set; }
        public Nullable<System.Int32> CurrencyId { get; set; }
        public System.String FlightClass { get; set; }
        public Nullable<System.DateTime> ValidDateBegin { get; set; }
        public Nullable<System.DateTime> ValidDateEnd { get; set; }
        public Nullable<System.DateTime> FlightDateBegin { get; set; }
        public Nullable<System.DateTime> FlightDateEnd { get; set; }
        /// <summary>
        /// Net prices per passenger type; SaleAdultPrice, SaleChildPrice and SaleBabyPrice below
        /// hold the matching selling prices.
        /// </summary>
        public Nullable<System.Double> AdultPrice { get; set; }
        public Nullable<System.Double> BabyPrice { get; set; }
        public Nullable<System.Double> ChildPrice { get; set; }
        public Nullable<System.Int32> FlightCompanyId { get; set; }
        public Nullable<System.Byte> PriceType { get; set; }
        public Nullable<System.Byte> ContractType { get; set; }
        public Nullable<System.Int32> HotelgroupId { get; set; }
        public Nullable<System.Int32> HotelId { get; set; }
        public Nullable<System.Int32> FlightId { get; set; }
        public Nullable<System.Int32> DepartureId { get; set; }
        public Nullable<System.Int32> ArrivalId { get; set; }
        /// <summary>
        /// StayDayBegin and StayDayEnd bound a stay length in days; as nullable ints, an unset
        /// bound stays distinct from a bound of 0.
        /// </summary>
        public Nullable<System.Int32> StayDayBegin { get; set; }
        public Nullable<System.Int32> StayDayEnd { get; set; }
        public Nullable<System.Double> SaleAdultPrice { get; set; }
        public Nullable<System.Double> SaleChildPrice { get; set; }
        public Nullable<System.Double> SaleBabyPrice { get; set; }
        /// <summary>
        /// Age bounds are nullable bytes, so a set bound can only hold 0 to 255.
        /// </summary>
        public Nullable<System.Byte> ChildAgeBegin { get; set; }
        public Nullable<System.Byte> ChildAgeEnd { get; set; }
        public Nullable<System.Byte> BabyAgeBegin { get; set; }
        public Nullable<System.Byte> BabyAgeEnd { get; set; }
        /// <summary>
        /// Each ApplyTo flag is a nullable bool, so an unset flag is neither true nor false and
        /// needs handling as a third state.
        /// </summary>
        public Nullable<System.Boolean> ApplyToFlight { get; set; }
        public Nullable<System.Boolean> ApplyToHotel { get; set; }
        public Nullable<System.Boolean> ApplyToInsurance { get; set; }
        public Nullable<System.Boolean> ApplyToTransfer { get; set; }
        public Nullable<System.Double> FlightPercent { get; set; }
        public Nullable<System.Double> Amount { get; set; }
        public Nullable<System.Int32> MainCLassId { get; set; }
        public Nullable<System.Int32> SubClassId { get; set; }
        public Nullable<System.Int32> OperatorId { get; set; }
        public Nullable<System.Int32> OperatorGroupId { get; set; }
        public Nullable<System.Int32> DepartureFlightId { get; set; }
        /// <summary>
        /// Audit fields keep users as strings and times as nullable DateTime values.
        /// </summary>
        public string RecordUser { get; set; }
        public Nullable<System.DateTime> RecordDate { get; set; }
        public string UpdateUser { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
    }
}

/*
 * Carries one agency's record as a flat set of settable properties: identity and address, tax and
 * credit terms, default booking codes, invoicing and integration settings, and audit stamps. It
 * derives from BaseDTO and has no logic of its own, so each value is only as valid as whatever
 * filled it. Nearly every value-type field is nullable, so an unset value reads as null and stays
 * distinct from zero.
 */
using System;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    public class AgencyDTO:BaseDTO
    {
        public String AgencyCode { get; set; }
        public String Name { get; set; }
        public String Adress1 { get; set; }
        public String Adress2 { get; set; }
        public String City { get; set; }
        public String State { get; set; }
        public String TaxOffice { get; set; }
        public String TaxNummer { get; set; }
        /// <summary>
        /// CreditType and CreditLimit are both nullable. A null limit is distinct from a limit of
        /// zero, and nothing here ties the two fields together.
        /// </summary>
        public int? CreditType { get; set; }
        public decimal? CreditLimit { get; set; }
        public String TelNummer1 { get; set; }
        public String TelNummer2 { get; set; }
        public String FaxNummer1 { get; set; }
        public String BedTypeCode { get; set; }
        public String BoardsCode { get; set; }
        public String MarketCode { get; set; }
        public String NationalityMarketCode { get; set; }
        public String ChannelCode { get; set; }
        public int? StatusCode { get; set; }
        public String RoomTypeCode { get; set; }
        /// <summary>
        /// Check-in and check-out times are kept as free strings, so no time format is parsed or
        /// checked here.
        /// </summary>
        public String CheckinTime { get; set; }
        public String CheckOutTime { get; set; }
        public int? Restricted { get; set; }
        public String ResRemark { get; set; }
        /// <summary>
        /// Status is a nullable AgencyStatusType, separate from the integer StatusCode above, and
        /// this class does not keep the two in step.
        /// </summary>
        public AgencyStatusType? Status { get; set; }
        public String PosAddres1 { get; set; }
        public String PosAddres2 { get; set; }
        public String PosCity { get; set; }
        public int? CityLedger { get; set; }
        public String HotelSectionCode { get; set; }
        public int? DefaultContrack { get; set; }
        public int? StayType { get; set; }
        public String Country { get; set; }
        public String PosCountry { get; set; }
        public int? BoardContract { get; set; }
        public int? ForecastAgency { get; set; }
        public int? AllotmentAgency { get; set; }
        public String CurrType { get; set; }
        public String Code { get; set; }
        public int? AgencyType { get; set; }
        public int? AgencyGroupId { get; set; }
        public int? InvoiceDate { get; set; }
        public int? InvoiceGroup { get; set; }
        public int? DefaultPax { get; set; }
        public int? DefaultRoomNummer { get; set; }
        public String ProgramName { get; set; }
        public String DiscountDefault { get; set; }
        public String BrushColor { get; set; }
        public String FontColor { get; set; }
        public String StopSalesMail { get; set; }
        public String PostCode { get; set; }
        public String Province { get; set; }
        public int? Bavel { get; set; }
        public String BavelId { get; set; }
        public int? StopSaleTemplate { get; set; }
        public int? EnergyControl { get; set; }
        public int? ManuelService { get; set; }
        public int? MasterBill { get; set; }
        public int? MasterBillCurrency { get; set; }
        public int? Einvoice { get; set; }
        public String EinvoiceCode { get; set; }
        public String SalesUser { get; set; }
        /// <summary>
        /// Record and update stamps come in date/user pairs, and all four are optional.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public String RecordUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public String UpdateUser { get; set; }
        /// <summary>
        /// Commission is a binary double while CreditLimit is decimal, so a fraction such as 0.1 is
        /// held exactly only in the decimal field.
        /// </summary>
        public Double? Commission { get; set; }
        public String VipTypeCode { get; set; }
        public int? BavelRound { get; set; }
        public int? Ar { get; set; }
        public String Arno { get; set; }
        public DateTime? Ardate { get; set; }
        public String BavelDisExc { get; set; }
        public String BavelDepExc { get; set; }
        public String AgencyAccountGroup { get; set; }
        public int? AgencyInformationId { get; set; }
        public int? RenlatorInformationInvoice { get; set; }
        public int? InvoiceCurrType { get; set; }
        /// <summary>
        /// CompanyRecId is the only non-nullable int here, so an agency built without it reads 0
        /// rather than null.
        /// </summary>
        public int CompanyRecId { get; set; }
        public int? PaymentType { get; set; }
        public int? SinsalesMarket { get; set; }
        public int? SinrepeatControl { get; set; }
        public int? Sinblcontrol { get; set; }
        public int? InternetAgency { get; set; }
        /// <summary>
        /// InternetAgencyUrl is a plain string, and no URL form is checked.
        /// </summary>
        public String InternetAgencyUrl { get; set; }
        public String Pdfcode { get; set; }
        public int? ChannelIntegrationId { get; set; }
        public String ReportName { get; set; }
        public String Email { get; set; }
    }
}

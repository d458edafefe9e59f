/*
 * Holds one transfer price record as plain settable properties with no logic of its own. It
 * carries a record id, two pairs of date bounds, text fields for price type, service type, vehicle
 * company and region remarks, a check-in flag, a currency, and an adult price plus three
 * age-banded prices.
 */
namespace Renlator.Agency.Data
{
    using System;

    
    public class IntegrationTransferPrice
    {
         public int RecId {get;set;}
         public DateTime BeginDate {get;set;}
         
         public DateTime EndDate {get;set;}
         
         //Datetime
         public DateTime ValidBegin {get;set;}
         
         //Datetime
         public DateTime ValidEnd {get;set;}
         
         public string PriceType {get;set;}
         
         public string ServiceType {get;set;}
         
         public string VehicleCompany {get;set;}
         
         public string ArrivalRegionRemark {get;set;}
         
         public string DepartureRegionRemark {get;set;}
         
         public bool CheckinBased {get;set;}
         
         public string Currency {get;set;}
         
         public Double AdultPrice {get;set;}
         
         /// <summary>
         /// The child, baby and second child bands each pair a begin and end age with a price; this
         /// class enforces no range or ordering between them.
         /// </summary>
         public int ChildAgeBegin {get;set;}
         
         public int ChildAgeEnd {get;set;}
         
         public Double ChildPrice {get;set;}
         
         public int BabyAgeBegin {get;set;}
         
         public int BabyAgeEnd {get;set;}
         
         public Double BabyPrice {get;set;}
        
         public int Child2AgeBegin {get;set;}
         public int Child2AgeEnd {get;set;}
         
         public Double Child2Price {get;set;} 
     }
}

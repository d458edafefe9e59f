/*
 * Carries one transfer invoice as plain settable properties with no logic: tour vehicle and source
 * ids, invoice number and date, an amount with currency code and rate, a local amount, a return
 * flag and a remark.
 */
namespace Renlator.Agency.Data
{
    using System;

    public class TransferInvoiceDto  
    {
        

         //Int32
         public int TourVehicleId {get;set;}
         
         //Int32
         public int SourceId {get;set;}
         
         //String
         public string InvoiceNo {get;set;}
         
         //DateTime
         public DateTime InvoiceDate {get;set;}
         
         //Double
         public Double Amount {get;set;}
         
         //String
         public string CurrencyCode {get;set;}
         
         //Double
         public Double Rate {get;set;}
         
         //Double
         public Double LocalAmount {get;set;}
         
         //Boolean
         public bool IsReturn {get;set;}
         
         //String
         public string Remark {get;set;}
         
         /// <summary>
         /// Stored as a plain int; no named values are defined for it here.
         /// </summary>
         public int DepartmentType {get;set;}
         
     }
}

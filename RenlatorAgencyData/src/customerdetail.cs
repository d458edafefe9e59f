 
 

/*
 * Holds one customer's title, first and last name and country code as strings, and is the element
 * type of GuideSummary.customers.
 */
namespace Renlator.Agency.Data
{
      public class customerdetail
      {
          public string Title { get; set; } 
          public string FirstName { get; set; } 
          public string LastName { get; set; } 
          public string CountryCode { get; set; } 
      }
}

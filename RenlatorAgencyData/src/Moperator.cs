
/*
 * Plain operator record: an integer key, operator code and name, company name and company phone.
 */
namespace Renlator.Agency.Data
{
    public class Moperator
    {
            public int RecId { get; set; }
            public string OperatorCode { get; set; }
            public string OperatorName { get; set; }
            public string CompanyName { get; set; }
            public string CompanyPhone { get; set; }
    }


}

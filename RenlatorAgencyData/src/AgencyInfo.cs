
/*
 * Holds agency contact strings; Address and the separate Address1 to Address3 lines are
 * independent properties, so nothing keeps them in step.
 */
namespace Renlator.Agency.Data
{
    public class AgencyInfo
    {
        public string Address { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string OperatorName { get; set; }

        public string Address3 { get; set; }

        public string Address2 { get; set; }

        public string Address1 { get; set; }

        public string Title { get; set; }
        
    }
}

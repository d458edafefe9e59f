/*
 * Holds one login record: user and guide codes, local and internet IP, MAC id, and computer,
 * program and domain names. It also has login and logout times and an Allowed flag.
 */
using System;

namespace Renlator.Agency.Data
{
    public class LoginInfoDto
    {
        public int RecId { get; set; }
        public string UserCode { get; set; }
        public string GuideCode { get; set; }
        public string LocalIp { get; set; }
        public string InternetIp { get; set; }
        public string MacId { get; set; }
        public string ComputerName { get; set; }
        public string ProgramName { get; set; }
        public DateTime? LoginDate { get; set; }
        /// <summary>
        /// LogoutDate is nullable, so a record can exist with no logout time.
        /// </summary>
        public DateTime? LogoutDate { get; set; }
        public string DomainName { get; set; }
        public bool Allowed { get; set; }
    }
}

/*
 * Pairs a source id and type with a target id and type, and adds a transfer type. It also carries
 * a guide's title, name, code, birth date, country, passport, guide id and age.
 */
using System;

namespace Renlator.Agency.Data
{
    public class GuideTransferModel
    {
        public int FromId { get; set; }
        public int FromType { get; set; }
        public int ToId { get; set; }
        public int ToType { get; set; }
        public int TransferType { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string GuideCode { get; set; }
        public DateTime? BirthDate { get; set; }
        public int CountryId { get; set; }
        public string PassNo { get; set; }
        public int GuideId { get; set; }
        public int Age { get; set; }
    }
}

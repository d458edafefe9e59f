using System;
using Renlator.Agency.Data.DTO;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// A sending domain registered under a mail service account, with its DKIM and SPF check
    /// results and its sender identity.
    /// </summary>
    public class CompanyDomainInfoDTO : BaseDTO
    {
        /// <summary>
        /// Domaini ilgili accountTablosu Id si
        /// </summary>
        public Guid CompanyMandrillAccountInfoId { get; set; }

        /// <summary>
        /// Olusturulan domaindir.
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// Mailchimp iç domaini aldik.
        /// </summary>
        public string DKIM { get; set; }

        /// <summary>
        /// Mailchimp iç domaini aldik.
        /// </summary>
        public string SPF { get; set; }

        /// <summary>
        /// Kurulum Tamamladı mı?
        /// </summary>
        public bool Verified { get; set; }

        /// <summary>
        /// Domain doğrulama başarılı mı?
        /// </summary>
        public bool IsDKIMValid { get; set; }

        /// <summary>
        /// Domain doğrulama başarılı mı?
        /// </summary>
        public bool IsSPFValid { get; set; }

        /// <summary>
        /// Gönderici isim -> Logolu oteline gore firma logosu kosacak
        /// </summary>
        public string FromName { get; set; }

        /// <summary>
        /// Gönderici mail -> info dogrulayip variable olarak saklanacak.
        /// </summary>
        public string FromEmail { get; set; }

        #region Informations

        public DateTime CreateDate { get; set; }

        #endregion

        #region Object
        /// <summary>
        /// Navigation to the owner, which in turn lists its domains; serializing both sides of the
        /// link can recurse without end.
        /// </summary>
        public CompanyMandrillAccountInfoDTO CompanyMandrillAccountInfo { get; set; }
        #endregion
    }
}

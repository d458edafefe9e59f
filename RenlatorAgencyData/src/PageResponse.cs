/*
 * Holds one CMS page, and SubPages nests pages of the same type to form a page tree.
 */
namespace Renlator.Agency.Data
{
    using System;
    using System.Collections.Generic;

    #region CmsResponse
    public class PageResponse
    {

        public int Id { get; set; }
        public string Name { get; set; }
        public string RouteUrl { get; set; }
        public string Uri { get; set; }
        public string ContentHtml { get; set; }
        public string Description { get; set; }
        public string Keywords { get; set; }
        public int FixedPageId { get; set; }
        public List<PageResponse> SubPages { get; set; }
        public string PhotoPath { get; set; }
        /// <summary>
        /// Both flags are nullable, so null (unset) differs from an explicit false.
        /// </summary>
        public bool? IsHeader { get; set; }
        public bool? IsFooter { get; set; }

        public PageResponse()
        {
            SubPages = new List<PageResponse>();
        }
    }
    #endregion

}

/*
 * Sort request as a Column name and a Method string, both free text.
 */
namespace Renlator.Agency.Data
{
    public class WebSortingInfo
    {
        public string Column { get; set; }
        public string Method { get; set; }
    }
}

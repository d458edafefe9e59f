/*
 * Holds a form name, a layout name and the layout as text.
 */
namespace Renlator.Agency.Data
{
    public class DefaultLayoutDto
    {
        public string FormName { get; set; }
        public string LayoutName { get; set; }
        public string StreamString { get; set; }
    }
}

/*
 * Holds a guide's record id, code and name as three independent fields; the properties read and
 * write their fields directly, so null strings and a zero RecId pass through unchanged.
 */
namespace Renlator.Agency.Data
{
    public class ChiefGuide
    {
        private string guideCode;
        private string guideName;
        private int recId;
        
        public int RecId
        {
            get { return recId; }
            set { recId = value; }
        }

        public string GuideCode
        {
            get { return guideCode; }
            set { guideCode = value; }
        }

        public string GuideName
        {
            get { return guideName; }
            set { guideName = value; }
        }
    }
}

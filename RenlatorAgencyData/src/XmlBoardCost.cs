/*
 * Declares XmlBoardCost, an empty public class in this data namespace.
 */
namespace Renlator.Agency.Data
{
    public class XmlBoardCost
    {
    }
}

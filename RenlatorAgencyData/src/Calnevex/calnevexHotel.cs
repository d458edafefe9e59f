/*
 * Declares calnevexHotel in Renlator.Agency.Calnevex.Data, a class with no members.
 */
namespace Renlator.Agency.Calnevex.Data
{
    public class calnevexHotel
    {
    }
}

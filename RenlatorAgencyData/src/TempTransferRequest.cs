/*
 * Declares no members, and its parameterless constructor has an empty body.
 */
namespace Renlator.Agency.Data
{
    public class TempTransferRequest
    {
        public TempTransferRequest()
        {

        }
    }
}

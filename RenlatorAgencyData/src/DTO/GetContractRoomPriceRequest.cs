/*
 * Internal type with only an empty parameterless constructor and no data members.
 */
namespace Renlator.Agency.Data.DTO
{
    internal class GetContractRoomPriceRequest
    {
        public GetContractRoomPriceRequest()
        {

        }
    }
}

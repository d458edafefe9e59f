/*
 * Describes one contract room line: room type ids, board, adult and child counts with their
 * maxima, a minimum paid adult count, a code, child details as a string and a remark, with counts
 * held as bytes.
 */
namespace Renlator.Agency.Data
{
    // 05.2023 Aktif rezervasyonlardaki Odanın Room, Board Information Bilgisi.
    public class ContractRoomInfo
    {
        public int RecId { get; set; }
        public int HotelRoomTypeId { get; set; }
        public int AccRecId { get; set; }
        public byte Adult { get; set; }
        public byte MaxAdult { get; set; }
        public byte MaxChildren { get; set; }
        public byte MinPaidAdult { get; set; }
        public string Code { get; set; }
        public int BoardId { get; set; }
        public byte Child { get; set; }
        public string ChildInfo { get; set; }
        public int RoomTypeId { get; set; }
        public byte StdFam { get; set; }
        public string RoomRemark { get; set; }
    }
}

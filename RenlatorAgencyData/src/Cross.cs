/*
 * Plain carriers that pair local records with information ids: CrossHotel and CrossHotelRoomType
 * give an Id, Code and Name with their information id, and WebHotelCross links a HotelId to a
 * HotelInformationId.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebCompany
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
    public class CrossHotel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int HotelInformationId { get; set; }
    }

    public class CrossHotelRoomType
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int RoomTypeInformationId { get; set; }
    }

    public class WebHotelCross
    {
        public int HotelId { get; set; }
        public int HotelInformationId { get; set; }
        /// <summary>
        /// No constructor creates this map, so it stays null until assigned.
        /// </summary>
        public Dictionary<int, int> RoomTypes { get; set; }
    }
}

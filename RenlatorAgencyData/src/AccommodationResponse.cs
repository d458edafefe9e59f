/*
 * Describes a hotel as response data: location, contact details, a star rating, nested billing,
 * description and condition objects, and lists of feature categories, photos and room types.
 * Photos nest two levels, since each photo holds items that pair a size label with a path. Room
 * types reuse the same photo and feature-category shapes as the hotel. Constructors create the
 * lists in advance, but the public setters can still replace them with null.
 */
namespace Renlator.Agency.Data
{
    using System.Collections.Generic;

    public class HotelResponse
    {
        /// <summary>
        /// Lists and FacilityType start out created, so a new hotel has empty collections rather
        /// than nulls. BillingInformation, Description and Condition stay null until they are
        /// assigned.
        /// </summary>
        public HotelResponse()
        {
            Photos = new List<PhotoResponse>();
            RoomTypes = new List<RoomTypeResponse>();
            FeatureCategories = new List<FeatureCategoryResponse>();
            FacilityType = new FacilityType();
        }

        public int Id { get; set; }
        public string HotelName { get; set; }
        public string Address { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Town { get; set; }
        public string PostalCode { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        /// <summary>
        /// Coordinates are kept as text, so nothing here parses them or checks their range.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        /// <summary>
        /// Star is a byte (0–255), while FilterInfo.Star is a string, so copying a rating between
        /// them needs a conversion.
        /// </summary>
        public byte Star { get; set; }
        public string Phone { get; set; }
        public BillingInformationResponse BillingInformation { get; set; }
        public DescriptionResponse Description { get; set; }
        public ConditionResponse Condition { get; set; }
        public List<FeatureCategoryResponse> FeatureCategories { get; set; }
        public List<PhotoResponse> Photos { get; set; }
        public List<RoomTypeResponse> RoomTypes { get; set; }
        public string LanguageCode { get; set; }
        public FacilityType FacilityType { get; set; }
        
    }

    /// <summary>
    /// Only Features is created in the constructor; FacilityType stays null until assigned, unlike
    /// in HotelResponse.
    /// </summary>
    public class FilterInfo
    {
        public int HotelId { get; set; }
        public string Star { get; set; }
        public FacilityType FacilityType { get; set; }
        public List<FeatureResponse> Features { get; set; }
        public FilterInfo()
        {
            Features = new List<FeatureResponse>();
        }
    }
    #region PhotoResponse

    public class PhotoItemResponse
    {

        public string Size { get; set; }
        public string Path { get; set; }

    }

    /// <summary>
    /// One photo can carry several items, each a Size label with its own Path.
    /// </summary>
    public class PhotoResponse
    {
        public int Id { get; set; }
        public PhotoResponse()
        {
            Items = new List<PhotoItemResponse>();
        }
        public List<PhotoItemResponse> Items { get; set; }
    }
    #endregion

    #region RoomTypeResponse
    public class RoomTypeResponse
    {
        public RoomTypeResponse()
        {
            Photos = new List<PhotoResponse>();
            FeatureCategories = new List<FeatureCategoryResponse>();
        }

        public List<FeatureCategoryResponse> FeatureCategories { get; set; }

        public int Id { get; set; }
        public string Name { get; set; }
        public string BedSize { get; set; }
        public string Description { get; set; }
        public string RoomSize { get; set; }
        public List<PhotoResponse> Photos { get; set; }
    }
    #endregion
}

/*
 * Declares named integer sets for this namespace, three of which type properties of the
 * ECollection DTOs. Values are explicit and in some enums not in declaration order, so code that
 * stores or compares these numbers depends on the values written here, not on position.
 */
namespace Renlator.Agency.Data.DTO
{
    /// <summary>
    /// Passive is 0, so an unset AgencyStatusType reads as Passive.
    /// </summary>
    public enum AgencyStatusType
    {
        Active = 1,

        Passive = 0
    }

    /// <summary>
    /// Numbers differ from ProfileType for the same names: CompanyType.Agency (2) cast to
    /// ProfileType gives Hotel, so convert by name.
    /// </summary>
    public enum CompanyType
    {
        Hotel = 1,

        Agency = 2,

        Operator = 3,

        Company = 4
    }

    public enum CrmFieldType
    {
        Text = 0,

        DateTime = 1,

        Numeric = 2,

        Bool = 3,
    }

    /// <summary>
    /// Has no zero member, so default(ECollectionPacketType) is not a defined value and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    public enum ECollectionPacketType
    {
        Reservation = 1,

        Meeting = 2,

        Wedding = 3,

        Agency = 4,

        Other = 5,

        Offer = 6
    }

    /// <summary>
    /// Same names and numbers as PaymentType below, so a cast between the two keeps the meaning:
    /// (PaymentType)ECollectionPaymentType.Cash is PaymentType.Cash (3).
    /// </summary>
    public enum ECollectionPaymentType
    {
        CreditCard = 1,
        Transfer = 2,
        Cash = 3,
    }

    public enum EcollectionEndType
    {
        Date = 0,

        Time = 1,
    }

    public enum Gender
    {
        Male = 1,

        Female = 2
    }

    public enum GroupType
    {
        DataOwner = 1,

        AccountOwner = 2,

        Group = 3,

        Company = 4
    }

    public enum IdentityImageType
    {
        IdentityFront = 1,

        IdentityBack = 2,
    }

    public enum LoyaltyActionType
    {
        Old = 0,
        Manuel = 1,
        Consumed = 2,
    }

    public enum MailDomainType
    {
        CRM = 1,

        Reservation = 2,

        Ecollection = 3,

        Operation = 4,

        Campaign = 5,

        TourSale = 6
    }

    /// <summary>
    /// Send is 0, so an unset status reads as Send; hard_bounce and soft_bounce keep their
    /// lower-case names, and Enum.Parse or ToString uses them exactly as written.
    /// </summary>
    public enum MailSendStatusType
    {
        Send = 0,

        Delivery = 1,

        hard_bounce = 2,

        soft_bounce = 3,

        Open = 4,

        Click = 5,

        Spam = 6,

        Unsub = 7,

        Reject = 8,

        Queued = 9,

        Invalid = 10,

        Scheduled = 11,

        Survey = 12,
    }

    public enum MobileNotificationType
    {
        MobileNotification = 0,
        Whatsapp = 1,
        Email = 2,
    }

    public enum PaymentType
    {
        CreditCard = 1,
        Transfer = 2,
        Cash = 3,
    }

    public enum ProfileDetailType
    {
        Survey = 1,

        Mail = 2,

        Trace = 3,

        Property = 4
    }

    /// <summary>
    /// Starts Hotel at 2, one higher than CompanyType.Hotel, so casts between the two enums shift
    /// meaning.
    /// </summary>
    public enum ProfileType
    {
        Customer = 1,

        Hotel = 2,

        Agency = 3,

        Operator = 4,

        Company = 5,

        Employee = 6
    }

    public enum ReservationMailType
    {
        Offer = 1,

        Reservation = 2,

        Update = 3,

        Cancel = 4,

        Agency = 5,

        ResOffer = 6,

        TourSale = 7
    }

    /// <summary>
    /// Cancel, NoShow and Update are negative and there is no zero, so an unset ReservationStatus
    /// is undefined.
    /// </summary>
    public enum ReservationStatus
    {
        Reservation = 1,

        InHouse = 2,

        CheckOut = 3,

        Cancel = -1,

        NoShow = -2,

        Update = -3
    }

    public enum ResponseType
    {
        Ok = 1,

        Warning = 2,

        Error = 3,
    }

    public enum SurveyCommentType
    {
        Positive = 1,

        Negative = 2,

        Suggestion = 3,

        Information = 4,

        Complaint = 5,

        Wow = 6
    }

    public enum SurveyEnterType
    {
        Link = 1,
        Survey = 2
    }

    public enum SurveyMainType
    {
        Survey = 1,

        Property = 2,
    }

    public enum SurveyPropertyTargetType
    {
        Profile = 1,
        Reservation = 2,
    }

    public enum SurveyQuestionType
    {
        Comment = 1,
        RadioVertical = 2,
        RadioHorizontal = 3,
        Checkbox = 4,
        Combobox = 5,
        Ratingbar = 6,
        DateQuestion = 7,
        Email = 8
    }

    public enum SurveyType
    {
        Questionnaire = 1,

        Header = 2,

        Question = 3,

        Answer = 4,

        Tab = 5,

        AnswerExplain = 6
    }

    public enum Title
    {
        Mr = 1,

        Mrs = 2,

        Chd = 3,

        Ms = 4,

        Dr = 5,

        Prof = 6,

        Inf = 7
    }

    /// <summary>
    /// The second member is lower-case others, and text parsing must match that spelling.
    /// </summary>
    public enum WhatsappIntegrationCompany
    {
        WaboxApp = 1,

        others = 2
    }
}

/*
 * Declares two zero-based enums; AgencyLogActionType.Insert is 0 whereas State.Insert is 1, so
 * casting between them shifts meaning.
 */
namespace Renlator.Agency.Data.Enums
{
    public enum AgencyLogActionType
    {
        Insert = 0,

        Update = 1,

        Delete = 2,
    }
}

namespace Renlator.Agency.Data.Enums
{
    public enum InvoiceImportType
    {
        EInvoiceXml = 0,
        LastImportedXml = 1,
    }
}

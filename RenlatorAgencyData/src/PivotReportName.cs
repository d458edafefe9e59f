/*
 * Holds a pivot report name record: ID, code, remark, optional category and user code.
 */
namespace Renlator.Agency.Data
{
    public class PivotReportName
    {
        public int RecId { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public int? Category { get; set; }

        public string UserCode { get; set; }
    }
}

/*
 * Board of a contract, with a record id, code, name, begin date and end date.
 */
using System;

namespace Renlator.Agency.Data
{
	public class WebContractBoard
	{

		public int RecId { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public DateTime BeginDate { get; set; }
		public DateTime EndDate { get; set; }
	}
}

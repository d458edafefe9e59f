/*
 * Wraps a list of WebOperator, created empty, with an OperatorCount that is kept separately from
 * the list.
 */
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
	public class WebOperatorObject
	{
		public WebOperatorObject()
		{
			Operators = new List<WebOperator>();
		}
		public int OperatorCount { get; set; }
		public List<WebOperator> Operators { get; set; }
	}
}

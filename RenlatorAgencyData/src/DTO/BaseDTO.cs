/*
 * Base shape for records with a Guid key, an integer record id and a Url.
 */
using System;

namespace Renlator.Agency.Data.DTO
{
    public class BaseDTO
	{
		public Guid Id { get; set; }
		public string Url { get; set; }
		public int RecId { get; set; }
	}
}

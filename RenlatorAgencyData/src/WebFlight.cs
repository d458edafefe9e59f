/*
 * Flight entry with an id, a code, a round-trip byte and a Checked flag.
 */
namespace Renlator.Agency.Data
{
	public class WebFlight
	{
		public int RecId { get; set; }
		public string Code { get; set; }
		public byte RoundTrip { get; set; }

        public bool Checked { get; set; }
	}
}

/*
 * Describes an accommodation type by its adult and child counts plus five numbered begin/end pairs
 * of shorts. Each property reads and writes its own private field with no checks; RecId is the
 * only int.
 */
namespace Renlator.Agency.Data
{
	public class WebAccommodationType
	{
		private int recId;
		public int RecId
		{
			get { return recId; }
			set { recId = value; }
		}
		private short adult;
		public short Adult
		{
			get { return adult; }
			set { adult = value; }
		}
		private short child;
		public short Child
		{
			get { return child; }
			set { child = value; }
		}
		/// <summary>
		/// Each numbered pair is two independent shorts. Nothing here ties the pairs to the Child
		/// count or checks that Begin does not exceed End.
		/// </summary>
		private short child1Begin;
		public short Child1Begin
		{
			get { return child1Begin; }
			set { child1Begin = value; }
		}
		private short child1End;
		public short Child1End
		{
			get { return child1End; }
			set { child1End = value; }
		}
		private short child2Begin;
		public short Child2Begin
		{
			get { return child2Begin; }
			set { child2Begin = value; }
		}
		private short child2End;
		public short Child2End
		{
			get { return child2End; }
			set { child2End = value; }
		}
		private short child3Begin;
		public short Child3Begin
		{
			get { return child3Begin; }
			set { child3Begin = value; }
		}
		private short child3End;
		public short Child3End
		{
			get { return child3End; }
			set { child3End = value; }
		}
		private short child4Begin;
		public short Child4Begin
		{
			get { return child4Begin; }
			set { child4Begin = value; }
		}
		private short child4End;
		public short Child4End
		{
			get { return child4End; }
			set { child4End = value; }
		}
		private short child5Begin;
		public short Child5Begin
		{
			get { return child5Begin; }
			set { child5Begin = value; }
		}
		private short child5End;
		public short Child5End
		{
			get { return child5End; }
			set { child5End = value; }
		}
	}
}

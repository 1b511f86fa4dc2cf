/*
 * Concrete Identifier for jobs; Clone copies both the Guid and the Name.
 */
using System;

namespace Evviria.PdfCompressor.GUI
{
	public class JobIdentifier : Identifier
	{
		public JobIdentifier(Guid id, string name) : base(id, name)
		{
		}

		public override Identifier Clone()
		{
			return new JobIdentifier(Id, Name);
		}
	}
}

/*
 * Gives records the base field map and copy constructor, but none of the insert, update and delete
 * methods of SageObjectFile.
 */
using System;

namespace Pro.Sage.Data
{
	[Serializable()]
	public abstract class SageObjectParameter : SageObject
	{
		public abstract override Object Clone();

		public abstract override String GetTableName();

		protected SageObjectParameter()
		{
		}

		protected SageObjectParameter(SageObjectParameter sageObj)
			: base(sageObj)
		{
		}
	}
}

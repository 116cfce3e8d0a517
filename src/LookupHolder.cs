using System.Collections;

namespace IxnoDor
{
	/// <summary>
	/// Element names of a .tsd design mapped to their field numbers; loadFile fills it once.
	/// </summary>
	public class LookupHolder
	{
		public static Hashtable SharedTable;
	}
}

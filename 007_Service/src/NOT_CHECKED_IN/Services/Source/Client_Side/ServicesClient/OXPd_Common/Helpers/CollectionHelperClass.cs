/*
 * Renders an array in brace notation such as {a, null, c}, printing null for null elements; a null
 * or empty array gives {}.
 */
namespace OXPd.Common
{
	using System.Linq;
	using System.Text;

	public class CollectionHelper
	{

		public static string ListToString<T>(T[] collection)
		{
			bool firstTime = true;
			StringBuilder sbuilder = new StringBuilder("{");
			if (collection != null)
			{
				foreach (T val in collection)
				{
					// The separator goes before every element except the first, so no trailing
					// comma appears.
					if (firstTime) { firstTime = false; } else { sbuilder.Append(", "); }
					if (val == null)
					{
						sbuilder.Append("null");
					}
					else
					{
						sbuilder.Append(val.ToString());
					}
				}
			}
			sbuilder.Append("}");
			return sbuilder.ToString();
		}

	}
}

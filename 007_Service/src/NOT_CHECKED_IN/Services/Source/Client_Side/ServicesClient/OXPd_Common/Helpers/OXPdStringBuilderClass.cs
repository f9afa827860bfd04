/*
 * Builds a bracketed, comma-separated list of description=value pairs. The buffer gets its opening
 * '[' in the constructor, and ToString adds the closing ']' without storing it, so more items can
 * still be added after ToString. Only the first item should skip the ", " separator, either
 * through the two-argument constructor or an overload with includeComma false.
 */
namespace OXPd.Common
{
	using System;
	using System.Linq;
	using System.Text;

	public class OXPdStringBuilder
	{

		private StringBuilder currentString;

		/// <summary>
		/// this() runs first and creates the buffer with "[". For example, (5, "connectionTimeout")
		/// leaves "[connectionTimeout=5". A null or empty description writes the bare value.
		/// </summary>
		public OXPdStringBuilder(object firstValue, string firstDescription) : this()
        {
            if (!string.IsNullOrEmpty(firstDescription))
            {
                currentString.Append(firstDescription + "=");
            }
            if (firstValue == null)
            {
                currentString.Append("null");
            }
            else
            {
                currentString.Append(firstValue.ToString());
            }
		}

		public OXPdStringBuilder()
		{
			currentString = new StringBuilder("[");
		}

		public void Add(object value, string description)
		{
            Add(value, description, true);
		}

        /// <summary>
        /// When includeComma is false, nothing separates this pair from the preceding text, so
        /// false fits only the first item.
        /// </summary>
        public void Add(object value, string description, bool includeComma)
        {
            if (includeComma)
            {
                currentString.Append(", ");                
            }
            if (!string.IsNullOrEmpty(description))
            {
                currentString.Append(description + "=");
            }
            if (value == null)
            {
                currentString.Append("null");
            }
            else
            {
                currentString.Append(value.ToString());
            }
        }

		public void AddList<T>(T[] list, string description)
		{
            this.AddList<T>(list, description, true);
		}

        /// <summary>
        /// A non-null list is formatted by CollectionHelper.ListToString as {...}, while a null
        /// list prints null.
        /// </summary>
        public void AddList<T>(T[] list, string description, bool includeComma)
        {
            if (includeComma)
            {
                currentString.Append(", ");
            }
            if (!string.IsNullOrEmpty(description))
            {
                currentString.Append(description + "=");
            }
            if (list == null)
            {
                currentString.Append("null");
            }
            else
            {
                currentString.Append(CollectionHelper.ListToString<T>(list));
            }
        }

		/// <summary>
		/// Appends a nested group of the form ",[description=local time(UTC time GMT)]". The
		/// description is applied only to the local part.
		/// </summary>
		public void AddTimes(DateTime datetime, string description)
		{
			currentString.Append(",[");
			AddLocalTime(datetime, description, false);
			currentString.Append("(");
			AddGMT(datetime, null, false);
			currentString.Append(")");
			currentString.Append("]");
		}

        public void AddGMT(DateTime datetime, string description)
        {
            AddGMT(datetime, description, true);
        }

		public void AddLocalTime(DateTime dateTime, string description, bool includeComma)
		{
            if (includeComma)
            {
                currentString.Append(", ");
            }
            if (!string.IsNullOrEmpty(description))
            {
                currentString.Append(description + "=");
            }
			// ToLocalTime treats an Unspecified Kind as UTC; zzz appends the offset, such as
			// +02:00.
			DateTime localTime = dateTime.ToLocalTime();
			String timestring = localTime.ToString("yyyy-MM-dd HH:mm:sszzz");
			currentString.Append(timestring);
		}

		public void AddGMT(DateTime dateTime, string description, bool includeComma)
		{
            if (includeComma)
            {
                currentString.Append(", ");
            }
            if (!string.IsNullOrEmpty(description))
            {
                currentString.Append(description + "=");
            }
			// ToUniversalTime treats an Unspecified Kind as local time; 'GMT' is only a literal
			// suffix.
			DateTime localTime = dateTime.ToUniversalTime();
			String timestring = localTime.ToString("yyyy-MM-dd HH:mm:ss 'GMT'");
			currentString.Append(timestring);
		}

		public void AddFormattedDouble(double value, string description)
		{
			// With the 0.0# format, 3 becomes 3.0 and 2.456 becomes 2.46, using the current
			// culture's decimal separator.
			String s = String.Format("{0:0.0#}", value);
			Add(s, description);
		}

		public override string ToString()
		{
			return currentString.ToString() + "]";
		}


	}
}

/*
 * Reads and writes members of any object by reflection, including non-public instance properties
 * and fields. Paths such as "Parent.Text" are split on '.', '/' or '\' through
 * ObjectAccessorUtility. Reads walk the path left to right one member at a time. Writes resolve
 * everything before the last delimiter, then set the final member. Properties win over fields of
 * the same name, and names match case-sensitively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor
{
    /// <summary>
    /// A generic implementation of <see cref="IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor.IAccessor">IAccessor</see> pattern
    /// </summary>
    internal class GenericAccessor : IAccessor
    {
        #region Fields
        private BindingFlags privateBindingFlags;
        private BindingFlags publicBindingFlags;
        private BindingFlags allBindingFlags;

        #endregion//Fields

        #region Construction

        /// <summary>
        /// Creates the accessor for public and non-public instance members.
        /// </summary>
        public GenericAccessor()
        {
            publicBindingFlags = BindingFlags.Public | BindingFlags.Instance;
            privateBindingFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Every lookup below uses allBindingFlags. Static members are not found. Private
            // members declared on a base class are not found either, because reflection leaves
            // them out for the derived type.
            allBindingFlags = publicBindingFlags | privateBindingFlags;
        }

        #endregion

        #region IAccessor Members

        /// <summary>
        /// Names of the properties of the target.
        /// </summary>
        public ICollection GetPropertyNames(Object target)
        {
            List<string> names = new List<string>();
            // Indexers are listed too, under their property name, because this loop doesn't filter
            // them out.
            foreach (PropertyInfo property in target.GetType().GetProperties(allBindingFlags))
            {
                names.Add(property.Name);
            }
            return names;
        }

        /// <summary>
        /// Reads a property or field given by a path such as "Parent.Text"; false when the path does not resolve.
        /// </summary>
        public bool TryGetProperty(Object target, String propertyName, out Object propertyValue)
        {
            propertyValue = target;
            string rest = propertyName;
            // Trace for "Parent.Text": the first delimiter is at 6, so "Parent" is read and rest
            // becomes "Text". With no delimiter left, "Text" is read and true is returned. A null
            // value partway along ends the loop with false, but a null final value still returns
            // true.
            while (propertyValue != null)
            {
                int delimiter = ObjectAccessorUtility.FindDelimiter(rest);
                string name = (delimiter < 0) ? rest : rest.Substring(0, delimiter);
                // An unresolved name returns false with propertyValue set to null, because
                // TryGetMember clears its out value.
                if (!TryGetMember(propertyValue, name, out propertyValue))
                {
                    return false;
                }
                if (delimiter < 0)
                {
                    return true;
                }
                rest = rest.Substring(delimiter + 1);
            }
            return false;
        }

        /// <summary>
        /// Reads a property or field given by a path.
        /// </summary>
        public object GetProperty(object target, string propertyName)
        {
            object value;
            // A false result becomes an ArgumentException, so when this method returns null the
            // member exists and holds null.
            if (!TryGetProperty(target, propertyName, out value))
            {
                throw new ArgumentException("No property " + propertyName + " on " + target.GetType().FullName, "propertyName");
            }
            return value;
        }

        /// <summary>
        /// Properties and fields of the target with their values.
        /// </summary>
        public IDictionary<string, MemberData> GetProperties(Object target)
        {
            Dictionary<string, MemberData> members = new Dictionary<string, MemberData>();
            foreach (MemberInfo member in target.GetType().GetMembers(allBindingFlags))
            {
                PropertyInfo property = member as PropertyInfo;
                FieldInfo field = member as FieldInfo;
                // Keeps readable, non-indexed properties and all fields. Methods, events, nested
                // types, indexers and write-only properties are skipped. A getter that throws ends
                // the whole call.
                if ((property == null || property.GetIndexParameters().Length > 0 || !property.CanRead) && field == null)
                {
                    continue;
                }
                object value = (property != null) ? property.GetValue(target, null) : field.GetValue(target);
                // Assigning through the indexer lets a later member with the same name replace an
                // earlier one instead of throwing. For a property, IsPublic is true only if it has
                // a public getter, because GetGetMethod() without arguments ignores non-public
                // accessors.
                members[member.Name] = new MemberData
                {
                    MemberType = member.MemberType,
                    MemberValue = (value == null) ? null : value.ToString(),
                    IsPublic = (property != null) ? property.GetGetMethod() != null : field.IsPublic,
                    ObjectType = (value == null) ? null : value.GetType().FullName
                };
            }
            return members;
        }

        /// <summary>
        /// Writes a property or field given by a path such as "Parent.Text".
        /// </summary>
        public void SetProperty(object target, string propertyName, Object propertyValue)
        {
            // The last delimiter splits the owner path from the member name. For "Parent.Text",
            // the owner is GetProperty(target, "Parent") and the name is "Text", and an unresolved
            // owner path throws there. With no delimiter, the index is -1, the target is the owner
            // and Substring(0) keeps the whole name.
            int delimiter = ObjectAccessorUtility.FindLastDelimiter(propertyName);
            object owner = (delimiter < 0) ? target : GetProperty(target, propertyName.Substring(0, delimiter));
            string name = propertyName.Substring(delimiter + 1);
            PropertyInfo property = owner.GetType().GetProperty(name, allBindingFlags);
            if (property != null)
            {
                // SetValue throws ArgumentException when the property has no setter or the value
                // has the wrong type.
                property.SetValue(owner, propertyValue, null);
                return;
            }
            FieldInfo field = owner.GetType().GetField(name, allBindingFlags);
            if (field == null)
            {
                throw new ArgumentException("No property " + propertyName + " on " + target.GetType().FullName, "propertyName");
            }
            field.SetValue(owner, propertyValue);
        }

        private bool TryGetMember(object target, string name, out object value)
        {
            PropertyInfo property = target.GetType().GetProperty(name, allBindingFlags);
            // A property with index parameters is not read, so its name falls through to the field
            // lookup.
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                value = property.GetValue(target, null);
                return true;
            }
            FieldInfo field = target.GetType().GetField(name, allBindingFlags);
            // When neither a property nor a field matches, the out value is set to null and false
            // is returned.
            value = (field != null) ? field.GetValue(target) : null;
            return field != null;
        }

        #endregion
    }
}

using System.Reflection;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor
{
    /// <summary>
    /// Contains string information on a member of an object.
    /// </summary>
    public class MemberData
    {
        #region Properties
        /// <summary>
        /// Member type (property or field).
        /// </summary>
        public MemberTypes MemberType { get; set; }

        /// <summary>
        /// Member value
        /// </summary>
        public string MemberValue { get; set; }

        /// <summary>
        /// For property types, indicates if getter and setter are public.
        /// For field types, indicates private or public scope.
        /// </summary>
        public bool IsPublic { get; set; }
        /// <summary>
        /// Like MemberValue, the type is kept as text.
        /// </summary>
        public string ObjectType { get; set; }
        #endregion
    }
}

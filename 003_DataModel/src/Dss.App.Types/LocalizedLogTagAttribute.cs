/*
 * Attribute that carries one localized log tag string, given in the constructor. With no
 * AttributeUsage on the class, it can be applied to any target, once per target, and is inherited.
 * Its protected setter lets only derived attributes change the tag later.
 */
namespace IXVEVO.Dss.App.Types
{
    using System;

    public class LocalizedLogTagAttribute : Attribute
    {
        #region Private Variables

        private string localizedLogTag;
        #endregion

        #region Constructors

        public LocalizedLogTagAttribute(string localizedLogTag)
        {
            this.LocalizedLogTag = localizedLogTag;
        }
        #endregion

        #region Properties

        public string LocalizedLogTag
        {
            get
            {
                return this.localizedLogTag;
            }
            protected set
            {
                this.localizedLogTag = value;
            }
        }
        #endregion
    }
}

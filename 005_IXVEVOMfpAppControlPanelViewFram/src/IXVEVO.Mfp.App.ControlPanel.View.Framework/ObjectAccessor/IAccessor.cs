using System;
using System.Collections;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor
{
    /// <summary>
    /// Provides property accesors for an object of any type 
    /// </summary>
    public interface IAccessor
    {
        /// <summary>
        /// Enumerates all defined properties for the object
        /// </summary>
        /// <param name="target">the object instance to enumerate the properties of</param>
        /// <returns>a list of property names defined for this object</returns>
        ICollection GetPropertyNames(Object target);

        /// <summary>
        /// Extracts the value of a defined property
        /// </summary>
        /// <param name="target">the object instance to query the property value of</param>
        /// <param name="propertyName">the name of the property to query</param>
        /// <param name="propertyValue">the current value of the specified property on the supplied object</param>
        /// <returns>boolean value indicating the status of the get property call</returns>
        bool TryGetProperty(Object target, String propertyName, out Object propertyValue);

        /// <summary>
        /// Retrieves the value of a defined public property
        /// </summary>
        /// <param name="target">the object instance to query the property value of</param>
        /// <param name="propertyName">the name of the property to query</param>
        /// <returns>the current value of the specified property on the supplied object instance</returns>
        object GetProperty(object target, string propertyName);

        /// <summary>
        /// Enumerates defined public members of the supplied object for a defined property
        /// </summary>
        /// <param name="target">the object instance to enumerate the control properties of</param>
        /// <returns>a list of members with the same specified name</returns>
        IDictionary<string, MemberData> GetProperties(Object target);

        /// <summary>
        /// Modifies the value of a defined public property
        /// </summary>
        /// <param name="target">the object instance to be updated</param>
        /// <param name="propertyName">the name of the property to update</param>
        /// <param name="propertyValue">the new value the property will take</param>
        void SetProperty(object target, string propertyName, Object propertyValue);
    }
}

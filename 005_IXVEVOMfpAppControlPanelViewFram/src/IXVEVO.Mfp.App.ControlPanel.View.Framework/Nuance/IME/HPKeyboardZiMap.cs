using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
	/// <summary>
	/// Base class for mapping keyboard keys to ZI character input codes
	/// <para>For additional information see the Zi Programmer's Guide</para>
	/// </summary>
    internal abstract class HPKeyboardZiMap
    {
        #region Private methods
		/// <summary>
		/// Key code to Zi input code table; the subclasses shown build it lazily, once.
		/// </summary>
		internal abstract Dictionary<Int32,UInt16> Table
		{
			get;
		}
		#endregion Private methods
    }
}

/*
 * Abstract base whose subclasses provide a map from integer key codes to KeyCodeValue labels.
 */
using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    internal abstract class AsianKeyLabels
    {
		#region Protected Properties

		protected abstract Dictionary<Int32, KeyCodeValue> KeyCodeLabelMap { get; }

		#endregion Protected Properties

	}
}

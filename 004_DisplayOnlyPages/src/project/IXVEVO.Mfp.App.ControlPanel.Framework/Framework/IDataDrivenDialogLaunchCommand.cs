using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A command launching a dialog defined by configuration: the dialog component and its metadata file.
    /// </summary>
    public interface IDataDrivenDialogLaunchCommand : ICommand
    {
        /// <summary>Helper giving access to the UI services.</summary>
        IHPControlHelper ControlHelper { get; set; }

        /// <summary>Result of the dialog once it has closed.</summary>
        FormResult Result { get; set; }

        /// <summary>Component name of the dialog to launch.</summary>
        string DialogComponentName { get; set; }

        /// <summary>Name of the dialog's metadata file.</summary>
        string DialogMetadataFileName { get; set; }
    }
}

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A form the forms manager shows.
    /// </summary>
    public interface IForm
    {
        /// <summary>Result of the form.</summary>
        FormResult Result { get; set; }
        /// <summary>Why the form was closed.</summary>
        ClosingReason ClosingReason { get; }
        /// <summary>Kind of form.</summary>
        FormType TypeOfForm { get; set; }
        /// <summary>Parent form.</summary>
        IForm FormParent { get; set; }
        /// <summary>Display priority.</summary>
        int Priority { get; set; }
        /// <summary>Whether the form is shown now.</summary>
        bool Displaying { get; }
    }
}

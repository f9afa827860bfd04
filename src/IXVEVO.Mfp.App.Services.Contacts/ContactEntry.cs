namespace IXVEVO.Mfp.App.Services.Contacts
{
    /// <summary>
    /// A contact found when the personal (Exchange) contacts are verified.
    /// No line of the code base reads a member of it: the Configuration Utility lists it.
    /// </summary>
    public class ContactEntry
    {
    }
}

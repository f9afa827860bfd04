namespace IXVEVO.Mfp.App.Framework
{
	/// <summary>
	/// A component producing an internal page (such as a notification page) the device prints.
	/// </summary>
	public interface IPageProducer
	{
	}
}

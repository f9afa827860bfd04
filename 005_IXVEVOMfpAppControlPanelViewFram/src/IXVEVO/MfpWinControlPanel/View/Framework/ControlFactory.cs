using System.Resources;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	[UnmanagedComponent("ControlFactory", ComponentCreation.Singleton)]
	public sealed class ControlFactory : ISingleton, IControlFactory
	{
		private static object mLock = new object();
		/// <summary>
		/// Volatile so that the unlocked first null check in Instance sees a fully constructed
		/// object.
		/// </summary>
		private static volatile ControlFactory mInstance = null;

		public static ControlFactory Instance
		{
			get
			{
				if(mInstance == null)
				{
					lock(mLock)
					{
						if (mInstance == null)
						{
							mInstance = new ControlFactory();
						}
					}
				}
				return mInstance;
			}
		}

		#region ISingleton Members

		/// <summary>
		/// Started by the component manager: the instance it created becomes the factory's instance.
		/// </summary>
		public void Start()
		{
			lock (mLock)
			{
				// Replaces any instance created lazily earlier, so a caller that read Instance
				// before Start may hold a different object.
				mInstance = this;
			}
		}

		/// <summary>
		/// Stopped by the component manager: the next use creates a new instance.
		/// </summary>
		public void Stop()
		{
			lock (mLock)
			{
				// Clears only if this object is still current, so stopping a replaced instance
				// leaves the newer one in place.
				if (mInstance == this)
				{
					mInstance = null;
				}
			}
		}

		#endregion
	}
}

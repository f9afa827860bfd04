using System.Resources;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.DisplayComponents;
using IXVEVO.Mfp.Framework;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	[UnmanagedComponent("ControlFactory", ComponentCreation.Singleton)]
	public sealed class ControlFactory : ISingleton, IControlFactory
	{
		private static object mLock = new object();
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
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState
{
	[Register ("com/renlera/base/amap/mapcore/maploader/NetworkState$NetworkChangeListener", "", "Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListenerInvoker")]
	public partial interface INetworkChangeListener : IJavaObject, IJavaPeerable {
	}
}

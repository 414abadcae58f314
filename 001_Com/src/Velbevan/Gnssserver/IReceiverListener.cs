using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver
{
	[Register ("com/velbevan/gnssserver/IReceiverListener", "", "Com.Velbevan.Gnssserver.IReceiverListenerInvoker")]
	public partial interface IReceiverListener : IJavaObject, IJavaPeerable {
	}
}

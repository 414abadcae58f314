/*
 * Exposes one lazily created IDeviceMotion, fetched from the Xamarin.Forms DependencyService on
 * the first read of Current. When no platform implementation is registered, Current throws
 * NotImplementedException instead of returning null.
 */
using System;
using DeviceMotion.Plugin.Abstractions;

namespace DeviceMotion.Plugin
{
	/// <summary>
	/// Cross platform CrossDeviceMotion implemenations
	/// </summary>
	public class CrossDeviceMotion
	{
		/// <summary>
		/// PublicationOnly lets concurrent first reads each run the factory and keeps the first
		/// result to finish; an exception is not cached, so a later read retries.
		/// </summary>
		static Lazy<IDeviceMotion> Implementation = new Lazy<IDeviceMotion>(() => CreateDeviceMotion(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

		/// <summary>
		/// Current plugin implementation to use
		/// </summary>
		public static IDeviceMotion Current
		{
			get
			{
				var ret = Implementation.Value;
				// A null value means DependencyService found no registered implementation.
				if (ret == null)
				{
					throw NotImplementedInReferenceAssembly();
				}
				return ret;
			}
		}

		static IDeviceMotion CreateDeviceMotion()
		{
            return Xamarin.Forms.DependencyService.Get<IDeviceMotion>();
        }

        internal static Exception NotImplementedInReferenceAssembly()
		{
			return new NotImplementedException("This functionality is not implemented in the portable version of this assembly.  You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
		}
	}
}

using System;
using Android.OS;
using Java.IO;

namespace Com.Amap.Api.Maps.Model
{
	public abstract partial class BaseOptions : Java.Lang.Object, IParcelable, ICloneable
	{ }
}

/*
 * Option and error types for picking or capturing media: the exception builds its message from the
 * permissions passed in, and the option classes carry directory, file name and capture settings.
 */
using System;
namespace Plugin.Media.Abstractions
{
	public class MediaPermissionException : Exception
	{
		public string[] Permissions { get; }

		public MediaPermissionException(params string[] permissions)
		{
			this.Permissions = permissions;
		}

		public override string Message
		{
			get
			{
				// Joins the names with commas, so Camera and Storage give "Camera, Storage
				// permission(s) are required."
				var perms = string.Join(", ", this.Permissions);
				return perms + " permission(s) are required.";
			}
		}
	}

	public class StoreMediaOptions
	{
		/// <summary>
		/// Protected, so only derived option classes can be created.
		/// </summary>
		protected StoreMediaOptions()
		{
		}

		public string Directory { get; set; }
		public string Name { get; set; }
	}

	public class StorePickerMediaOptions : StoreMediaOptions
	{
		public StorePickerMediaOptions()
		{
		}

		public bool MultiPicker { get; set; }
	}

	public class StoreVideoOptions : StoreCameraMediaOptions
	{
		/// <summary>
		/// Defaults to high quality and a ten-minute length; DesiredSize stays 0 until set.
		/// </summary>
		public StoreVideoOptions()
		{
			Quality = VideoQuality.High;
			DesiredLength = TimeSpan.FromMinutes(10.0);
		}

		public TimeSpan DesiredLength { get; set; }
		public VideoQuality Quality { get; set; }
		public long DesiredSize { get; set; }
	}
}

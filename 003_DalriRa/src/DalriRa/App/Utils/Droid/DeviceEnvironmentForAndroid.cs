/*
 * Builds the app's storage layout under one root folder, which is a "boowayapp" folder on mounted
 * external storage or else the personal folder, and creates each folder on the way.
 * GetPathFromInput is the shared step that joins a path and creates the folder if needed; the
 * database, serialize and attachment paths are all built from the root through it. The rest reads
 * and writes attachment files and turns image bytes into JPEG bytes: it scales them down to a size
 * limit, and can draw text lines over the image as a watermark. Most failures are logged and turn
 * into a null result or a path that may not exist, not a thrown exception.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using DalriRa.App.Constant;
using DalriRa.App.Log;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DalriRa.App.Utils.Droid
{
	public class DeviceEnvironmentForAndroid : IDeviceEnvironment
	{
		private static ILogger Logger = LoggerFactory.GetLogger(typeof(DeviceEnvironmentForAndroid));
		/// <summary>
		/// Works the root out again on every call, and every path method below starts from it.
		/// </summary>
		public string GetAppDataRootPath()
		{
			var filePath = "";
			DeviceInfo deviceInfo = AppNatureProxy.GetInstance().GetDeviceNature();
			var pathFlag = false;
			// A device whose lower-cased model contains "mi" and whose version is exactly "5.0.2"
			// never uses external storage, even when it is mounted.
			if (deviceInfo.Model.ToLower().Contains("mi") && deviceInfo.Version == "5.0.2")
			{
				pathFlag = true;
			}
			if (!pathFlag && Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted))
			{
				filePath = Android.OS.Environment.ExternalStorageDirectory.ToString();
			}
			// An empty path here means external storage was skipped or not mounted, so only the
			// external root gets the "boowayapp" subfolder.
			if (string.IsNullOrEmpty(filePath))
			{
				filePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			}
			else
			{
				filePath = System.IO.Path.Combine(filePath, "boowayapp");
			}
            try
            {
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
            }
            catch (Exception ex)
            {
				// A failure to create the folder is dropped without logging, and the path is still
				// returned.
				string errorMsg = ex.Message;
            }

            return filePath;
		}

		/// <summary>
		/// GetAppDataBaseFileName
		/// </summary>
		/// <param name="dbEnum"></param>
		/// <returns></returns>
		public string GetAppDataBaseFileName(string userId, DbEnum dbEnum)
		{
			// The result is root/db/userId/db.db3 for Survey or root/db/userId/configdb.db3 for
			// Config, and the user folder is created on the way; any other DbEnum value gives an
			// empty string.
			var dbPath = GetPathFromInput(GetAppDataRootPath(), "db");
			var dbFileName = string.Empty;
			switch (dbEnum)
			{
				case DbEnum.Survey:
					dbFileName = System.IO.Path.Combine(GetPathFromInput(dbPath, userId), "db.db3");
					break;
				case DbEnum.Config:
					dbFileName = System.IO.Path.Combine(GetPathFromInput(dbPath, userId), "configdb.db3");
					break;
			}

			// A missing file is only logged at info level; the path is returned anyway, so callers
			// can create the database there.
			if (!File.Exists(dbFileName)) Logger.Logger_Info("method:CreateDatabase, userId:" + userId + ",dbPath:" + dbFileName + " not exist");
			return dbFileName;
		}

		/// <summary>
		/// Joins the two parts and creates the folder if it is missing; a creation failure is
		/// logged, and the joined path is still returned.
		/// </summary>
		public string GetPathFromInput(string prefixPathName, string inputPathName)
		{
			var inputPath = System.IO.Path.Combine(prefixPathName, inputPathName);
			if (!Directory.Exists(inputPath))
			{
				try
				{
					Directory.CreateDirectory(inputPath);
				}
				catch (Exception ex)
				{
					var msg = "method:GetPathFromInput, details:" + ex.Message + " Create file failed";
					Logger.Logger_Error(new Exception(msg, ex));
				}

			}
			return inputPath;
		}

		/// <summary>
		/// GetAppUserDetailsPath
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public string GetAppUserDetailsPath(string userId)
		{
			// Gives root/serialize/userId/UserDetails; the user folder is created, but UserDetails
			// itself is not.
			var serializepath = GetPathFromInput(GetAppDataRootPath(), "serialize");
			var path = System.IO.Path.Combine(GetPathFromInput(serializepath, userId), "UserDetails");
			return path;
		}

		/// <summary>
		/// GetAppResourceLibraryPath
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public string GetAppResourceLibraryPath(string userId)
		{
			var serializepath = GetPathFromInput(GetAppDataRootPath(), "serialize");
			var path = System.IO.Path.Combine(GetPathFromInput(serializepath, userId), "ResourceLibrary");
			return path;
		}

		/// <summary>
		/// GetAppConfigPath
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public string GetAppConfigPath(string fileName)
		{
			// Gives root/serialize/fileName with no user folder in between, so every user shares
			// it.
			var serializepath = GetPathFromInput(GetAppDataRootPath(), "serialize");
			serializepath = System.IO.Path.Combine(serializepath, fileName);
			return serializepath;
		}

		/// <summary>
		///  GetAttachmentPath
		/// </summary>
		/// <param name="attachType"></param>
		/// <returns></returns>
		public string GetAttachmentPath(string attachType)
		{
			var dbPath = GetPathFromInput(GetAppDataRootPath(), "db");
			var attUnitPath = string.Empty;
			// "0" maps to the image folder and "1" to the voice folder; any other value leaves an
			// empty name, and combining with it returns the db folder itself.
			switch (attachType)
			{
				case "0":
					attUnitPath = "image";
					break;
				case "1":
					attUnitPath = "voice";
					break;
			}
			return GetPathFromInput(dbPath, attUnitPath);
		}

		public string SaveAttachment(byte[] attachByte, string fileName, string attachType)
		{
			var filePath = System.IO.Path.Combine(GetAttachmentPath(attachType), fileName);
			try
			{
				// An existing file with the same name is kept and not overwritten, and the path is
				// returned either way, even when writing failed.
				if (!File.Exists(filePath))
				{
					MemoryStream ms1 = new MemoryStream(attachByte);
					FileStream fs = new FileStream(filePath, FileMode.Create);
					ms1.WriteTo(fs);
					ms1.Close();
					fs.Close();
				}
			}
			catch (Exception ex)
			{
				var msg = "method:SaveAttachment, details:" + ex.Message + ", Save Attachment failed";
				Logger.Logger_Error(new Exception(msg, ex));
			}
			return filePath;
		}

		/// <summary>
		/// Decodes at full size, scales to fit the limit, and returns JPEG bytes at quality 80, or
		/// null if any step throws.
		/// </summary>
		public byte[] MyResizeImageFunc(byte[] imageData, float width, float height)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				try
				{
					var options = new BitmapFactory.Options();
					options.InSampleSize = 1;
					System.IO.Stream stream1 = new MemoryStream(imageData);
					var bmtmp = new Java.Lang.Ref.SoftReference(BitmapFactory.DecodeStream(stream1, null, options));
					Bitmap bitmap = (Bitmap)bmtmp.Get();
					stream1.Dispose();
					stream1.Close();
					var newBitmap = ResizeBitmap(bitmap, (int)width, (int)height);
					newBitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, ms);
					// When ResizeBitmap returned the same object, this first recycle also covers
					// newBitmap, and the IsRecycled check below then skips it.
					if (bitmap != null && bitmap.Handle != IntPtr.Zero && !bitmap.IsRecycled)
					{
						bitmap.Recycle();
						bitmap.Dispose();
					}
					if (newBitmap != null && newBitmap.Handle != IntPtr.Zero && !newBitmap.IsRecycled)
					{
						newBitmap.Recycle();
						newBitmap.Dispose();
					}
					var data = ms.ToArray();
					ms.Dispose();
					ms.Close();
					newBitmap = null;
					bitmap = null;
					return data;
				}
				catch (Exception ex)
				{
					var msg = "method:MyResizeImageFunc, details:" + ex.Message + " Resize Image failed";
					Logger.Logger_Error(new Exception(msg, ex));
					return null;
				}
			}
		}

		/// <summary>
		/// Scales down so the longer side fits its own limit, keeping the aspect ratio and rounding
		/// the other side down; a 3000x2000 image with limits 1000x1000 becomes 1000x666.
		/// </summary>
		Bitmap ResizeBitmap(Bitmap bitmap, int maxWidth, int maxHeight)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			// The bitmap is returned unscaled only when both sides are strictly under their
			// limits.
			if (width < maxWidth && height < maxHeight)
			{
				return bitmap;
			}
			else
			{
				int newWidth = width;
				int newHeight = height;
				double tmp = 1;
				if (width > maxWidth || height > maxHeight)
				{
					// Only the longer side is matched to its limit, so with limits 1000x500 a
					// 3000x2000 image becomes 1000x666 and its height stays above 500.
					if (width > height)
					{
						newWidth = maxWidth;
						tmp = width * 1.0 / maxWidth;
						newHeight = (int)(Math.Floor(height / tmp));
					}
					else
					{
						newHeight = maxHeight;
						tmp = height * 1.0 / maxHeight;
						newWidth = (int)(Math.Floor(width / tmp));

					}

#pragma warning disable CS0618 // 类型或成员已过时
					bitmap = Bitmap.CreateScaledBitmap(bitmap, newWidth, newHeight, false);
#pragma warning restore CS0618 // 类型或成员已过时
				}
				return bitmap;
			}
		}

		public byte[] GetAttachmentDataSource(string attachFilePath)
		{
			var path = attachFilePath;
			// Returns null when the file is missing or the read fails; otherwise it returns the
			// bytes from a single Read call sized to the file length.
			if (!File.Exists(path))
				return null;
			using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				try
				{
					var contents = new byte[fs.Length];
					fs.Read(contents, 0, contents.Length);
					fs.Dispose();
					fs.Close();
					return contents;
				}
				catch (Exception ex)
				{
					var msg = "GetAttachmentDataSourcemethod:, errormsg:" + ex.Message + ",Read file stream filed";
					Logger.Logger_Error(new Exception(msg, ex));
					return null;
				}
			}
		}

		public List<string> GetBackupFileList(string userId)
		{
			var dbPath = GetPathFromInput(GetAppDataRootPath(), "db");
			var filePath = GetPathFromInput(dbPath, userId);
			// Lists every .db3 file directly in root/db/userId and creates that folder if it is
			// missing, which gives an empty list for a new user.
			return Directory.EnumerateFiles(filePath, "*.db3").ToList();
		}

		/// <summary>
		/// Resize the Image
		/// </summary>
		/// <param name="imageData"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <returns></returns>
		public byte[] MyResizeImageFunc(byte[] imageData, float width, float height, List<string> waterMarkDatas)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				try
				{
					var options = new BitmapFactory.Options();
					options.InSampleSize = 1;
					System.IO.Stream stream1 = new MemoryStream(imageData);
					var bmtmp = new Java.Lang.Ref.SoftReference(BitmapFactory.DecodeStream(stream1, null, options));
					Bitmap bitmap = (Bitmap)bmtmp.Get();
					stream1.Dispose();
					stream1.Close();
					// This first result is replaced by one of the two branches below, and only
					// that branch result is compressed.
					var newBitmap = ResizeBitmap(bitmap, (int)width, (int)height);
					if (waterMarkDatas != null && waterMarkDatas.Count > 0)
					{
						// The watermark overload both scales and draws the text; a null result
						// from it fails at Compress, lands in the catch and makes this method
						// return null.
						newBitmap = ResizeBitmap(bitmap, (int)width, (int)height, waterMarkDatas);
					}
					else
					{
						newBitmap = ResizeBitmap(bitmap, (int)width, (int)height);
					}
					newBitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, ms);
					if (bitmap != null && bitmap.Handle != IntPtr.Zero && !bitmap.IsRecycled)
					{
						bitmap.Recycle();
						bitmap.Dispose();
					}
					if (newBitmap != null && newBitmap.Handle != IntPtr.Zero && !newBitmap.IsRecycled)
					{
						newBitmap.Recycle();
						newBitmap.Dispose();
					}
					var data = ms.ToArray();
					ms.Dispose();
					ms.Close();
					newBitmap = null;
					bitmap = null;
					return data;
				}
				catch (Exception ex)
				{
					var msg = "method:MyResizeImageFunc, details:" + ex.Message + " Resize Image failed";
					Logger.Logger_Error(new Exception(msg, ex));
					return null;
				}
			}
		}

		/// <summary>
		/// Scales only when both sides exceed their limits, using the same longer-side rule as the
		/// overload above; it then draws the text lines in red, bold sans-serif at size 24,
		/// starting 10 px from the left.
		/// </summary>
		Bitmap ResizeBitmap(Bitmap bitmap, int maxWidth, int maxHeight, List<string> waterMarkDatas)
		{
			try
			{
				int width = bitmap.Width;
				int height = bitmap.Height;
				if (width > maxWidth && height > maxHeight)
				{
					int newWidth = width;
					int newHeight = height;
					double tmp = 1;
					if (width > maxWidth || height > maxHeight)
					{
						if (width > height)
						{
							newWidth = maxWidth;
							tmp = width * 1.0 / maxWidth;
							newHeight = (int)(Math.Floor(height / tmp));
						}
						else
						{
							newHeight = maxHeight;
							tmp = height * 1.0 / maxHeight;
							newWidth = (int)(Math.Floor(width / tmp));

						}

#pragma warning disable CS0618 // 类型或成员已过时
						bitmap = Bitmap.CreateScaledBitmap(bitmap, newWidth, newHeight, false);
#pragma warning restore CS0618 // 类型或成员已过时
					}
				}
				// A Canvas needs a mutable bitmap, so an immutable one such as a fresh decode is
				// first copied as ARGB_8888.
				if (!bitmap.IsMutable)
				{
					bitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
				}
				var canvas = new Canvas(bitmap);
				int QrCodeWidth = bitmap.Width;
				int QrCodeHeight = bitmap.Height;
				Paint paint = new Paint();
				paint.TextSize = 24;
				var textTypeface =
						Typeface.Create(Typeface.SansSerif, TypefaceStyle.Bold);
				paint.SetTypeface(textTypeface);
				paint.Color = Android.Graphics.Color.Red;
				paint.AntiAlias = true;
				canvas.DrawBitmap(bitmap, 0, 0, paint);
				if (waterMarkDatas != null && waterMarkDatas.Count > 0)
				{
					float y1;
					// The first line sits at height divided by 1.1 for portrait images and by 1.3
					// otherwise; a 750x1000 portrait puts it near y 909.
					if (QrCodeWidth < QrCodeHeight)
					{
						y1 = 1.1f;
					}
					else
					{
						y1 = 1.3f;
					}
					float yAdd = 0;
					for (int i = 0; i < waterMarkDatas.Count; i++)
					{
						if (string.IsNullOrEmpty(waterMarkDatas[i]))
							continue;
						canvas.DrawText(waterMarkDatas[i], 10, (QrCodeHeight / y1) + yAdd, paint);
						if (QrCodeWidth < QrCodeHeight)
						{
							// The step is the shorter side divided by 20 in integer arithmetic, so
							// a 750 px wide portrait moves 37 px per line; empty lines are skipped
							// and add no step.
							yAdd += QrCodeWidth / 20;
						}
						else
						{
							yAdd += QrCodeHeight / 20;
						}

					}

				}
				canvas.Save();
				canvas.Restore();
				return bitmap;
			}
			catch (Exception ex)
			{
				var msg = "method:ResizeBitmap, details:" + ex.Message + " Resize Image failed Add watermark";
				Logger.Logger_Error(new Exception(msg, ex));
				return null;
			}

		}

		#region 增加图片水印	
		/// <summary>
		/// Add watermark to the Image
		/// </summary>
		/// <param name="imageData"></param>
		/// <param name="waterMarkDatas"></param>
		/// <returns></returns>
		public byte[] WaterMarkImageFunc(byte[] imageData, List<string> waterMarkDatas)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				try
				{
					var option = new BitmapFactory.Options { InSampleSize = 1 };
					// Byte arrays longer than 67108864 bytes are decoded at half width and half
					// height.
					if (imageData.Length > 67108864)
					{
						option = new BitmapFactory.Options { InSampleSize = 2 };
					}

					Bitmap bitmap = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length, option);
					Bitmap newBitmap;
					if (waterMarkDatas != null && waterMarkDatas.Count > 0)
					{
						newBitmap = DrawTextOnBitmap(bitmap, waterMarkDatas);
					}
					else
					{
						newBitmap = bitmap;
					}
					// Unlike the resize methods, this keeps the decoded size and compresses at
					// quality 100.
					newBitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
					var data = ms.ToArray();
					ms.Dispose();
					ms.Close();
					return data;
				}
				catch (Exception ex)
				{
					var msg = "method:MyResizeImageFunc, details:" + ex.Message + " Resize Image failed";
					Logger.Logger_Error(new Exception(msg, ex));
					return null;
				}
			}
		}

		/// <summary>
		/// Copies the image onto a new ARGB_8888 bitmap of the same size and draws the lines
		/// stacked up from the bottom edge, with each line's height sized to the longest line.
		/// </summary>
		private Bitmap DrawTextOnBitmap(Bitmap value, List<string> waterMarkDatas)
		{
			int width = value.Width;
			int height = value.Height;
			var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
			var canvas = new Canvas(bitmap);
			var textTypeface =
					Typeface.Create(Typeface.SansSerif, TypefaceStyle.Bold);
			var longestText = FindLongestText(waterMarkDatas);
			Paint paint = new Paint { Color = Android.Graphics.Color.Red, AntiAlias = true };
			paint.SetTypeface(textTypeface);
			int margin = 10;
			// CalcTextSize leaves paint at the size it found, and that size is what DrawText uses
			// below, so this call must come before any text is drawn.
			int textHeight = CalcTextSize(paint, longestText, (int)((width - margin) * 0.6), (int)(height / 3f - margin));
			canvas.DrawBitmap(value, 0, 0, paint);
			if (waterMarkDatas != null && waterMarkDatas.Count > 0)
			{
				for (var i = 0; i < waterMarkDatas.Count; i++)
				{
					if (string.IsNullOrEmpty(waterMarkDatas[i]))
						continue;
					// Line i is placed (textHeight + margin) times (Count - i) above the bottom
					// edge; with 3 lines, textHeight 40 and height 1000, the baselines fall at
					// 850, 900 and 950.
					canvas.DrawText(waterMarkDatas[i], margin, height - (textHeight + margin) * (waterMarkDatas.Count - i), paint);
				}
			}
			canvas.Save();
			canvas.Restore();
			return bitmap;
		}

		/// <summary>
		/// Returns the first line with the greatest length; when every entry is null or empty it
		/// returns the entry at index 0.
		/// </summary>
		private string FindLongestText(List<string> waterMarkDatas)
		{
			if (waterMarkDatas == null || waterMarkDatas.Count == 0)
				return null;
			int maxLength = 0;
			int maxIndex = 0;
			for (var i = 0; i < waterMarkDatas.Count; i++)
			{
				if (string.IsNullOrEmpty(waterMarkDatas[i]))
					continue;
				if (waterMarkDatas[i].Length > maxLength)
				{
					maxLength = waterMarkDatas[i].Length;
					maxIndex = i;
				}
			}
			return waterMarkDatas[maxIndex];
		}

		/// <summary>
		/// Grows the text size by 1 from size 1 until the text is at least maxWidth wide or its
		/// top-to-bottom height reaches maxHeight, and returns that height; empty text returns 0
		/// and leaves the paint size unchanged.
		/// </summary>
		private int CalcTextSize(Paint paint, string text, int maxWidth, int maxHeight)
		{
			if (string.IsNullOrEmpty(text))
				return 0;
			int textSize = 1;
			paint.TextSize = textSize;
			int textHeight = 0;
			while (paint.MeasureText(text) < maxWidth && textHeight < maxHeight)
			{
				textSize++;
				paint.TextSize = textSize;
				var fontMetrics = paint.GetFontMetrics();
				textHeight = (int)(fontMetrics.Bottom - fontMetrics.Top);
			}
			return textHeight;
		}
		#endregion
	}
}

/*
 * Attachment kind codes as the strings "0" to "2", plus file extensions for image and audio files.
 */
namespace DalriRa.App.Constant
{
	public class AttachmentTypeConstant
	{
		public const string IMAGE = "0";
		public const string VOICE = "1";
		public const string OTHER = "2";
	}

	public class AttachmentFileTypeConstant
	{
		public const string JPG = "jpg";
		public const string AAC = "aac";
		public const string WAV = "wav";
	}
}

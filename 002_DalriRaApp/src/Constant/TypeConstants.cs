/*
 * Field data type names as uppercase strings, numeric source codes for input functions, and the
 * segment kind names passage and loop.
 */
namespace DalriRa.App.Constant
{
	//数据类型
	public class TypeConstants
	{
		public const string BOOLEAN = "BOOLEAN";
		public const string INT = "INT";
		public const string DOUBLE = "DOUBLE";
		public const string STRING = "STRING";
		public const int SX_SOURCE = 1;//设备提供功能键
		public const int COMMON_SOURCE = 2;//界面提供功能
		public const int FD_SOURCE = 3;//非打开架
	}

	public class SegmentTypeConstants {
		public const string PASSAGE = "passage";
		public const string LOOP = "loop";
	}
}

namespace DalriRa.App.Constant
{
	public class VerificationConstant
	{
		public const int STRING_MAXIMUM_LENGTH = 15;
		/// <summary>
		/// Optional sign, digits, then an optional part of one or two decimals; "1." is rejected.
		/// </summary>
		public const string TWO_DECIMAL_PLACES = @"^[\-\+]?\d+(\.\d{1,2})?$";
		public const string THREE_DECIMAL_PLACES = @"^[\-\+]?\d+(\.\d{1,3})?$";
		/// <summary>
		/// Permits a trailing dot such as "5.", but not a leading one such as ".5".
		/// </summary>
		public const string NON_NUMERIC = @"^[+-]?\d+\.?\d*$";
		public const string POSITIVE_INTEGER = @"^\+?[1-9][0-9]*$";
		/// <summary>
		/// The | lies inside a group between the anchors, so each branch must match the whole text.
		/// </summary>
		public const string POSITIVE_REAL_NUMVER = @"^(?:([1-9]\d*(\.\d*[1-9])?)|(0\.\d*[1-9]))$";
		public const string NONNEGATIVE_INTEGER = @"^\d+$";
	}
}

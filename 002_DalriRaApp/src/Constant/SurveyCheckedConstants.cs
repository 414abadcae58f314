/*
 * Integer submission states of a survey: data submitting, submitted, and attachments submitting.
 */
namespace DalriRa.App.Constant
{
	public class SurveyCheckedConstants
	{
		public const int Data_Submiting = 0;
		public const int Checked_Submitted = 1;
		public const int Attach_Submiting = 2;
	}
}

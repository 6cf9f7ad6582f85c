/*
 * Trainer status, with Demo as its only value and default.
 */
namespace ExamFSFR.My.Enum
{
	public enum StatusTrenajer
	{
		Demo
	}
}

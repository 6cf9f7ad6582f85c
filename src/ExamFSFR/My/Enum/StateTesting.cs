/*
 * Values for the state column of a theme row while testing.
 */
namespace ExamFSFR.My.Enum
{
	public enum StateTesting
	{
		Demo,
		Exam_or_Work,
		Ready
	}
}

/*
 * Declares the TestData class with no fields or methods.
 */
namespace ExamFSFR.My
{
	public class TestData
	{
	}
}

/*
 * Abstract base for a test: subclasses supply each step, and the constructor stores the given test
 * data.
 */
namespace ExamFSFR.My
{
	public abstract class Testing
	{
		private TestData data;
		public abstract void New();
		public abstract void Start();
		public abstract void Pause();
		public abstract void Finish();
		public abstract void Next();
		public abstract void Prior();
		public abstract void SetAnswer();

		public Testing(TestData data)
		{
			this.data = data;
		}
	}
}

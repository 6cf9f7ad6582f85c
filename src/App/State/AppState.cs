/*
 * Private flags, a counter and a start time, left at their defaults.
 */
using System;

namespace App.State
{
	internal class AppState
	{
		private bool enabled;
		private int count;
		private DateTime startTime;
		private bool paused;
		private bool finished;
		private bool active;

		public AppState()
		{
		}
	}
}

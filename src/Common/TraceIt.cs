using System.Diagnostics;

namespace Thinkproperty.Applications.Common
{
	/// <summary>
	/// The program's one shared tracing object; Shutdown is called as the main window closes.
	/// </summary>
	public sealed class TraceIt
	{
		public static readonly TraceIt Singleton = new TraceIt();

		private TraceIt()
		{
		}

		/// <summary>
		/// Flushes and closes every trace listener.
		/// </summary>
		public void Shutdown()
		{
			Trace.Flush();

			foreach (TraceListener listener in Trace.Listeners)
			{
				listener.Close();
			}
		}
	}
}

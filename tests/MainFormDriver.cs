using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DataFileViewer.Tests
{
	/// <summary>
	/// Drives MainForm as its menus do: loads a file on its background worker and pumps messages
	/// until the completion handlers have run.
	/// </summary>
	static class MainFormDriver
	{
		public static MainForm Load(string file)
		{
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var form = new MainForm();
			// A shown form has a window handle, which its worker's calls back to the form need.
			form.Handle.ToString();
			bool done = false;
			Field<BackgroundWorker>(form, "theBackgroundWorker").RunWorkerCompleted += (sender, e) => done = true;

			Call(form, "LoadFile", file);

			for (DateTime stop = DateTime.Now.AddSeconds(30); !done && DateTime.Now < stop; Thread.Sleep(10))
			{
				Application.DoEvents();
			}

			return form;
		}

		public static string WriteTemp(string extension, byte[] content)
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
			File.WriteAllBytes(path, content);
			return path;
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static void Call(object owner, string name, params object[] arguments)
		{
			owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
		}
	}
}

// Stand-in for Xamarin.Essentials.MainThread: the device implementation is not served, so the calls are
// handed on to Xamarin.Forms' Device, whose platform services run the app's main-thread queue.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
	public static class MainThread
	{
		static bool IsMainThread => !Device.IsInvokeRequired;

		// Runs at once on the main thread, as Essentials does; from any other thread the action is queued.
		public static void BeginInvokeOnMainThread(Action action)
		{
			if (IsMainThread)
				action();
			else
				Device.BeginInvokeOnMainThread(action);
		}

		public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
		{
			if (IsMainThread)
				return funcTask();

			return Device.InvokeOnMainThreadAsync(funcTask);
		}
	}
}

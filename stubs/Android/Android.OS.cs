// Stand-in for Mono.Android's Android.OS Looper, Handler and Build. The main looper is a plain work
// queue owned by the thread that prepared it; there is no Android message loop to run it, so the
// program that plays Android's part runs it with the stand-in-only RunUntil. Build reports one fixed
// Android version.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(50);

		readonly Queue<Action> queue = new Queue<Action>();
		readonly Thread thread;

		Looper()
		{
			thread = Thread.CurrentThread;
		}

		public static Looper MainLooper { get; private set; }

		// Makes the calling thread the app's main thread. Each call starts a new main looper with an
		// empty queue, as a new process would, and routes the thread's awaits through it.
		public static void PrepareMainLooper()
		{
			MainLooper = new Looper();
			SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(MainLooper));
		}

		public bool IsCurrentThread => thread == Thread.CurrentThread;

		internal void Enqueue(Action action)
		{
			lock (queue)
			{
				queue.Enqueue(action);
				Monitor.PulseAll(queue);
			}
		}

		// Runs the queued work, and the work that work queues, until the queue is empty.
		void RunPending()
		{
			while (TryDequeue(out var action))
				action();
		}

		// Stand-in only: runs the queue, waiting for more work between runs, until done() is true or
		// the timeout passes. Returns done().
		public bool RunUntil(Func<bool> done, TimeSpan timeout)
		{
			if (!IsCurrentThread)
				throw new InvalidOperationException("A looper runs only on the thread that prepared it.");
			var clock = Stopwatch.StartNew();
			while (true)
			{
				RunPending();
				if (done())
					return true;
				var left = timeout - clock.Elapsed;
				if (left <= TimeSpan.Zero)
					return false;
				// Wakes at least every 50 ms, since done() may turn true off the main thread.
				if (left > PollInterval)
					left = PollInterval;
				lock (queue)
				{
					if (queue.Count == 0)
						Monitor.Wait(queue, left);
				}
			}
		}

		bool TryDequeue(out Action action)
		{
			lock (queue)
				return queue.TryDequeue(out action);
		}
	}

	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler(Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException(nameof(looper));
		}

		public Looper Looper => looper;

		public bool Post(Action action)
		{
			looper.Enqueue(action);
			return true;
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			if (delayMillis <= 0)
				return Post(action);
			Timer timer = null;
			timer = new Timer(_ =>
			{
				timer.Dispose();
				looper.Enqueue(action);
			});
			timer.Change(delayMillis, Timeout.Infinite);
			return true;
		}
	}

	// Continuations that resume on the main thread come back through its looper.
	sealed class LooperSynchronizationContext : SynchronizationContext
	{
		readonly Looper looper;

		public LooperSynchronizationContext(Looper looper)
		{
			this.looper = looper;
		}

		public override void Post(SendOrPostCallback d, object state) => looper.Enqueue(() => d(state));

		public override SynchronizationContext CreateCopy() => new LooperSynchronizationContext(looper);
	}

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
		}
	}

	public enum BuildVersionCodes
	{
		S = 31,
		Tiramisu = 33,
	}
}

// Stand-in for Mono.Android's Android.OS Looper, Handler and Build. The main looper is a plain work
// queue owned by the thread that prepared it; there is no Android message loop to run it, so the
// program that plays Android's part runs it with the stand-in-only RunPending and RunUntil. Build
// reports one fixed Android version.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic]
		static Looper current;

		static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(50);

		readonly Queue<Action> queue = new Queue<Action>();
		readonly Thread thread;

		Looper()
		{
			thread = Thread.CurrentThread;
		}

		public static Looper MainLooper { get; private set; }

		public static Looper MyLooper() => current;

		// Makes the calling thread the app's main thread. Each call starts a new main looper with an
		// empty queue, as a new process would, and routes the thread's awaits through it.
		public static void PrepareMainLooper()
		{
			current = MainLooper = new Looper();
			SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(current));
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

		// Stand-in only: runs the queued work on the looper's thread, and the work that work queues,
		// until the queue is empty.
		public void RunPending()
		{
			CheckThread();
			while (TryDequeue(out var action))
				action();
		}

		// Stand-in only: runs the queue, waiting for more work between runs, until done() is true or
		// the timeout passes (Timeout.InfiniteTimeSpan waits for ever). Returns done().
		public bool RunUntil(Func<bool> done, TimeSpan timeout)
		{
			CheckThread();
			var clock = Stopwatch.StartNew();
			while (true)
			{
				RunPending();
				if (done())
					return true;
				var left = timeout == Timeout.InfiniteTimeSpan ? Timeout.InfiniteTimeSpan : timeout - clock.Elapsed;
				if (left != Timeout.InfiniteTimeSpan && left <= TimeSpan.Zero)
					return false;
				// Wakes at least every 50 ms, since done() may turn true off the main thread.
				if (left == Timeout.InfiniteTimeSpan || left > PollInterval)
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

		void CheckThread()
		{
			if (!IsCurrentThread)
				throw new InvalidOperationException("A looper runs only on the thread that prepared it.");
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
		R = 30,
		S = 31,
		SV2 = 32,
		Tiramisu = 33,
	}
}

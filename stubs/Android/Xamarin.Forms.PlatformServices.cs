// Stand-in for the platform services that Xamarin.Forms.Platform.Android's Forms.Init installs, made
// headless: the main thread's queue is Android.OS.Looper.MainLooper, the screen is the one of
// Android.Util.DisplayMetrics, the user store is a folder under the temp folder, and nothing is drawn,
// so native views take no room of their own.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class AndroidPlatformServices : IPlatformServices
	{
		// A test's switch: the platform and the device family that the app is told it runs on.
		public static string AppRuntimePlatform { get; set; } = Device.Android;

		public static TargetIdiom AppIdiom { get; set; } = TargetIdiom.Phone;

		static readonly HttpClient http = new HttpClient();

		readonly Handler handler;

		public AndroidPlatformServices(Handler handler)
		{
			this.handler = handler;
		}

		public bool IsInvokeRequired => !handler.Looper.IsCurrentThread;

		public string RuntimePlatform => AppRuntimePlatform;

		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action) => handler.Post(action);

		public Ticker CreateTicker() => new LooperTicker();

		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

		public string GetHash(string input) => GetMD5Hash(input);

		public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

		// Material type scale sizes, in scaled pixels.
		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
		{
			NamedSize.Micro => 10,
			NamedSize.Small => 14,
			NamedSize.Medium => 17,
			NamedSize.Large => 22,
			NamedSize.Body => 16,
			NamedSize.Caption => 12,
			NamedSize.Header => 96,
			NamedSize.Title => 24,
			NamedSize.Subtitle => 16,
			_ => 14,
		};

		// Android has no named colours.
		public Color GetNamedColor(string name) => Color.Default;

		public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
		{
			var response = await http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
			if (!response.IsSuccessStatusCode)
				return null;
			return await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
		}

		public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStorage(Path.Combine(Path.GetTempPath(), "android-user-store"));

		// There is no browser or other app here to open the address.
		public void OpenUriAction(Uri uri)
		{
		}

		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			handler.PostDelayed(() =>
			{
				if (callback())
					StartTimer(interval, callback);
			}, (long)interval.TotalMilliseconds);
		}

		public void QuitApplication() => throw new NotSupportedException("The app does not quit itself here.");

		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
	}

	// Animation frames come through the main thread's queue, every 16 ms while an animation runs.
	sealed class LooperTicker : Ticker
	{
		Timer timer;

		protected override void EnableTimer() => timer = new Timer(_ => Device.BeginInvokeOnMainThread(() => SendSignals()), null, 16, 16);

		protected override void DisableTimer()
		{
			timer?.Dispose();
			timer = null;
		}
	}

	sealed class AndroidDeviceInfo : DeviceInfo
	{
		readonly global::Android.Util.DisplayMetrics metrics;

		public AndroidDeviceInfo(global::Android.Util.DisplayMetrics metrics)
		{
			this.metrics = metrics;
			CurrentOrientation = metrics.HeightPixels >= metrics.WidthPixels ? DeviceOrientation.Portrait : DeviceOrientation.Landscape;
		}

		public override Size PixelScreenSize => new Size(metrics.WidthPixels, metrics.HeightPixels);

		public override Size ScaledScreenSize => new Size(metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);

		public override double ScalingFactor => metrics.Density;
	}

	sealed class FolderStorage : IIsolatedStorageFile
	{
		readonly string root;

		public FolderStorage(string root)
		{
			this.root = root;
			Directory.CreateDirectory(root);
		}

		string Full(string path) => Path.Combine(root, path);

		public Task CreateDirectoryAsync(string path)
		{
			Directory.CreateDirectory(Full(path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

		public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
			=> Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
			=> Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
	}

	// Every Forms application asks for the platform's resources; the app names none of the
	// Device.Styles, so there are none.
	sealed class AndroidSystemResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	}
}

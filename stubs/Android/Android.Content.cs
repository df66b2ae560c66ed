// Stand-in for Mono.Android's Android.Content, Android.Content.PM, Android.Content.Res and Android.Util:
// the context, the manifest and dialog button enums and the app's resources. No device stands behind
// them: the resources are the app's own res/ files, read from the Resources folder beside the program,
// and the screen is one fixed phone screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		protected Context()
		{
		}

		protected Context(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		// Every context of the process sees the one application's resources.
		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Application;
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		SingleTask = 2,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenLayout = 0x100,
		UiMode = 0x200,
		ScreenSize = 0x400,
		SmallestScreenSize = 0x800,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
		SensorLandscape = 6,
	}
}

namespace Android.Content.Res
{
	public sealed class Configuration : Java.Lang.Object
	{
	}

	public sealed class Resources : Java.Lang.Object
	{
		// The app's compiled resources: res/ beside the program, with values/public.xml giving each
		// resource its id, as aapt does.
		internal static readonly Resources Application = new Resources(Path.Combine(AppContext.BaseDirectory, "Resources"));

		readonly string folder;
		Dictionary<int, (string Type, string Name)> table;

		Resources(string folder)
		{
			this.folder = folder;
		}

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

		Dictionary<int, (string Type, string Name)> Table
		{
			get
			{
				if (table != null)
					return table;
				var file = Path.Combine(folder, "values", "public.xml");
				if (!File.Exists(file))
					throw new NotFoundException($"No resource table: {file} is missing.");
				return table = XDocument.Load(file).Root.Elements("public")
					.ToDictionary(e => Convert.ToInt32((string)e.Attribute("id"), 16), e => ((string)e.Attribute("type"), (string)e.Attribute("name")));
			}
		}

		// The id that aapt gave the named resource, or 0 when there is none.
		internal int GetIdentifier(string name, string type)
			=> Table.FirstOrDefault(e => e.Value.Type == type && e.Value.Name == name).Key;

		(string Type, string Name) Find(int resid)
			=> Table.TryGetValue(resid, out var entry) ? entry : throw new NotFoundException($"Resource ID #0x{resid:x}");

		// The file that holds a file resource (layout, font, xml) of the given type.
		internal string GetFile(int resid, string type)
		{
			var (entryType, name) = Find(resid);
			if (entryType != type)
				throw new NotFoundException($"Resource ID #0x{resid:x} is a {entryType}, not a {type}.");
			var dir = Path.Combine(folder, type);
			var file = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault() : null;
			return file ?? throw new NotFoundException($"Resource ID #0x{resid:x} ({type}/{name}) has no file.");
		}

		public class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException(string message)
				: base(message)
			{
			}
		}
	}
}

namespace Android.Util
{
	// One fixed phone screen: 720 x 1280 pixels at density 2 (360 x 640 dp).
	public sealed class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; } = 2f;
		public float ScaledDensity { get; } = 2f;
		public int WidthPixels { get; } = 720;
		public int HeightPixels { get; } = 1280;
	}

	public enum ComplexUnitType
	{
		Sp = 2,
	}
}

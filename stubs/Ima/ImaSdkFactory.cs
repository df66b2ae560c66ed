// Stand-in for the IMA ads SDK's factory and settings (com.google.ads.interactivemedia.v3.api.ImaSdkFactory
// and ImaSdkSettings). The settings hold the language they are given; their other members are not used here.
using System;
using System.Collections.Generic;
using Com.Google.Ads.Interactivemedia.V3.Impl.Data;

namespace Com.Google.Ads.Interactivemedia.V3.Api
{
	public class ImaSdkFactory : Java.Lang.Object
	{
		ImaSdkFactory()
		{
		}

		public static ImaSdkFactory Instance { get; } = new ImaSdkFactory();

		public virtual IImaSdkSettings CreateImaSdkSettings() => new ImaSdkSettings();

		class ImaSdkSettings : Java.Lang.Object, IImaSdkSettings
		{
			static Exception Unused() => new NotSupportedException("Not used by this stand-in.");

			public string Language { get; set; }

			/// <summary>
			/// Every member from here on throws in this stub, whereas the SDK's settings store and
			/// return these values.
			/// </summary>
			public bool AutoPlayAdBreaks { get => throw Unused(); set => throw Unused(); }
			public bool DebugMode { get => throw Unused(); set => throw Unused(); }
			public IDictionary<string, string> FeatureFlags { get => throw Unused(); set => throw Unused(); }
			public int MaxRedirects { get => throw Unused(); set => throw Unused(); }
			public string PlayerType { get => throw Unused(); set => throw Unused(); }
			public string PlayerVersion { get => throw Unused(); set => throw Unused(); }
			public string Ppid { get => throw Unused(); set => throw Unused(); }
			public string SessionId { get => throw Unused(); set => throw Unused(); }
			public TestingConfiguration TestingConfig { get => throw Unused(); set => throw Unused(); }
			public bool DoesRestrictToCustomPlayer() => throw Unused();
			public void SetRestrictToCustomPlayer(bool p0) => throw Unused();
		}
	}
}

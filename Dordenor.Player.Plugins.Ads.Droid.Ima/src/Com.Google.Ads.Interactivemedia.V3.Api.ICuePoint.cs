/*
 * Declares a read-only C# interface over a Java cue point, exposing its start and end times in a
 * double form and a long form, plus a played flag. Each property binds to its own Java getter, and
 * none of them has a setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']"
	[Register ("com/google/ads/interactivemedia/v3/api/CuePoint", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker")]
	public interface ICuePoint : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='getEndTime' and count(parameter)=0]"
		double EndTime {
			// Binds to getEndTime with signature ()D, where D is JNI's 64-bit double.
			[Register ("getEndTime", "()D", "GetGetEndTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='getEndTimeMs' and count(parameter)=0]"
		long EndTimeMs {
			// Binds to getEndTimeMs with signature ()J, where J is JNI's 64-bit long and matches
			// C# long. It is a separate Java getter and is not derived from EndTime on this side.
			[Register ("getEndTimeMs", "()J", "GetGetEndTimeMsHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='isPlayed' and count(parameter)=0]"
		bool IsPlayed {
			// Binds to isPlayed with signature ()Z.
			[Register ("isPlayed", "()Z", "GetIsPlayedHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='getStartTime' and count(parameter)=0]"
		double StartTime {
			// Binds to getStartTime with signature ()D.
			[Register ("getStartTime", "()D", "GetGetStartTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='getStartTimeMs' and count(parameter)=0]"
		long StartTimeMs {
			// Binds to getStartTimeMs with signature ()J, a 64-bit long like EndTimeMs.
			[Register ("getStartTimeMs", "()J", "GetGetStartTimeMsHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
	}
}

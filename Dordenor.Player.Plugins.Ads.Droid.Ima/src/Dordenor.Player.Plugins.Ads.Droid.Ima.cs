/*
 * Declares managed C# interfaces for Java interfaces in the com.google.ads.interactivemedia.v3.api
 * package and its player subpackage, so C# code can call those Java objects and implement the
 * interfaces through JNI. Each member carries an Android.Runtime.Register attribute with three
 * parts: the Java method name, its JNI type signature, and a connector naming a handler on that
 * interface's Invoker type in this assembly. The runtime uses the name and signature to call into
 * Java, and uses the connector when Java calls a managed implementation. Java get/set and is/set
 * pairs appear as C# properties, and getter-only Java methods appear as read-only properties.
 * Several interfaces build on others: IStreamManager and IVideoAdPlayer both inherit
 * IAdProgressProvider, and IStreamDisplayContainer extends IBaseDisplayContainer.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/ImaSdkSettings", "", "Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker")]
	public partial interface IImaSdkSettings : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// IImaSdkSettings extends IJavaObject, IDisposable and IJavaPeerable, so an instance is a
		/// managed peer of a Java object, and disposing it releases the peer's handle to that
		/// object. AutoPlayAdBreaks joins getAutoPlayAdBreaks and setAutoPlayAdBreaks into one
		/// property. In JNI signatures Z is boolean and V is void, so "()Z" takes nothing and
		/// returns a boolean, and "(Z)V" takes one boolean and returns nothing.
		/// </summary>
		bool AutoPlayAdBreaks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getAutoPlayAdBreaks' and count(parameter)=0]"
			[Register ("getAutoPlayAdBreaks", "()Z", "GetGetAutoPlayAdBreaksHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setAutoPlayAdBreaks' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoPlayAdBreaks", "(Z)V", "GetSetAutoPlayAdBreaks_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// This flag is not a property. It is read with this method and written with
		/// SetRestrictToCustomPlayer further down, so code that changes the flag must call that
		/// setter and not look for a property. The Java getter name starts with "does", not get or
		/// is, and the signature "()Z" returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("doesRestrictToCustomPlayer", "()Z", "GetDoesRestrictToCustomPlayerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		bool DoesRestrictToCustomPlayer ();

		/// <summary>
		/// DebugMode joins isDebugMode and setDebugMode into one property. The getter uses the is
		/// prefix and still pairs with its setter, unlike DoesRestrictToCustomPlayer above.
		/// </summary>
		bool DebugMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='isDebugMode' and count(parameter)=0]"
			[Register ("isDebugMode", "()Z", "GetIsDebugModeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setDebugMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDebugMode", "(Z)V", "GetSetDebugMode_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// The Java Map&lt;String, String&gt; in both signatures surfaces as IDictionary&lt;string,
		/// string&gt;. The ? annotation allows null as both the getter's result and the setter's
		/// value. Nullable annotations are checked only by the compiler, so nothing at runtime
		/// rejects a null here or anywhere else in these interfaces.
		/// </summary>
		System.Collections.Generic.IDictionary<string, string>? FeatureFlags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getFeatureFlags' and count(parameter)=0]"
			[Register ("getFeatureFlags", "()Ljava/util/Map;", "GetGetFeatureFlagsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setFeatureFlags' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setFeatureFlags", "(Ljava/util/Map;)V", "GetSetFeatureFlags_Ljava_util_Map_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Language has no ? annotation, so the compiler warns if a caller assigns null, unlike
		/// Ppid and SessionId. The annotation alone does not prove the Java getter never returns
		/// null. In the signatures, Ljava/lang/String; is the JNI form of a Java String object.
		/// </summary>
		string Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getLanguage' and count(parameter)=0]"
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// MaxRedirects uses JNI type I, a Java int. Java and C# ints are both 32-bit signed, so
		/// every C# int value fits. The interface imposes no range, and zero or negative values are
		/// valid arguments as far as this signature goes.
		/// </summary>
		int MaxRedirects {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getMaxRedirects' and count(parameter)=0]"
			[Register ("getMaxRedirects", "()I", "GetGetMaxRedirectsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setMaxRedirects' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxRedirects", "(I)V", "GetSetMaxRedirects_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// PlayerType is a non-nullable string property. The getter's signature is
		/// "()Ljava/lang/String;" and the setter's is "(Ljava/lang/String;)V", the same shapes used
		/// by every string property in this interface.
		/// </summary>
		string PlayerType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getPlayerType' and count(parameter)=0]"
			[Register ("getPlayerType", "()Ljava/lang/String;", "GetGetPlayerTypeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setPlayerType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlayerType", "(Ljava/lang/String;)V", "GetSetPlayerType_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// PlayerVersion has the same shape and the same non-null annotation as PlayerType. The two
		/// are set independently through separate Java setters.
		/// </summary>
		string PlayerVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getPlayerVersion' and count(parameter)=0]"
			[Register ("getPlayerVersion", "()Ljava/lang/String;", "GetGetPlayerVersionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setPlayerVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlayerVersion", "(Ljava/lang/String;)V", "GetSetPlayerVersion_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Ppid is annotated nullable, so callers may clear it by assigning null and should expect
		/// null when reading it.
		/// </summary>
		string? Ppid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getPpid' and count(parameter)=0]"
			[Register ("getPpid", "()Ljava/lang/String;", "GetGetPpidHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setPpid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPpid", "(Ljava/lang/String;)V", "GetSetPpid_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// This is the write side of the flag read by DoesRestrictToCustomPlayer. Its signature
		/// "(Z)V" takes one boolean, p0, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setRestrictToCustomPlayer", "(Z)V", "GetSetRestrictToCustomPlayer_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetRestrictToCustomPlayer (bool p0);

		/// <summary>
		/// SessionId is nullable on both get and set, like Ppid, and goes through the getSessionId
		/// and setSessionId Java methods.
		/// </summary>
		string? SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionId", "(Ljava/lang/String;)V", "GetSetSessionId_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// TestingConfig is typed as the concrete class TestingConfiguration from the Impl.Data
		/// namespace, not as an interface. Its JNI signature names the Java class
		/// com/google/ads/interactivemedia/v3/impl/data/TestingConfiguration. The property is
		/// nullable in both directions.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Impl.Data.TestingConfiguration? TestingConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='getTestingConfig' and count(parameter)=0]"
			[Register ("getTestingConfig", "()Lcom/google/ads/interactivemedia/v3/impl/data/TestingConfiguration;", "GetGetTestingConfigHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='ImaSdkSettings']/method[@name='setTestingConfig' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.impl.data.TestingConfiguration']]"
			[Register ("setTestingConfig", "(Lcom/google/ads/interactivemedia/v3/impl/data/TestingConfiguration;)V", "GetSetTestingConfig_Lcom_google_ads_interactivemedia_v3_impl_data_TestingConfiguration_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// ToString is registered to Java's toString, so calls through this interface reach the
		/// Java object's string form. Every C# class already has a public ToString inherited from
		/// object, so a class implementing this interface satisfies this member without writing
		/// one.
		/// </summary>
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string ToString ();
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/StreamDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainerInvoker")]
	public partial interface IStreamDisplayContainer : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer {

		/// <summary>
		/// IStreamDisplayContainer adds only this property to IBaseDisplayContainer. It is a
		/// get/set pair typed as IVideoStreamPlayer from the player namespace, with no nullable
		/// annotation on either side.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayer VideoStreamPlayer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']/method[@name='getVideoStreamPlayer' and count(parameter)=0]"
			[Register ("getVideoStreamPlayer", "()Lcom/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer;", "GetGetVideoStreamPlayerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']/method[@name='setVideoStreamPlayer' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.player.VideoStreamPlayer']]"
			[Register ("setVideoStreamPlayer", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer;)V", "GetSetVideoStreamPlayer_Lcom_google_ads_interactivemedia_v3_api_player_VideoStreamPlayer_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/StreamManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker")]
	public partial interface IStreamManager : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {

		/// <summary>
		/// IStreamManager combines IBaseManager with IAdProgressProvider, so its implementations
		/// also expose AdProgress. CuePoints is getter-only: the Java List (signature
		/// "()Ljava/util/List;") surfaces as IList&lt;ICuePoint&gt;, and its non-null annotation
		/// means callers are not warned to check for null.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Google.Ads.Interactivemedia.V3.Api.ICuePoint> CuePoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getCuePoints' and count(parameter)=0]"
			[Register ("getCuePoints", "()Ljava/util/List;", "GetGetCuePointsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// StreamId has only a getter, so it can be read but not changed through this interface.
		/// </summary>
		string StreamId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getStreamId' and count(parameter)=0]"
			[Register ("getStreamId", "()Ljava/lang/String;", "GetGetStreamIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// This maps a stream time to a content time using JNI type D, a Java double, for both
		/// argument and result. GetStreamTimeForContentTime below goes the other way. The interface
		/// itself does not guarantee that converting one way and back returns the starting value.
		/// </summary>
		[global::Android.Runtime.Register ("getContentTimeForStreamTime", "(D)D", "GetGetContentTimeForStreamTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		double GetContentTimeForStreamTime (double p0);

		/// <summary>
		/// This is the Ms form of the conversion above, with signature "(J)J". J is Java long,
		/// which is 64-bit signed like C# long, so any C# long passes without narrowing.
		/// </summary>
		[global::Android.Runtime.Register ("getContentTimeMsForStreamTimeMs", "(J)J", "GetGetContentTimeMsForStreamTimeMs_JHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		long GetContentTimeMsForStreamTimeMs (long p0);

		/// <summary>
		/// The result is annotated ICuePoint?, so callers should handle null, for example when no
		/// cue point fits the given time. The argument is a double, per the D in
		/// "(D)L...CuePoint;".
		/// </summary>
		[global::Android.Runtime.Register ("getPreviousCuePointForStreamTime", "(D)Lcom/google/ads/interactivemedia/v3/api/CuePoint;", "GetGetPreviousCuePointForStreamTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		global::Com.Google.Ads.Interactivemedia.V3.Api.ICuePoint? GetPreviousCuePointForStreamTime (double p0);

		/// <summary>
		/// This is the same lookup as GetPreviousCuePointForStreamTime but takes a long (J), and
		/// its result is likewise nullable.
		/// </summary>
		[global::Android.Runtime.Register ("getPreviousCuePointForStreamTimeMs", "(J)Lcom/google/ads/interactivemedia/v3/api/CuePoint;", "GetGetPreviousCuePointForStreamTimeMs_JHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		global::Com.Google.Ads.Interactivemedia.V3.Api.ICuePoint? GetPreviousCuePointForStreamTimeMs (long p0);

		/// <summary>
		/// This is the reverse of GetContentTimeForStreamTime and also takes and returns a Java
		/// double, per "(D)D".
		/// </summary>
		[global::Android.Runtime.Register ("getStreamTimeForContentTime", "(D)D", "GetGetStreamTimeForContentTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		double GetStreamTimeForContentTime (double p0);

		/// <summary>
		/// This is the long-based counterpart of GetStreamTimeForContentTime, with signature
		/// "(J)J". Keep the Ms and non-Ms forms apart, because they differ in type (long versus
		/// double).
		/// </summary>
		[global::Android.Runtime.Register ("getStreamTimeMsForContentTimeMs", "(J)J", "GetGetStreamTimeMsForContentTimeMs_JHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		long GetStreamTimeMsForContentTimeMs (long p0);

		/// <summary>
		/// ReplaceAdTagParameters takes a Java Map as IDictionary&lt;string, string&gt; and returns
		/// nothing, per "(Ljava/util/Map;)V". Its parameter p0 is not annotated nullable, unlike
		/// IStreamRequest.AdTagParameters, so the compiler warns when null is passed.
		/// </summary>
		[global::Android.Runtime.Register ("replaceAdTagParameters", "(Ljava/util/Map;)V", "GetReplaceAdTagParameters_Ljava_util_Map_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void ReplaceAdTagParameters (System.Collections.Generic.IDictionary<string, string> p0);
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/StreamRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker")]
	public partial interface IStreamRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// IStreamRequest has the same three base interfaces as IImaSdkSettings. AdTagParameters is
		/// a nullable get/set dictionary property over Java Map&lt;String, String&gt;. Many of the
		/// other members of this interface are getter-only, so only the members with setters can be
		/// changed through it.
		/// </summary>
		System.Collections.Generic.IDictionary<string, string>? AdTagParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getAdTagParameters' and count(parameter)=0]"
			[Register ("getAdTagParameters", "()Ljava/util/Map;", "GetGetAdTagParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setAdTagParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAdTagParameters", "(Ljava/util/Map;)V", "GetSetAdTagParameters_Ljava_util_Map_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// ApiKey is getter-only and nullable, so callers must handle a null result and cannot
		/// assign it through this interface.
		/// </summary>
		string? ApiKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getApiKey' and count(parameter)=0]"
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// AssetKey is getter-only and annotated non-null.
		/// </summary>
		string AssetKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getAssetKey' and count(parameter)=0]"
			[Register ("getAssetKey", "()Ljava/lang/String;", "GetGetAssetKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// AuthToken, unlike ApiKey and OAuthToken, has a setter (setAuthToken) as well as a
		/// getter, and both sides are nullable.
		/// </summary>
		string? AuthToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getAuthToken' and count(parameter)=0]"
			[Register ("getAuthToken", "()Ljava/lang/String;", "GetGetAuthTokenHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setAuthToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthToken", "(Ljava/lang/String;)V", "GetSetAuthToken_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// ContentSourceId is getter-only and annotated non-null.
		/// </summary>
		string ContentSourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getContentSourceId' and count(parameter)=0]"
			[Register ("getContentSourceId", "()Ljava/lang/String;", "GetGetContentSourceIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// ContentUrl is a nullable get/set string property.
		/// </summary>
		string? ContentUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getContentUrl' and count(parameter)=0]"
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentUrl", "(Ljava/lang/String;)V", "GetSetContentUrl_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// CustomAssetKey is getter-only and annotated non-null.
		/// </summary>
		string CustomAssetKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getCustomAssetKey' and count(parameter)=0]"
			[Register ("getCustomAssetKey", "()Ljava/lang/String;", "GetGetCustomAssetKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// EnableNonce is a primitive boolean get/set pair ("()Z" and "(Z)V"), so it has no null
		/// state, unlike UseQAStreamBaseUrl.
		/// </summary>
		bool EnableNonce {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getEnableNonce' and count(parameter)=0]"
			[Register ("getEnableNonce", "()Z", "GetGetEnableNonceHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setEnableNonce' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableNonce", "(Z)V", "GetSetEnableNonce_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// In the JNI name StreamRequest$StreamFormat, the $ marks a Java nested type. The managed
		/// type StreamRequestStreamFormat joins the outer and inner names. The property is a
		/// get/set pair with no nullable annotation.
		/// </summary>
		StreamRequestStreamFormat Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()Lcom/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat;", "GetGetFormatHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setFormat' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.StreamRequest.StreamFormat']]"
			[Register ("setFormat", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat;)V", "GetSetFormat_Lcom_google_ads_interactivemedia_v3_api_StreamRequest_StreamFormat_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// LiveStreamEventId is getter-only and nullable.
		/// </summary>
		string? LiveStreamEventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getLiveStreamEventId' and count(parameter)=0]"
			[Register ("getLiveStreamEventId", "()Ljava/lang/String;", "GetGetLiveStreamEventIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// ManifestSuffix is a nullable get/set string property.
		/// </summary>
		string? ManifestSuffix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getManifestSuffix' and count(parameter)=0]"
			[Register ("getManifestSuffix", "()Ljava/lang/String;", "GetGetManifestSuffixHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setManifestSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setManifestSuffix", "(Ljava/lang/String;)V", "GetSetManifestSuffix_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// NetworkCode is getter-only and annotated non-null.
		/// </summary>
		string NetworkCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getNetworkCode' and count(parameter)=0]"
			[Register ("getNetworkCode", "()Ljava/lang/String;", "GetGetNetworkCodeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// OAuthToken is getter-only and nullable, unlike AuthToken above, which also has a setter.
		/// </summary>
		string? OAuthToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getOAuthToken' and count(parameter)=0]"
			[Register ("getOAuthToken", "()Ljava/lang/String;", "GetGetOAuthTokenHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// ProjectNumber is a getter-only nullable string, even though the name suggests a number.
		/// Callers get text, not an int.
		/// </summary>
		string? ProjectNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getProjectNumber' and count(parameter)=0]"
			[Register ("getProjectNumber", "()Ljava/lang/String;", "GetGetProjectNumberHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Region is getter-only and annotated non-null.
		/// </summary>
		string Region {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getRegion' and count(parameter)=0]"
			[Register ("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// SecureSignals is typed as the SecureSignals class from the Signals namespace and is
		/// nullable on both get and set.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Signals.SecureSignals? SecureSignals {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getSecureSignals' and count(parameter)=0]"
			[Register ("getSecureSignals", "()Lcom/google/ads/interactivemedia/v3/api/signals/SecureSignals;", "GetGetSecureSignalsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setSecureSignals' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.signals.SecureSignals']]"
			[Register ("setSecureSignals", "(Lcom/google/ads/interactivemedia/v3/api/signals/SecureSignals;)V", "GetSetSecureSignals_Lcom_google_ads_interactivemedia_v3_api_signals_SecureSignals_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// StreamActivityMonitorId is a nullable get/set string property.
		/// </summary>
		string? StreamActivityMonitorId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getStreamActivityMonitorId' and count(parameter)=0]"
			[Register ("getStreamActivityMonitorId", "()Ljava/lang/String;", "GetGetStreamActivityMonitorIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setStreamActivityMonitorId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStreamActivityMonitorId", "(Ljava/lang/String;)V", "GetSetStreamActivityMonitorId_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// This uses the boxed Java.Lang.Boolean, per "()Ljava/lang/Boolean;", not a primitive
		/// boolean, so it has three states: null, true and false. To read the value, check for null
		/// and then call BooleanValue(). Assigning null gives the unset state, which a primitive
		/// bool cannot represent.
		/// </summary>
		Java.Lang.Boolean? UseQAStreamBaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getUseQAStreamBaseUrl' and count(parameter)=0]"
			[Register ("getUseQAStreamBaseUrl", "()Ljava/lang/Boolean;", "GetGetUseQAStreamBaseUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setUseQAStreamBaseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setUseQAStreamBaseUrl", "(Ljava/lang/Boolean;)V", "GetSetUseQAStreamBaseUrl_Ljava_lang_Boolean_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// UserRequestContext is typed as Java.Lang.Object, matching java.lang.Object in the
		/// signature. A value must be a Java object peer before it can be stored here, and the
		/// getter returns it as Java.Lang.Object, so callers cast it back to the type they expect.
		/// </summary>
		Java.Lang.Object? UserRequestContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getUserRequestContext' and count(parameter)=0]"
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='setUserRequestContext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// VideoId is getter-only and annotated non-null.
		/// </summary>
		string VideoId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamRequest']/method[@name='getVideoId' and count(parameter)=0]"
			[Register ("getVideoId", "()Ljava/lang/String;", "GetGetVideoIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='UiElement']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/UiElement", "", "Com.Google.Ads.Interactivemedia.V3.Api.IUiElementInvoker")]
	public partial interface IUiElement : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Name is the only member of IUiElement. It is a getter-only string with no setter.
		/// </summary>
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='UiElement']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Google.Ads.Interactivemedia.V3.Api.IUiElementInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='UniversalAdId']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/UniversalAdId", "", "Com.Google.Ads.Interactivemedia.V3.Api.IUniversalAdIdInvoker")]
	public partial interface IUniversalAdId : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// IUniversalAdId has two separate getter-only strings. AdIdRegistry is read through
		/// getAdIdRegistry, and neither can be changed through this interface.
		/// </summary>
		string AdIdRegistry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='UniversalAdId']/method[@name='getAdIdRegistry' and count(parameter)=0]"
			[Register ("getAdIdRegistry", "()Ljava/lang/String;", "GetGetAdIdRegistryHandler:Com.Google.Ads.Interactivemedia.V3.Api.IUniversalAdIdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// AdIdValue is the second getter of IUniversalAdId. It is read independently of
		/// AdIdRegistry, and both are annotated non-null.
		/// </summary>
		string AdIdValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='UniversalAdId']/method[@name='getAdIdValue' and count(parameter)=0]"
			[Register ("getAdIdValue", "()Ljava/lang/String;", "GetGetAdIdValueHandler:Com.Google.Ads.Interactivemedia.V3.Api.IUniversalAdIdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api.player']/interface[@name='AdProgressProvider']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/player/AdProgressProvider", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProviderInvoker")]
	public partial interface IAdProgressProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// AdProgress is the only member of IAdProgressProvider, which both IStreamManager and
		/// IVideoAdPlayer inherit. It returns the concrete VideoProgressUpdate class, with no
		/// nullable annotation.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.VideoProgressUpdate AdProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api.player']/interface[@name='AdProgressProvider']/method[@name='getAdProgress' and count(parameter)=0]"
			[Register ("getAdProgress", "()Lcom/google/ads/interactivemedia/v3/api/player/VideoProgressUpdate;", "GetGetAdProgressHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProviderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api.player']/interface[@name='ContentProgressProvider']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/player/ContentProgressProvider", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProviderInvoker")]
	public partial interface IContentProgressProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// ContentProgress is the only member of IContentProgressProvider and returns the same
		/// VideoProgressUpdate class as AdProgress. No other interface declared here inherits it.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.VideoProgressUpdate ContentProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api.player']/interface[@name='ContentProgressProvider']/method[@name='getContentProgress' and count(parameter)=0]"
			[Register ("getContentProgress", "()Lcom/google/ads/interactivemedia/v3/api/player/VideoProgressUpdate;", "GetGetContentProgressHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProviderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api.player']/interface[@name='VideoAdPlayer']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/player/VideoAdPlayer", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker")]
	public partial interface IVideoAdPlayer : global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider {

		/// <summary>
		/// IVideoAdPlayer combines IAdProgressProvider with IVolumeProvider. AddCallback takes the
		/// Java nested type VideoAdPlayer$VideoAdPlayerCallback, which surfaces as
		/// IVideoAdPlayerVideoAdPlayerCallback, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("addCallback", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoAdPlayer$VideoAdPlayerCallback;)V", "GetAddCallback_Lcom_google_ads_interactivemedia_v3_api_player_VideoAdPlayer_VideoAdPlayerCallback_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddCallback (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallback p0);

		/// <summary>
		/// LoadAd's JNI signature lists both parameters in order: p0 is the concrete AdMediaInfo
		/// class and p1 is the IAdPodInfo interface. A managed implementation receives them in that
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("loadAd", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;Lcom/google/ads/interactivemedia/v3/api/AdPodInfo;)V", "GetLoadAd_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Lcom_google_ads_interactivemedia_v3_api_AdPodInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void LoadAd (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0, global::Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfo p1);

		/// <summary>
		/// PauseAd takes the same AdMediaInfo type as LoadAd. The AdMediaInfo passed here tells the
		/// implementation which ad the call refers to.
		/// </summary>
		[global::Android.Runtime.Register ("pauseAd", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetPauseAd_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void PauseAd (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

		/// <summary>
		/// PlayAd also takes an AdMediaInfo and returns nothing, per "(L...AdMediaInfo;)V".
		/// </summary>
		[global::Android.Runtime.Register ("playAd", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetPlayAd_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void PlayAd (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);

		/// <summary>
		/// Release takes no arguments and returns nothing ("()V"), so it acts on the player as a
		/// whole rather than on one ad.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Release ();

		/// <summary>
		/// RemoveCallback has the same parameter type and signature shape as AddCallback.
		/// </summary>
		[global::Android.Runtime.Register ("removeCallback", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoAdPlayer$VideoAdPlayerCallback;)V", "GetRemoveCallback_Lcom_google_ads_interactivemedia_v3_api_player_VideoAdPlayer_VideoAdPlayerCallback_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveCallback (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallback p0);

		/// <summary>
		/// StopAd, like PauseAd and PlayAd, takes one AdMediaInfo and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("stopAd", "(Lcom/google/ads/interactivemedia/v3/api/player/AdMediaInfo;)V", "GetStopAd_Lcom_google_ads_interactivemedia_v3_api_player_AdMediaInfo_Handler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void StopAd (global::Com.Google.Ads.Interactivemedia.V3.Api.Player.AdMediaInfo p0);
	}
}

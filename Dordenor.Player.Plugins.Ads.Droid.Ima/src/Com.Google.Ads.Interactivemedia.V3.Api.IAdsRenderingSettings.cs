/*
 * Declares two C# interfaces over Java interfaces: one holds ad rendering options and the other
 * describes an ad request, and both are read and written on objects that live in the Java runtime.
 * Each accessor and method carries a Register attribute with three parts: the Java method name,
 * its JNI signature, and a connector string. The connector names the handler getter, on the
 * invoker type given after it, that Java uses to reach a C# implementation. Both interfaces extend
 * IJavaObject, IJavaPeerable and IDisposable, so each implementation is tied to a Java peer whose
 * managed reference can be released. Set-only options appear as plain methods, and their values
 * cannot be read back through these interfaces.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']"
	[Register ("com/google/ads/interactivemedia/v3/api/AdsRenderingSettings", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker")]
	public interface IAdsRenderingSettings : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getBitrateKbps' and count(parameter)=0]"
		int BitrateKbps {
			// The getter binds to Java getBitrateKbps with JNI signature ()I. That means no
			// arguments and a 32-bit int result, which maps directly onto the C# int with no
			// widening or narrowing.
			[Register ("getBitrateKbps", "()I", "GetGetBitrateKbpsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// The setter binds to setBitrateKbps with signature (I)V: one int in, void out. The _I
			// suffix in the connector name encodes that parameter type.
			[Register ("setBitrateKbps", "(I)V", "GetSetBitrateKbps_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getDisableUi' and count(parameter)=0]"
		bool DisableUi {
			// Binds to getDisableUi with signature ()Z, where Z is JNI's code for boolean. The
			// Java name keeps its get prefix, while the C# property drops it.
			[Register ("getDisableUi", "()Z", "GetGetDisableUiHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setDisableUi with signature (Z)V, so a C# bool crosses as a JNI boolean.
			[Register ("setDisableUi", "(Z)V", "GetSetDisableUi_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getEnableCustomTabs' and count(parameter)=0]"
		bool EnableCustomTabs {
			// Binds to getEnableCustomTabs with signature ()Z. Get and set are registered
			// separately because the Java side has two distinct methods that are paired here into
			// one property.
			[Register ("getEnableCustomTabs", "()Z", "GetGetEnableCustomTabsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setEnableCustomTabs with signature (Z)V. When the implementation is written
			// in C#, Java reaches it through the handler named GetSetEnableCustomTabs_ZHandler.
			[Register ("setEnableCustomTabs", "(Z)V", "GetSetEnableCustomTabs_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getEnablePreloading' and count(parameter)=0]"
		bool EnablePreloading {
			// Binds to getEnablePreloading with signature ()Z. It reads the same Java object that
			// the setter below writes.
			[Register ("getEnablePreloading", "()Z", "GetGetEnablePreloadingHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setEnablePreloading with signature (Z)V.
			[Register ("setEnablePreloading", "(Z)V", "GetSetEnablePreloading_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getFocusSkipButtonWhenAvailable' and count(parameter)=0]"
		bool FocusSkipButtonWhenAvailable {
			// Binds to getFocusSkipButtonWhenAvailable with signature ()Z.
			[Register ("getFocusSkipButtonWhenAvailable", "()Z", "GetGetFocusSkipButtonWhenAvailableHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setFocusSkipButtonWhenAvailable with signature (Z)V. It follows the same
			// get/set pairing as the other boolean options.
			[Register ("setFocusSkipButtonWhenAvailable", "(Z)V", "GetSetFocusSkipButtonWhenAvailable_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getMimeTypes' and count(parameter)=0]"
		IList<string> MimeTypes {
			// Binds to getMimeTypes, which returns ()Ljava/util/List;. JNI signatures carry no
			// generic arguments, so the string element type comes only from the C# IList<string>
			// declaration.
			[Register ("getMimeTypes", "()Ljava/util/List;", "GetGetMimeTypesHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setMimeTypes with signature (Ljava/util/List;)V. The property is declared
			// non-nullable, but that annotation is only a compile-time check and does not stop
			// null at run time.
			[Register ("setMimeTypes", "(Ljava/util/List;)V", "GetSetMimeTypes_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setLoadVideoTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLoadVideoTimeout", "(I)V", "GetSetLoadVideoTimeout_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetLoadVideoTimeout (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setPlayAdsAfterTime' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPlayAdsAfterTime", "(D)V", "GetSetPlayAdsAfterTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetPlayAdsAfterTime (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setUiElements' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.google.ads.interactivemedia.v3.api.UiElement&gt;']]"
		[Register ("setUiElements", "(Ljava/util/Set;)V", "GetSetUiElements_Ljava_util_Set_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetUiElements (ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.IUiElement> p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']"
	[Register ("com/google/ads/interactivemedia/v3/api/AdsRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker")]
	public interface IAdsRequest : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getAdTagUrl' and count(parameter)=0]"
		string? AdTagUrl {
			// Binds to IAdsRequest's getAdTagUrl with signature ()Ljava/lang/String;. The string?
			// type lets a Java null come back as a C# null.
			[Register ("getAdTagUrl", "()Ljava/lang/String;", "GetGetAdTagUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setAdTagUrl with signature (Ljava/lang/String;)V. The connector suffix
			// _Ljava_lang_String_ is that parameter signature with each slash and the semicolon
			// replaced by an underscore.
			[Register ("setAdTagUrl", "(Ljava/lang/String;)V", "GetSetAdTagUrl_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getAdsResponse' and count(parameter)=0]"
		string? AdsResponse {
			// Binds to getAdsResponse, which has the same ()Ljava/lang/String; shape as AdTagUrl
			// and is returned as a nullable string.
			[Register ("getAdsResponse", "()Ljava/lang/String;", "GetGetAdsResponseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setAdsResponse with signature (Ljava/lang/String;)V, so null may be passed
			// through the nullable parameter.
			[Register ("setAdsResponse", "(Ljava/lang/String;)V", "GetSetAdsResponse_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getContentProgressProvider' and count(parameter)=0]"
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider? ContentProgressProvider {
			// Binds to getContentProgressProvider, which returns a Java object of type
			// com/google/ads/interactivemedia/v3/api/player/ContentProgressProvider. That object
			// surfaces as Player.IContentProgressProvider, or as null.
			[Register ("getContentProgressProvider", "()Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;", "GetGetContentProgressProviderHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to the setter for the same Java type. The connector name spells out the full
			// class path, which keeps it distinct from setters taking other types.
			[Register ("setContentProgressProvider", "(Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;)V", "GetSetContentProgressProvider_Lcom_google_ads_interactivemedia_v3_api_player_ContentProgressProvider_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getExtraParameters' and count(parameter)=0]"
		IDictionary<string, string> ExtraParameters {
			// Only a getter is registered here. getExtraParameters returns a java.util.Map shown
			// as IDictionary<string, string>, and no setter exists for the whole map, so single
			// entries are written through SetExtraParameter.
			[Register ("getExtraParameters", "()Ljava/util/Map;", "GetGetExtraParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		/// <summary>
		/// Binds to getExtraParameter with signature (Ljava/lang/String;)Ljava/lang/String;: one
		/// string key in, one string out. Both the key and the result are declared nullable.
		/// </summary>
		[Register ("getExtraParameter", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtraParameter_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string? GetExtraParameter (string? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getSecureSignals' and count(parameter)=0]"
		global::Com.Google.Ads.Interactivemedia.V3.Api.Signals.SecureSignals? SecureSignals {
			// Binds to getSecureSignals, which returns
			// com/google/ads/interactivemedia/v3/api/signals/SecureSignals. It is bound as the
			// Signals.SecureSignals class and may be null.
			[Register ("getSecureSignals", "()Lcom/google/ads/interactivemedia/v3/api/signals/SecureSignals;", "GetGetSecureSignalsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setSecureSignals, which takes that same Java type with signature
			// (L...SecureSignals;)V.
			[Register ("setSecureSignals", "(Lcom/google/ads/interactivemedia/v3/api/signals/SecureSignals;)V", "GetSetSecureSignals_Lcom_google_ads_interactivemedia_v3_api_signals_SecureSignals_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getUserRequestContext' and count(parameter)=0]"
		Java.Lang.Object? UserRequestContext {
			// Binds to getUserRequestContext with signature ()Ljava/lang/Object;. It can hold any
			// Java object, exposed as Java.Lang.Object, so callers cast it back to the type they
			// stored.
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setUserRequestContext, which accepts any Java.Lang.Object. Only values that
			// are Java peers fit the declared parameter type.
			[Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setAdWillAutoPlay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdWillAutoPlay", "(Z)V", "GetSetAdWillAutoPlay_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetAdWillAutoPlay (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setAdWillPlayMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdWillPlayMuted", "(Z)V", "GetSetAdWillPlayMuted_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetAdWillPlayMuted (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setContentDuration' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setContentDuration", "(F)V", "GetSetContentDuration_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentDuration (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setContentKeywords' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setContentKeywords", "(Ljava/util/List;)V", "GetSetContentKeywords_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentKeywords (IList<string?>? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentTitle", "(Ljava/lang/String;)V", "GetSetContentTitle_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentTitle (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentUrl", "(Ljava/lang/String;)V", "GetSetContentUrl_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentUrl (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setContinuousPlayback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setContinuousPlayback", "(Z)V", "GetSetContinuousPlayback_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContinuousPlayback (bool p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setExtraParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetExtraParameter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetExtraParameter (string? p0, string? p1);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setLiveStreamPrefetchSeconds' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setLiveStreamPrefetchSeconds", "(F)V", "GetSetLiveStreamPrefetchSeconds_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetLiveStreamPrefetchSeconds (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setVastLoadTimeout' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setVastLoadTimeout", "(F)V", "GetSetVastLoadTimeout_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetVastLoadTimeout (float p0);

	}
}

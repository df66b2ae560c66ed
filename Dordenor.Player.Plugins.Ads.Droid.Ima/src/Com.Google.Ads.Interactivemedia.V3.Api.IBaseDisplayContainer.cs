/*
 * Describes a Java-side display container that holds an Android ViewGroup for ads and a collection
 * of companion slots, and keeps registrations of views drawn over it. The two properties map to
 * Java get/set pairs. Each method returns void, taking either no arguments (JNI ()V) or a single
 * object. Views are registered one at a time, through RegisterFriendlyObstruction and
 * RegisterVideoControlsOverlay, but removed only all at once, through
 * UnregisterAllFriendlyObstructions and UnregisterAllVideoControlsOverlays. Claim and Destroy take
 * no arguments and bind to Java claim and destroy.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']"
	[Register ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker")]
	public interface IBaseDisplayContainer : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='getAdContainer' and count(parameter)=0]"
		global::Android.Views.ViewGroup? AdContainer {
			// Binds to getAdContainer with signature ()Landroid/view/ViewGroup;. The result is an
			// Android ViewGroup peer or null.
			[Register ("getAdContainer", "()Landroid/view/ViewGroup;", "GetGetAdContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setAdContainer with signature (Landroid/view/ViewGroup;)V. The value passed
			// is an Android view class, so it is a Java-backed object whose peer crosses to Java.
			[Register ("setAdContainer", "(Landroid/view/ViewGroup;)V", "GetSetAdContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='getCompanionSlots' and count(parameter)=0]"
		ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot> CompanionSlots {
			// Binds to getCompanionSlots, which returns a java.util.Collection. The
			// ICompanionAdSlot element type comes only from the C# declaration, because the JNI
			// signature carries no generic argument.
			[Register ("getCompanionSlots", "()Ljava/util/Collection;", "GetGetCompanionSlotsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setCompanionSlots with signature (Ljava/util/Collection;)V. The property is
			// declared non-nullable, which the compiler warns about but the runtime does not
			// enforce.
			[Register ("setCompanionSlots", "(Ljava/util/Collection;)V", "GetSetCompanionSlots_Ljava_util_Collection_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='claim' and count(parameter)=0]"
		[Register ("claim", "()V", "GetClaimHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Claim ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='registerFriendlyObstruction' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.FriendlyObstruction']]"
		[Register ("registerFriendlyObstruction", "(Lcom/google/ads/interactivemedia/v3/api/FriendlyObstruction;)V", "GetRegisterFriendlyObstruction_Lcom_google_ads_interactivemedia_v3_api_FriendlyObstruction_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RegisterFriendlyObstruction (global::Com.Google.Ads.Interactivemedia.V3.Api.IFriendlyObstruction p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='registerVideoControlsOverlay' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("registerVideoControlsOverlay", "(Landroid/view/View;)V", "GetRegisterVideoControlsOverlay_Landroid_view_View_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RegisterVideoControlsOverlay (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='unregisterAllFriendlyObstructions' and count(parameter)=0]"
		[Register ("unregisterAllFriendlyObstructions", "()V", "GetUnregisterAllFriendlyObstructionsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void UnregisterAllFriendlyObstructions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='unregisterAllVideoControlsOverlays' and count(parameter)=0]"
		[Register ("unregisterAllVideoControlsOverlays", "()V", "GetUnregisterAllVideoControlsOverlaysHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void UnregisterAllVideoControlsOverlays ();

	}
}

/*
 * Declares three C# interfaces around companion ads. ICompanionAd exposes read-only facts about
 * one ad, ICompanionAdSlot describes a place to show one, and ICompanionAdSlotClickListener
 * receives clicks from a slot. A slot holds a ViewGroup container, reports its width, height and
 * filled state, and takes click listeners through AddClickListener and RemoveClickListener.
 * SetSize, signature (II)V with width and height in that order, is its only way to change size,
 * since Width and Height have no setters. The listener's Java name, CompanionAdSlot$ClickListener,
 * marks a nested type, and its one callback, OnCompanionAdClick, takes no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAd']"
	[Register ("com/google/ads/interactivemedia/v3/api/CompanionAd", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdInvoker")]
	public interface ICompanionAd : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAd']/method[@name='getApiFramework' and count(parameter)=0]"
		string? ApiFramework {
			// Binds to getApiFramework with signature ()Ljava/lang/String;. It is read-only and
			// may return null.
			[Register ("getApiFramework", "()Ljava/lang/String;", "GetGetApiFrameworkHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAd']/method[@name='getHeight' and count(parameter)=0]"
		int Height {
			// Binds to ICompanionAd's getHeight with signature ()I. It is read-only, with no
			// setter on this interface.
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAd']/method[@name='getResourceValue' and count(parameter)=0]"
		string? ResourceValue {
			// Binds to getResourceValue, which returns a nullable Java string with signature
			// ()Ljava/lang/String;.
			[Register ("getResourceValue", "()Ljava/lang/String;", "GetGetResourceValueHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAd']/method[@name='getWidth' and count(parameter)=0]"
		int Width {
			// Binds to getWidth with signature ()I. It shares its Java name with
			// ICompanionAdSlot.Width, but binds to a different handler because each connector
			// names its own invoker type.
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']"
	[Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker")]
	public interface ICompanionAdSlot : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='getContainer' and count(parameter)=0]"
		global::Android.Views.ViewGroup? Container {
			// Binds to getContainer, which returns the slot's Android ViewGroup or null.
			[Register ("getContainer", "()Landroid/view/ViewGroup;", "GetGetContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			// Binds to setContainer with signature (Landroid/view/ViewGroup;)V, and accepts null
			// through the nullable property type.
			[Register ("setContainer", "(Landroid/view/ViewGroup;)V", "GetSetContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='getHeight' and count(parameter)=0]"
		int Height {
			// Binds to ICompanionAdSlot's getHeight with signature ()I. It changes only through
			// SetSize, whose second int argument is the height.
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='isFilled' and count(parameter)=0]"
		bool IsFilled {
			// Binds to isFilled with signature ()Z. It is read-only, and the is prefix stays in
			// the C# name.
			[Register ("isFilled", "()Z", "GetIsFilledHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='getWidth' and count(parameter)=0]"
		int Width {
			// Binds to getWidth with signature ()I. Like Height, it is read-only and is set
			// through SetSize's first argument.
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='addClickListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.CompanionAdSlot.ClickListener']]"
		[Register ("addClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V", "GetAddClickListener_Lcom_google_ads_interactivemedia_v3_api_CompanionAdSlot_ClickListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddClickListener (global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='removeClickListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.CompanionAdSlot.ClickListener']]"
		[Register ("removeClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V", "GetRemoveClickListener_Lcom_google_ads_interactivemedia_v3_api_CompanionAdSlot_ClickListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveClickListener (global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSize", "(II)V", "GetSetSize_IIHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetSize (int p0, int p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot.ClickListener']"
	[Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker")]
	public interface ICompanionAdSlotClickListener : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot.ClickListener']/method[@name='onCompanionAdClick' and count(parameter)=0]"
		[Register ("onCompanionAdClick", "()V", "GetOnCompanionAdClickHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void OnCompanionAdClick ();
	}
}

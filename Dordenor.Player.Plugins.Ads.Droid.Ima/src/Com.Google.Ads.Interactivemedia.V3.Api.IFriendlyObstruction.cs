/*
 * Declares a read-only C# interface over a Java object that pairs an Android View with a purpose
 * value and a text reason. It is the argument type taken by
 * IBaseDisplayContainer.RegisterFriendlyObstruction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='FriendlyObstruction']"
	[Register ("com/google/ads/interactivemedia/v3/api/FriendlyObstruction", "", "Com.Google.Ads.Interactivemedia.V3.Api.IFriendlyObstructionInvoker")]
	public interface IFriendlyObstruction : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='FriendlyObstruction']/method[@name='getDetailedReason' and count(parameter)=0]"
		string? DetailedReason {
			// Binds to getDetailedReason, which returns a nullable Java string.
			[Register ("getDetailedReason", "()Ljava/lang/String;", "GetGetDetailedReasonHandler:Com.Google.Ads.Interactivemedia.V3.Api.IFriendlyObstructionInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='FriendlyObstruction']/method[@name='getPurpose' and count(parameter)=0]"
		FriendlyObstructionPurpose Purpose {
			// Binds to getPurpose, whose signature ends in an L...; object reference to
			// FriendlyObstructionPurpose rather than a primitive code. The property is declared
			// non-nullable.
			[Register ("getPurpose", "()Lcom/google/ads/interactivemedia/v3/api/FriendlyObstructionPurpose;", "GetGetPurposeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IFriendlyObstructionInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='FriendlyObstruction']/method[@name='getView' and count(parameter)=0]"
		global::Android.Views.View? View {
			// Binds to getView with signature ()Landroid/view/View;, which returns the Android
			// View or null.
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Google.Ads.Interactivemedia.V3.Api.IFriendlyObstructionInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}
	}
}

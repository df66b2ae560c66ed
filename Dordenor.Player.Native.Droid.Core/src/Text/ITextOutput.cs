using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.text']/interface[@name='TextOutput']"
	[Register ("com/google/android/exoplayer2/text/TextOutput", "", "Com.Google.Android.Exoplayer2.Text.ITextOutputInvoker")]
	public interface ITextOutput : global::Android.Runtime.IJavaObject
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/interface[@name='TextOutput']/method[@name='onCues' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.text.CueGroup']]"
		[Register ("onCues", "(Lcom/google/android/exoplayer2/text/CueGroup;)V", "GetOnCues_Lcom_google_android_exoplayer2_text_CueGroup_Handler:Com.Google.Android.Exoplayer2.Text.ITextOutputInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnCues (CueGroup? cueGroup);
		
	}
}

// Stand-in for Google Material (Xamarin.Google.Android.Material): the text field views the app
// inflates. Nothing is drawn: the layout only keeps its end icon mode.
using Android.Runtime;

namespace Google.Android.Material.TextField
{
	[Register("com/google/android/material/textfield/TextInputLayout", DoNotGenerateAcw = true)]
	public class TextInputLayout : global::Android.Widget.LinearLayout
	{
		public const int EndIconNone = 0;
		public const int EndIconPasswordToggle = 1;

		public TextInputLayout(global::Android.Content.Context context)
			: base(context)
		{
		}

		public int EndIconMode { get; set; } = EndIconNone;
	}

	[Register("com/google/android/material/textfield/TextInputEditText", DoNotGenerateAcw = true)]
	public class TextInputEditText : global::AndroidX.AppCompat.Widget.AppCompatEditText
	{
		public TextInputEditText(global::Android.Content.Context context)
			: base(context)
		{
		}
	}
}

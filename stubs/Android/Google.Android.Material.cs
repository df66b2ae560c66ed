// Stand-in for Google Material (Xamarin.Google.Android.Material): the text field views the app
// inflates. Nothing is drawn: the layout keeps its end icon mode and hands out its edit text.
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

		// The edit text that the layout holds.
		public global::Android.Widget.EditText EditText
		{
			get
			{
				for (var i = 0; i < ChildCount; i++)
				{
					if (GetChildAt(i) is global::Android.Widget.EditText editText)
						return editText;
				}
				return null;
			}
		}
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

/*
 * Generated Android resource table for this library, holding one resource identifier refreshed at
 * runtime.
 */
#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("Dordenor.Player.Plugins.Ads.Droid.Resource", IsApplication=false)]

namespace Dordenor.Player.Plugins.Ads.Droid
{

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.0.5")]
	public partial class Resource
	{

		public partial class Styleable
		{
			
			private Styleable()
			{
			}
		}
		
		public class Xml
		{
			
			static Xml()
			{ 
				// Runs once before any field is read, so the identifier below is replaced by the
				// value assigned in the consuming application.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Xml()
			{
			}

			public static int xamarin_essentials_fileprovider_file_paths = 2131820544;
		}
	}
}
#pragma warning restore 1591

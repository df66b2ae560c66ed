using Xamarin.Forms.Xaml;

// Every page, control and tile of this assembly has its XAML compiled by XamlC, including the
// classes that carry no [XamlCompilation] attribute of their own.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

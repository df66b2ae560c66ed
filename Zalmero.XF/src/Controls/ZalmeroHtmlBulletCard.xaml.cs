/*
 * Shows a header and a list of bullet strings taken from an HTML fragment bound to Html. Setting
 * Html fires HtmlPropertyChanged, which wraps the fragment into a full document, resolves the
 * parser service and awaits list and header parsing. Bullets and the header label change only when
 * both results are non-empty; otherwise the card keeps its previous content.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Zalmero.XF.Services;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Controls;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace Zalmero.XF.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalmeroHtmlBulletCard : Frame
    {
        public IList<string> Bullets
        {
            get => _bullets;
            private set
            {
                // Lists compare by reference here, so any new list instance raises the change
                // notification.
                if (Equals(_bullets, value)) return;

                _bullets = value;
                OnPropertyChanged(nameof(Bullets));
            }
        }

        public static readonly BindableProperty HtmlProperty = BindableProperty.Create(
            nameof(Html),
            typeof(string),
            typeof(ZalmeroHtmlBulletCard),
            string.Empty,
            BindingMode.TwoWay,
            propertyChanged: HtmlPropertyChanged);

        private static async void HtmlPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            string html = newvalue?.ToString() ?? string.Empty;
            
            // Null or empty input leaves the current header and bullets untouched.
            if (string.IsNullOrEmpty(html)) return;

            // rebuild
            RebuildGivenHtml(ref html);
            
            IHtmlBulletParserService service = SingletonUtil.Resolve<IHtmlBulletParserService>();
            
            if (service == null) return;
                
            var bullets = await service.ParseUnorderedListAsync(html);
            var enumerable = bullets as string[] ?? bullets.ToArray();
            if (enumerable.ToList().Count < 1) return;

            var header = await service.ParseHeaderAsync(html);
            if (string.IsNullOrEmpty(header)) return;
                
            if (!(bindable is ZalmeroHtmlBulletCard parent)) return;
            
            // Copying into a new list gives Bullets a fresh reference, so its setter always
            // notifies.
            parent.Bullets = new List<string>(enumerable);
            parent.HeaderLabel.Text = header;
        }

        public string Html
        {
            get => (string)GetValue(HtmlProperty);
            set
            {
                // Ordinal equality skips identical strings, so the callback and parsing don't
                // rerun.
                if (string.Equals(Html, value, StringComparison.Ordinal)) return;
                
                SetValue(HtmlProperty, value);
                OnPropertyChanged(nameof(Html));
            }
        }

        private IList<string> _bullets = new List<string>();

        public ZalmeroHtmlBulletCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For example, "&lt;head&gt;h&lt;/head&gt;&lt;ul&gt;..&lt;/ul&gt;" becomes "&lt;!DOCTYPE
        /// html&gt;&lt;html&gt;&lt;head&gt;h&lt;/head&gt;&lt;body&gt;&lt;ul&gt;..&lt;/ul&gt;&lt;/body&gt;&lt;/html&gt;",
        /// with &lt;body&gt; placed right after the first "&lt;/head&gt;".
        /// </summary>
        private static void RebuildGivenHtml(ref string html)
        {
            html = html.Insert(0, "<!DOCTYPE html><html>");
            html = html.Insert(html.Length, "</body></html>");
            
            var indexOfOpenHeadClosingTag = html.IndexOf("</head>", StringComparison.Ordinal);
            html = html.Insert(indexOfOpenHeadClosingTag + "</head>".Length, "<body>");
        }
    }
}

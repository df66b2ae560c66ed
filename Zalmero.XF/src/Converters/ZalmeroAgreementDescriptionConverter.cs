/*
 * Builds a styled FormattedString for an agreement line and returns an empty string for
 * non-agreement values. The definition text goes in white spans, with a leading asterisk split off
 * into its own accent-colored span. When a link caption exists, an underlined span on a new line
 * opens the document URL in a web modal when tapped.
 */
namespace Zalmero.XF.Converters
{
	using System;
	using System.Globalization;
	using System.Linq;
	using VellaTix.Sdk.Abstractions.Models;
	using VellaTix.Sdk.Portable.Utils;
	using VellaTix.Sdk.XF.Models;
	using VellaTix.Sdk.XF.Services;
	using Xamarin.Forms;

	/// <summary>
	/// Zalmero agreement description converter.
	/// </summary>
	public class ZalmeroAgreementDescriptionConverter : IValueConverter
	{
		/// <inheritdoc/>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is AgreementModel model)
			{
				return this.GetFormattedString(model);
			}

			return string.Empty;
		}

		private FormattedString GetFormattedString(AgreementModel model)
		{
			FormattedString formattedString = new FormattedString();

			if (model.DefinitionText.StartsWith("*"))
			{
				formattedString.Spans.Add(
				new Span
				{
					Text = model.DefinitionText.First().ToString(),
					TextColor = Color.FromHex("#FE4254")
				});
				formattedString.Spans.Add(
				new Span
				{
					Text = model.DefinitionText.Substring(1),
					TextColor = Color.White
				});
			}
			else
			{
				formattedString.Spans.Add(
				new Span
				{
					Text = model.DefinitionText,
					TextColor = Color.White
				});
			}

			// html link
			if (!string.IsNullOrEmpty(model.DefinitionDocumentUrlDescription))
			{
				// A separate newline span puts the link caption on its own line below the
				// definition text.
				formattedString.Spans.Add(
				new Span
				{
					Text = Environment.NewLine
				});

				var htmlLink =
				new Span
				{
					Text = model.DefinitionDocumentUrlDescription,
					TextColor = Color.FromHex("#BDD8F4"),
					TextDecorations = TextDecorations.Underline
				};

				// The command lambda captures the model, so DefinitionDocumentUrl is read when the
				// link is tapped rather than when the span is built.
				htmlLink.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(async () =>
					{
						var webPageModel = new WebPageModel
						{
							Url = model.DefinitionDocumentUrl,
							IsCloseModalVisible = true
						};

						// Opens the modal registered under the "Web" key and passes the page model
						// with IsCloseModalVisible set.
						await SingletonUtil.Resolve<INavigationService>()
						.NavigationModals.OpenModalAsync(
						"Web",
						webPageModel);
					}),
				});

				formattedString.Spans.Add(htmlLink);
			}

			return formattedString;
		}

		/// <inheritdoc />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}

/*
 * Takes the base translation result and upper-cases it with the current culture when it is a
 * string. Any other result passes through unchanged.
 */
namespace Zalmero.XF.MarkupExtensions
{
	using System;
	using VellaTix.Sdk.XF.MarkupExtensions;

	/// <summary>
	/// Uppercase translation.
	/// </summary>
	public class UppercaseTranslation : Translation
	{
		/// <inheritdoc />
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			var result = base.ProvideValue(serviceProvider);

			if (result is string stringResult)
			{
				return stringResult?.ToUpper();
			}

			return result;
		}
	}
}

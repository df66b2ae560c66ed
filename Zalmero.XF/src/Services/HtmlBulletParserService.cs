/*
 * Pulls plain text out of HTML snippets with HtmlAgilityPack: the first body paragraph serves as a
 * header, and each list item serves as a bullet. Both methods reuse one lazily created document
 * that is reloaded on every call. Any exception goes to SendToSentryAsync, and the method then
 * returns an empty string or an empty list instead of throwing.
 */
using HtmlAgilityPack;
using VellaTix.Sdk.Portable.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zalmero.XF.Services
{
	public class HtmlBulletParserService : IHtmlBulletParserService
	{
		private HtmlDocument htmlDocument;
		private const string TitleNode = "//body/p";
		private const string ListNode = "//ul/li";

		public async Task<string> ParseHeaderAsync(string html)
		{
			string output = string.Empty;

			try
			{
				htmlDocument ??= new HtmlDocument();
				htmlDocument.LoadHtml(html);
				// SelectNodes returns null when nothing matches, hence the null-conditional; for
				// "<body><p>A</p><p>B</p></body>" the result is "A".
				var node = htmlDocument.DocumentNode.SelectNodes(TitleNode)?.FirstOrDefault();
				if (node is not null)
				{
					if (!string.IsNullOrEmpty(node?.InnerText))
					{
						output = node.InnerText;
					}
				}
			}
			catch (Exception ex)
			{
				await ex.SendToSentryAsync().ConfigureAwait(false);
			}
			return output;
		}

		public async Task<IEnumerable<string>> ParseUnorderedListAsync(string html)
		{
			List<string> output = new();

			try
			{
				htmlDocument ??= new HtmlDocument();
				htmlDocument.LoadHtml(html);
				var nodes = htmlDocument.DocumentNode.SelectNodes(ListNode);
				if (nodes is not null)
				{
					// Items keep document order, and items of nested lists also match //ul/li, so
					// they appear as separate entries.
					output.AddRange(from liNode in nodes select liNode.InnerText);
				}
			}
			catch (Exception ex)
			{
				await ex.SendToSentryAsync().ConfigureAwait(false); 
			}
			return output;
		}
	}
}

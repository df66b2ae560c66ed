/*
 * Asynchronously extracts a header string and list item strings from HTML.
 */
namespace Zalmero.XF.Services;

using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.XF.Services;

public interface IHtmlBulletParserService
{
    Task<string> ParseHeaderAsync(string html);
    Task<IEnumerable<string>> ParseUnorderedListAsync(string html);
}

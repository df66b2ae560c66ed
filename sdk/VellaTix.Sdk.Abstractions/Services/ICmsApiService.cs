/*
 * Fetches a CMS page's content for the given arguments, wrapped in the API's response type.
 */
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;

namespace VellaTix.Sdk.Abstractions.Services
{
    public interface ICmsApiService
    {
        Task<ApiResponseWrapper<GetPageContentResult>> GetContentAsync(GetContentArgs args);
    }
}

/*
 * Message types for page content. GetContentArgs carries a content codename, GetPageContentResult
 * carries one PageContent, and ApiResponseWrapper wraps a value of any type in ApiResponse.
 */
namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    public class GetContentArgs
    {
        public string PageContentCodename { get; set; }
    }

    public class GetPageContentResult
    {
        public PageContent Content { get; set; }
    }

    /// <summary>
    /// A CMS text block.
    /// </summary>
    public class PageContent
    {
        public string FriendlyName { get; set; }

        public string Text { get; set; }

        public string Title { get; set; }
    }

    public class ApiResponseWrapper<T>
    {
        public T ApiResponse { get; set; }
    }
}

/*
 * Bindable membership data in which each property setter passes its private backing field by
 * reference to the base Set helper. Because of this, the fields change only through their setters.
 */
namespace Zalmero.XF.Models
{
	using VellaTix.Sdk.Abstractions.Models;

	/// <summary>
	/// Bindable membership info. IsWellalixInfoVisible and IsWellalixLinkVisible are independent flags, so
	/// Url and UrlText can hold values while the link stays hidden.
	/// </summary>
	public class WellalixModel : BaseModel
	{
		/// <summary>
		/// Stored apart from both visibility flags. Nothing here ties membership to whether the
		/// info or the link is shown.
		/// </summary>
		private bool isMember;
		private bool isWellalixInfoVisible;
		private bool isWellalixLinkVisible;
		private string description;
		private string title;
		private string url;
		private string urlText;

		public bool IsMember
		{
			set => this.Set(ref this.isMember, value);
			get => this.isMember;
		}

		public bool IsWellalixInfoVisible
		{
			set => this.Set(ref this.isWellalixInfoVisible, value);
			get => this.isWellalixInfoVisible;
		}

		public bool IsWellalixLinkVisible
		{
			set => this.Set(ref this.isWellalixLinkVisible, value);
			get => this.isWellalixLinkVisible;
		}

		public string Description
		{
			set => this.Set(ref this.description, value);
			get => this.description;
		}

		public string Title
		{
			set => this.Set(ref this.title, value);
			get => this.title;
		}

		/// <summary>
		/// A plain string. Nothing here checks its format or requires UrlText to be set with it.
		/// </summary>
		public string Url
		{
			set => this.Set(ref this.url, value);
			get => this.url;
		}

		public string UrlText
		{
			set => this.Set(ref this.urlText, value);
			get => this.urlText;
		}
	}
}

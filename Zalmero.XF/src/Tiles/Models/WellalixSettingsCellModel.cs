/*
 * Holds four values for a settings cell, each backed by a private field. A setter stores the value
 * and calls NotifyModelChanged with the property's name only when the value actually differs, so
 * listeners see no repeated notifications.
 */
using System;
using VellaTix.Sdk.XF.Infrastructure;
using VellaTix.Sdk.XF.Tiles.Models;

namespace Zalmero.XF.Tiles.Models
{
	public class WellalixSettingsCellModel : SettingsCellModel
	{
		private string friendlyName;

		private string text;

		private string title;

		private bool isBecomeWellalixMemberSectionVisible;

		public string FriendlyName
		{
			get => friendlyName;
			set
			{
				// The ordinal comparison treats a change in letter case as a real change, while
				// null to null counts as equal and raises nothing.
				if (string.Equals(friendlyName, value, StringComparison.Ordinal))
					return;

				friendlyName = value;

				NotifyModelChanged( nameof(FriendlyName) );
			}
		}

		public string Text
		{
			get => text;
			set
			{
				if (string.Equals(text, value, StringComparison.Ordinal))
					return;

				text = value;

				NotifyModelChanged( nameof(Text) );
			}
		}

		public string Title
		{
			get => title;
			set
			{
				if (string.Equals(title, value, StringComparison.Ordinal)) 
					return;

				title = value;

				NotifyModelChanged( nameof(Title) );
			}
		}

		public bool IsBecomeWellalixMemberSectionVisible
		{
			get => isBecomeWellalixMemberSectionVisible;
			set
			{
				if (isBecomeWellalixMemberSectionVisible == value)
					return;

				isBecomeWellalixMemberSectionVisible = value;

				NotifyModelChanged( nameof(IsBecomeWellalixMemberSectionVisible) );

			}
		}

		/// <summary>
		/// Only forwards the cell name to the base model.
		/// </summary>
		public WellalixSettingsCellModel(SettingsCellName settingsCellName) : base(settingsCellName)
		{
		}

	}
}

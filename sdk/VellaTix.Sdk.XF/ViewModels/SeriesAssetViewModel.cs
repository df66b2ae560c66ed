using System;
using System.Windows.Input;
using VellaTix.Sdk.XF.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.ViewModels
{
    /// <summary>
    /// The binding context of a series page: the episodes of one season at a time.
    /// </summary>
    public class SeriesAssetViewModel : BaseAssetViewModel
    {
        private ICommand showGroupFilterCommand;
        private ICommand showMoreCommand;

        public SeriesAssetViewModel()
        {
            base.Model = new SeriesAssetPageModel();
            SetCommands();
        }

        public new SeriesAssetPageModel Model => (SeriesAssetPageModel)base.Model;

        public ICommand ShowGroupFilterCommand
        {
            get => showGroupFilterCommand;
            private set
            {
                showGroupFilterCommand = value;
                OnPropertyChanged(nameof(ShowGroupFilterCommand));
            }
        }

        public ICommand ShowMoreCommand
        {
            get => showMoreCommand;
            private set
            {
                showMoreCommand = value;
                OnPropertyChanged(nameof(ShowMoreCommand));
            }
        }

        protected override void SetCommands()
        {
            // Seasons and episodes come from the backend, which a later issue connects.
            ShowGroupFilterCommand = new Command(() => throw new NotImplementedException());
            ShowMoreCommand = new Command(() => throw new NotImplementedException());
        }
    }
}

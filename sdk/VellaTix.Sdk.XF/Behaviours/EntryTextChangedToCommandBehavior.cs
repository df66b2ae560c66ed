/*
 * Forwards an Entry's TextChanged event to a bindable ICommand and passes the new text as the
 * parameter. On attach, the behaviour copies the entry's binding context and keeps it in step
 * through BindingContextChanged, so a Command binding resolves against the same object as the
 * entry's other bindings. On detach, it removes both handlers and clears the context.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Behaviours
{
    /// <summary>
    /// Runs Command with the new text each time the entry's text changes. The behaviour takes the
    /// entry's binding context, so Command binds against the page's controller.
    /// </summary>
    public class EntryTextChangedToCommandBehavior : Behavior<Entry>
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(EntryTextChangedToCommandBehavior));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            // A Behavior does not inherit the entry's binding context, so it is copied here.
            // Without this copy, a binding on Command has no source until the entry's context
            // changes.
            BindingContext = entry.BindingContext;
            entry.BindingContextChanged += OnEntryBindingContextChanged;
            entry.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.BindingContextChanged -= OnEntryBindingContextChanged;
            entry.TextChanged -= OnTextChanged;
            // Clearing the context lets go of the controller once the entry no longer uses this
            // behaviour.
            BindingContext = null;
            base.OnDetachingFrom(entry);
        }

        private void OnEntryBindingContextChanged(object sender, EventArgs e) => BindingContext = ((Entry)sender).BindingContext;

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // A null command, or one that refuses the text, is skipped. Comparing with true also
            // covers the null case.
            if (Command?.CanExecute(e.NewTextValue) == true)
                Command.Execute(e.NewTextValue);
        }
    }
}

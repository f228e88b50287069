/*
 * Makes a radio button act only through its Command: the empty OnToggle means a click leaves
 * IsChecked as it is, the inherited click path still runs Command, and the automation peer's
 * Select does the same.
 */
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// RadioButton, który sam nie zmienia stanu — wybór (także przez SelectionItem) wykonuje polecenie.
/// </summary>
public class SegmentButton : RadioButton
{
    protected override void OnToggle()
    {
    }

    protected override AutomationPeer OnCreateAutomationPeer() => new SegmentButtonAutomationPeer(this);

    private sealed class SegmentButtonAutomationPeer : RadioButtonAutomationPeer, ISelectionItemProvider
    {
        public SegmentButtonAutomationPeer(SegmentButton owner) : base(owner)
        {
        }

        void ISelectionItemProvider.Select()
        {
            if (!IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            var owner = (SegmentButton)Owner;
            // With no Command, or when CanExecute returns false, Select does nothing and reports
            // no error.
            if (owner.Command is { } command && command.CanExecute(owner.CommandParameter))
            {
                command.Execute(owner.CommandParameter);
            }
        }
    }
}

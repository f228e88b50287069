using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.Views.Controls;

/// <summary>
/// Przełącznik trybu połączenia. Sam nie zmienia stanu — kliknięcie i Toggle
/// przez automatyzację wykonują polecenie.
/// </summary>
public class StateSwitch : CheckBox
{
    public static string OnLabel => StringTable.Get("Page.Switch.On");

    public static string OffLabel => StringTable.Get("Page.Switch.Off");

    public StateSwitch()
    {
        // Po załadowaniu stan pokazywany jest od razu, bez animacji przejścia.
        Loaded += (_, _) => ShowStateWithoutAnimation();
    }

    private void ShowStateWithoutAnimation()
    {
        var isOn = IsChecked == true;
        // Going to the opposite state first makes the second call a real change. The target state
        // is then applied at once, without transitions, even if the template already considered
        // itself there.
        VisualStateManager.GoToState(this, isOn ? "Unchecked" : "Checked", false);
        VisualStateManager.GoToState(this, isOn ? "Checked" : "Unchecked", false);
    }

    /// <summary>
    /// Stan ustawia wiązanie, a nie kliknięcie.
    /// </summary>
    protected override void OnToggle()
    {
    }

    protected override AutomationPeer OnCreateAutomationPeer() => new StateSwitchAutomationPeer(this);

    private sealed class StateSwitchAutomationPeer : CheckBoxAutomationPeer, IToggleProvider
    {
        public StateSwitchAutomationPeer(StateSwitch owner) : base(owner)
        {
        }

        /// <summary>
        /// Toggle through automation runs the command instead of flipping IsChecked. A disabled
        /// element throws, as UI Automation expects.
        /// </summary>
        void IToggleProvider.Toggle()
        {
            if (!IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            var owner = (StateSwitch)Owner;
            if (owner.Command is { } command && command.CanExecute(owner.CommandParameter))
            {
                command.Execute(owner.CommandParameter);
            }
        }
    }
}

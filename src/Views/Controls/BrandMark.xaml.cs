/*
 * Returns no automation peer for this control, so UI Automation gets no element for the control
 * itself.
 */
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace TordeVan.Dashboard.Views.Controls;

public partial class BrandMark : UserControl
{
    public BrandMark()
    {
        InitializeComponent();
    }

    protected override AutomationPeer OnCreateAutomationPeer() => null!;
}

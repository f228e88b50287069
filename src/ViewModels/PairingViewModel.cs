using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TordeVan.Dashboard.Ipc;
using TordeVan.Dashboard.Resources;

namespace TordeVan.Dashboard.ViewModels;

/// Estado e comandos da aba Pareamento. O código é a credencial que abre
/// o host ao primeiro desconhecido na LAN: mostrá-lo exige que
/// haja um host de pé — sem host não há código.
public partial class PairingViewModel : ObservableObject
{
    /// <summary>
    /// Called for every command; a null result means no answer came back, not a refusal.
    /// </summary>
    private readonly Func<DashboardRequest, Task<DashboardResponse?>> send;

    private bool hostRunning;
    private uint pairedDeviceCount;
    private bool messageAwaitsAnAnswer;

    [ObservableProperty] private bool hasHostData;
    [ObservableProperty] private bool shouldShowHostStopped;
    [ObservableProperty] private bool isShowingStaleStatus;
    [ObservableProperty] private string statusAgeText = string.Empty;
    [ObservableProperty] private string pairingCode = string.Empty;
    [ObservableProperty] private bool isProtectionEnabled;

    /// Espelho negado da proteção: o ToggleButton de uma ação associa o
    /// IsChecked a esta propriedade. WPF não aplica o resultado do comando
    /// sobre o IsChecked já computado — sem o espelho, tocar
    /// o botão mostraria uma proteção desligada enquanto a real está ligada.
    [ObservableProperty] private bool isProtectionOff;

    [ObservableProperty] private string pairedCountNumber = string.Empty;
    [ObservableProperty] private string pairedCountLabel = string.Empty;
    [ObservableProperty] private bool isBusy;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(HasCommandMessage))]
    private string commandMessage = string.Empty;
    [ObservableProperty] private bool isConfirmingForgetAll;
    [ObservableProperty] private string forgetAllConfirmText = string.Empty;

    public PairingViewModel(Func<DashboardRequest, Task<DashboardResponse?>> send)
    {
        this.send = send;
    }

    public bool HasCommandMessage => CommandMessage.Length > 0;

    /// <summary>
    /// Runs on every poll. It must leave the fields and command states consistent even when status
    /// is null, because the commands read them.
    /// </summary>
    public void Apply(
        Status? status,
        bool hostRunning,
        TimeSpan? statusAge)
    {
        this.hostRunning = hostRunning;

        // Um status deixado por um host que parou não autoriza a exibir
        // código nenhum: a mesma decisão que o Resumo toma.
        HostDataState host = HostDataState.From(status, hostRunning, statusAge);
        HasHostData = host.HasHostData;
        IsShowingStaleStatus = host.IsShowingStaleStatus;
        StatusAgeText = host.StatusAgeText;
        // The stopped banner shows only when there is no status at all. A status left behind by a
        // stopped host shows as stale instead.
        ShouldShowHostStopped = !hostRunning && status == null;

        // A "no answer" message stays until the host is seen running again, then clears on the
        // first poll.
        if (hostRunning && messageAwaitsAnAnswer)
        {
            CommandMessage = string.Empty;
            messageAwaitsAnAnswer = false;
        }

        if (status != null)
        {
            PairingCode = status.PairingCode;
            IsProtectionEnabled = status.PairingProtectionEnabled;
            IsProtectionOff = !status.PairingProtectionEnabled;

            pairedDeviceCount = status.PairedDeviceCount;
            // Zero leaves the number blank because the "never paired" label reads on its own.
            PairedCountNumber = pairedDeviceCount == 0
                ? string.Empty
                : pairedDeviceCount.ToString(CultureInfo.CurrentCulture);
            PairedCountLabel = StringTable.Get(pairedDeviceCount switch
            {
                0 => "Overview.NeverPaired",
                1 => "Pairing.PairedCount.One",
                _ => "Pairing.PairedCount.Many",
            });

            ForgetAllConfirmText = Format(
                pairedDeviceCount == 1u
                    ? "Pairing.ForgetAllConfirm.One"
                    : "Pairing.ForgetAllConfirm.Many",
                pairedDeviceCount);

            // With nothing left to forget, CanForget is false, so an open confirmation would have
            // no usable confirm button.
            if (pairedDeviceCount == 0)
            {
                IsConfirmingForgetAll = false;
            }
        }

        RefreshCommands();
    }

    /// <summary>
    /// Commands stay off while a request is in flight, so two requests never overlap.
    /// </summary>
    private bool CanSend() =>
        hostRunning && HasHostData && !IsBusy;

    private bool CanForget() => CanSend() && pairedDeviceCount != 0;

    [RelayCommand(CanExecute = nameof(CanSend))]
    private async Task ToggleProtectionAsync()
    {
        await RunAsync(new DashboardRequest
        {
            SetPairingProtection = new SetPairingProtection
            {
                Enabled = !IsProtectionEnabled
            }
        });
        // The value does not change until the next Apply, so the generated setter would not
        // notify. The explicit event makes bindings re-read it and undo any check the button
        // flipped on its own.
        OnPropertyChanged(nameof(IsProtectionEnabled));
    }

    [RelayCommand(CanExecute = nameof(CanSend))]
    private Task RegenerateCodeAsync() =>
        RunAsync(new DashboardRequest
        {
            RegeneratePairingCode = new RegeneratePairingCode()
        });

    [RelayCommand(CanExecute = nameof(CanForget))]
    private void ForgetAll() => IsConfirmingForgetAll = true;

    [RelayCommand(CanExecute = nameof(CanForget))]
    private async Task ConfirmForgetAllAsync()
    {
        // The confirmation closes before sending, so it is already closed if the send fails or
        // throws.
        IsConfirmingForgetAll = false;
        await RunAsync(new DashboardRequest
        {
            ForgetAllDevices = new ForgetAllDevices()
        });
    }

    /// <summary>
    /// No CanExecute, so cancel always works, even while busy.
    /// </summary>
    [RelayCommand]
    private void CancelForgetAll() => IsConfirmingForgetAll = false;

    private async Task RunAsync(DashboardRequest request)
    {
        IsBusy = true;
        // CanExecute reads plain fields and IsBusy, so nothing re-queries it unless told.
        RefreshCommands();
        try
        {
            DashboardResponse? response = await send(request);
            if (response == null)
            {
                // Host morto entre o polling e o envio: sem resposta, a
                // mensagem fica até o host voltar a rodar.
                CommandMessage = StringTable.Get("Pairing.NoAnswer");
                messageAwaitsAnAnswer = true;
                return;
            }

            // A response without an Ack counts as success and clears any earlier message.
            CommandMessage = response.Ack == null || response.Ack.Ok
                ? string.Empty
                : Format("Pairing.Refused", response.Ack.Message);
            messageAwaitsAnAnswer = false;
        }
        finally
        {
            // This runs even if send throws, so the panel never stays stuck busy. The exception
            // still propagates.
            IsBusy = false;
            RefreshCommands();
        }
    }

    private void RefreshCommands()
    {
        ToggleProtectionCommand.NotifyCanExecuteChanged();
        RegenerateCodeCommand.NotifyCanExecuteChanged();
        ForgetAllCommand.NotifyCanExecuteChanged();
        ConfirmForgetAllCommand.NotifyCanExecuteChanged();
    }

    private static string Format(string key, params object[] values) =>
        string.Format(CultureInfo.CurrentCulture, StringTable.Get(key), values);
}

/*
 * Keeps a dashboard card's list of phone sessions in step with host status heartbeats. Apply
 * copies freshness details from HostDataState, then either clears the rows when no status arrived
 * or calls Merge to reconcile them, and finally derives the card-state flags and the localized
 * count texts. Merge reuses existing row objects matched by stream id, orders them by ascending
 * stream id and refreshes every display field through SessionRules. Focus stores the focused
 * stream id, so both it and every later merge mark the matching row.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using TordeVan.Dashboard.Resources;
using TordeVan.Dashboard.Ipc;

namespace TordeVan.Dashboard.ViewModels
{
    /// <summary>Represents one active phone session/stream.</summary>
    public partial class DeviceRowViewModel : ObservableObject
    {
        public DeviceRowViewModel(uint streamId)
        {
            StreamId = streamId;
        }

        public uint StreamId { get; }

        [ObservableProperty] private string name = string.Empty;
        [ObservableProperty] private string detail = string.Empty;
        [ObservableProperty] private string modeText = string.Empty;
        [ObservableProperty] private string resolutionText = string.Empty;
        /// <summary>
        /// Set by Merge to ResolutionText, or to the no-sample text when ResolutionText is empty.
        /// </summary>
        [ObservableProperty] private string resolutionCellText = string.Empty;
        /// <summary>
        /// Display for the second-display and both modes, Camera for the pro-cam mode, null for any
        /// other mode.
        /// </summary>
        [ObservableProperty] private NavigationPage? detailsPage;
        [ObservableProperty] private string stateText = string.Empty;
        [ObservableProperty] private bool isStreaming;
        [ObservableProperty] private bool isFocused;
        [ObservableProperty] private bool isFirst;
    }

    /// <summary>
    /// View model for the devices card. Merges the device rows from each host status
    /// heartbeat and decides which card state to show via
    /// HasDevices / ShouldShowHostStopped / ShouldShowNoDevice / ShouldExplainPairing.
    /// </summary>
    public partial class DevicesViewModel : ObservableObject
    {
        public ObservableCollection<DeviceRowViewModel> Devices { get; } = new();

        /// <summary>
        /// Kept between heartbeats so rows created or refreshed by later merges still get the right
        /// IsFocused; null means no row is focused.
        /// </summary>
        private uint? focusedStreamId;

        [ObservableProperty] private bool hasDevices;
        [ObservableProperty] private bool hasHostData;
        [ObservableProperty] private bool shouldShowHostStopped;
        [ObservableProperty] private bool shouldShowNoDevice;
        [ObservableProperty] private bool shouldExplainPairing;
        [ObservableProperty] private bool isShowingStaleStatus;
        [ObservableProperty] private string statusAgeText = string.Empty;
        [ObservableProperty] private string pairedDevicesText = string.Empty;
        [ObservableProperty] private string connectedCountText = string.Empty;

        /// <summary>Applies one status heartbeat to the card.</summary>
        public void Apply(Status? status, bool hostRunning, TimeSpan? statusAge)
        {
            HostDataState dataState = HostDataState.From(status, hostRunning, statusAge);
            HasHostData = dataState.HasHostData;
            IsShowingStaleStatus = dataState.IsShowingStaleStatus;
            StatusAgeText = dataState.StatusAgeText;

            // Without a status the paired count is unknown, so the pairing hint is suppressed and
            // hostRunning alone picks between the no-device and host-stopped states.
            if (status is null)
            {
                Devices.Clear();
                HasDevices = false;
                ShouldExplainPairing = false;
                ShouldShowNoDevice = hostRunning;
                ShouldShowHostStopped = !hostRunning;
                PairedDevicesText = string.Empty;
                ConnectedCountText = string.Empty;
                return;
            }

            Merge(status);
            HasDevices = Devices.Count > 0;
            int n = Devices.Count;
            // For example, one row formats the One string with 1, three rows format the Many
            // string with 3, and zero rows give empty text.
            ConnectedCountText = n switch
            {
                0 => string.Empty,
                1 => string.Format(CultureInfo.CurrentCulture,
                    StringTable.Get("Devices.ConnectedCount.One"), n),
                _ => string.Format(CultureInfo.CurrentCulture,
                    StringTable.Get("Devices.ConnectedCount.Many"), n)
            };
            // At most one of these three flags is true, and all are false while rows exist. For
            // example, with the host running, no rows and PairedDeviceCount 2, only
            // ShouldShowNoDevice is true; with PairedDeviceCount 0, only ShouldExplainPairing is.
            ShouldShowHostStopped = !hostRunning && !HasDevices;
            ShouldExplainPairing = hostRunning && !HasDevices && status.PairedDeviceCount == 0;
            ShouldShowNoDevice = hostRunning && !HasDevices && !ShouldExplainPairing;
            PairedDevicesText = status.PairedDeviceCount switch
            {
                0 => string.Empty,
                1 => string.Format(CultureInfo.CurrentCulture,
                    StringTable.Get("Devices.PairedCount.One"), status.PairedDeviceCount),
                _ => string.Format(CultureInfo.CurrentCulture,
                    StringTable.Get("Devices.PairedCount.Many"), status.PairedDeviceCount)
            };

        }

        /// <summary>Marks the stream currently focused on the overview; all other rows are unmarked.</summary>
        public void Focus(uint? streamId)
        {
            focusedStreamId = streamId;
            foreach (DeviceRowViewModel r in Devices)
                r.IsFocused = r.StreamId == streamId;
        }

        private void Merge(Status st)
        {
            // Computed once per heartbeat and passed to each row's streaming check.
            int cameraSessionCount = SessionRules.CameraModeSessionCount(st);
            List<ConnectedDevice> incoming = st.ConnectedDevices
                .OrderBy(device => device.StreamId)
                .ToList();
            HashSet<uint> incomingIds = new(incoming.Select(device => device.StreamId));

            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for (int index = Devices.Count - 1; index >= 0; index--)
            {
                if (!incomingIds.Contains(Devices[index].StreamId))
                    Devices.RemoveAt(index);
            }

            // After the removals Devices holds only incoming ids, so placing each sorted id at its
            // index leaves slots 0 to index in order. For example, existing [7, 3] with incoming
            // [3, 5, 7]: 3 moves to slot 0 giving [3, 7], 5 is inserted at 1 giving [3, 5, 7], and
            // 7 is already at 2.
            for (int index = 0; index < incoming.Count; index++)
            {
                ConnectedDevice device = incoming[index];
                // Reusing the row raises Move and property-change notifications on the same object
                // instead of replacing the item.
                DeviceRowViewModel? row = Devices.FirstOrDefault(existing => existing.StreamId == device.StreamId);
                if (row is null)
                {
                    row = new DeviceRowViewModel(device.StreamId);
                    Devices.Insert(index, row);
                }
                else if (Devices.IndexOf(row) != index)
                {
                    Devices.Move(Devices.IndexOf(row), index);
                }

                row.Name = SessionRules.DeviceName(device);
                row.Detail = SessionRules.DeviceDetail(device);
                row.ModeText = SessionRules.ModeText(device.ClientMode);
                row.ResolutionText = SessionRules.ResolutionText(device.Width, device.Height);
                row.ResolutionCellText = row.ResolutionText.Length > 0
                    ? row.ResolutionText
                    : StringTable.Get("Overview.Metric.NoSample");
                row.DetailsPage = device.ClientMode is SessionRules.ModeSecondDisplay or SessionRules.ModeBoth
                    ? NavigationPage.Display
                    : device.ClientMode == SessionRules.ModeProCam ? NavigationPage.Camera : null;
                row.IsStreaming = SessionRules.IsSessionStreaming(device, st.Camera, cameraSessionCount);
                row.StateText = SessionRules.StateText(row.IsStreaming);
                // Reapplied here so a newly created row picks up an earlier Focus call.
                row.IsFocused = row.StreamId == focusedStreamId;
                // Recomputed on every merge, since inserts, moves and removals can change which
                // row comes first.
                row.IsFirst = index == 0;
            }
        }

    }
}

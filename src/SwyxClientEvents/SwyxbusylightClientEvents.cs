/*
 * Defines the delegate and the enums through which client line-manager messages reach handlers
 * such as SwyxEventHandler.
 */
using CLMGRLib;
using System.Windows.Forms;
using System.Windows;

namespace SwyxClientEvents
{
    // The delegate for the event
    public delegate void LineManagerMessageHandler(SwyxClientEventArgs e);

    public enum CLMgrMessage
    {
        CLMgrLineStateChangedMessage,
        CLMgrLineSelectionChangedMessage,
        CLMgrLineDetailsChangedMessage,
        CLMgrUserSettingsChanged,
        CLMgrCallDetailsMessage,
        CLMgrServerDownMessage,
        CLMgrServerUpMessage,
        CLMgrWaveDeviceChanged,
        CLMgrGroupCallNotificationMessage,
        CLMgrNameKeyStateChanged,
        CLMgrNumberOfLinesChangedMessage,
        CLMgrClientShutDownRequest,
        /// <summary>
        /// Explicit values jump past 11, the value of CLMgrClientShutDownRequest; the members after
        /// 30 continue at 31 and 32.
        /// </summary>
        CLMgrLineStateChangedMessageEx = 28,
        CLMgrSIPRegistrationStateChanged = 30,
        CLMgrWaveFilePlayed,
        PubCLMgrFirstDataReceived
    }

    /// <summary>
    /// Numbered 0 to 14 in order. SwyxEventHandler casts the bits above a line message's low byte
    /// to this type, so the order must stay as it is.
    /// </summary>
    public enum LineState
    {
        Inactive,
        HookOffInternal,
        HookOffExternal,
        Ringing,
        Dialing,
        Alerting,
        Knocking,
        Busy,
        Active,
        OnHold,
        ConferenceActive,
        ConferenceOnHold,
        Terminated,
        Transferring,
        Disabled
    }

    public enum DisconnectReason
    {
        Normal,
        Busy,
        Rejected,
        Cancelled,
        Transferred,
        JoinedConference,
        NoAnswer,
        TooLate,
        DirectCallImpossible,
        WrongNumber,
        Unreachable,
        CallDiverted,
        CallRoutingFailed,
        PermissionDenied,
        NetworkCongestion,
        NoChannelAvailable,
        NumberChanged,
        IncompatibleDestination
    }
}

/*
 * Bridges the client line manager's events to PresenceManager. Startup stores the presence manager
 * and the form, then connects the event sink so that SwyxEventHandler receives line-state,
 * name-key, server and shutdown messages. Line messages become SetLineStatus calls. Once a line is
 * confirmed free, or when the server or user state changes, SwyxSetCurrentPresence reads the
 * user's name-key state and maps it to SetStatus. Before going offline, the shared ActiveLines
 * table is cleared, because SetStatus ignores presence while any line is flagged. Shutdown
 * disconnects the sink.
 */
using System;
using CLMGRLib;
using System.Windows;
using System.Windows.Forms;
using SwyxClientEvents;

namespace BusylightNext
{
    internal class SwyxEventManager
    {

        private PresenceManager PresenceManager;

        private Form MainForm;

        ClientLineMgrClass ClientManagerExtended = new ClientLineMgrClass();
        SwyxClientEventsink SwyxEventSink = new SwyxClientEventsink();
        IClientConfig SwyxClientConfig;
        uint userID;
        private readonly bool LoggingEnabled = false;



        /// <summary>
        /// SwyxClientConfig is set before Connect so it is already there for the handler path that
        /// reads it.
        /// </summary>
        public void Startup(PresenceManager PresenceManager, Form MainForm)
        {
            this.PresenceManager = PresenceManager;
            this.MainForm = MainForm;

            SwyxClientConfig = (IClientConfig)ClientManagerExtended.ClientConfig;
            SwyxEventSink.Connect(ClientManagerExtended, this.MainForm, SwyxEventHandler);

            userID = SwyxClientConfig.userId;
        }

        public void Shutdown()
        {
            SwyxEventSink.Disconnect();
        }

        private void SwyxSetCurrentPresence()
        {

            userID = SwyxClientConfig.userId;
            // A userId of 0 is treated as no user being logged in.
            if (userID != 0)
            {
                CLMgrNameKeyStates userStatus;
                CLMgrQualifiedEntityID userName;
                // Queries with -2, the same key value on which SwyxEventHandler filters name-key
                // events.
                ClientManagerExtended.GetNamekeyStateEx(-2, out userStatus, out userName);

                // The enum is compared by its name, so any state not named below maps to
                // available.
                string userStateAsString = Convert.ToString(userStatus);


                if (userStateAsString == "NKAway")
                {
                    PresenceManager.SetStatus("absent");
                }
                else if (userStateAsString == "NKDoNotDisturb")
                {
                    PresenceManager.SetStatus("busy");
                }
                else if (userStateAsString == "NKBusy")
                {
                    PresenceManager.SetStatus("call");
                }
                else //NKOnline 0x00  NKOffline 0x04
                {
                    PresenceManager.SetStatus("available");
                }

            }
            else
            {

                // Lines are cleared first; otherwise SetStatus would skip "offline" while any line
                // is still flagged.
                SwyxReleaseAllLines();
                PresenceManager.SetStatus("offline");

            }
        }

        private void SwyxReleaseAllLines()
        {
            for (int i = 0; i < PresenceManager.ActiveLines.Length; i++)
            {
                PresenceManager.ActiveLines[i] = false;
            }
        }

        private void SwyxEventHandler(SwyxClientEventArgs e)
        {

            switch (e.Msg)
            {
                //Get Switchboard / Callstate Events

                case CLMgrMessage.CLMgrLineStateChangedMessageEx:

                    int affectedLine = e.Param & 0x00FF;
                    LineState lineState = (LineState)(e.Param >> 8);

                    if (lineState == LineState.Ringing)
                    {
                        PresenceManager.SetLineStatus("incomingCall", affectedLine);
                    }
                    else if (lineState == LineState.Dialing || lineState == LineState.Alerting || lineState == LineState.HookOffInternal || lineState == LineState.HookOffExternal || lineState == LineState.Knocking)
                    {
                        PresenceManager.SetLineStatus("dialing", affectedLine);
                    }
                    else if (lineState == LineState.Active || lineState == LineState.OnHold || lineState == LineState.ConferenceActive || lineState == LineState.ConferenceOnHold || lineState == LineState.Busy || lineState == LineState.Transferring)
                    {
                        PresenceManager.SetLineStatus("callEstablished", affectedLine);
                    }
                    else if (lineState == LineState.Terminated || lineState == LineState.Disabled || lineState == LineState.Inactive)
                    {
                        // A terminated, disabled or inactive message is checked against the line's
                        // own state. Only LSInactive or LSDisabled frees the line; any other state
                        // is only logged.
                        ClientManagerExtended.GetLine(affectedLine, out IClientLine2 line);
                        CLMgrLineStates state;
                        line.GetState(out state);
                        if (state == CLMgrLineStates.LSInactive || state == CLMgrLineStates.LSDisabled)
                        {
                            PresenceManager.SetLineStatus("free", affectedLine);
                            // Reapplies presence now that the line is free, since SetStatus was
                            // ignored while the line was active.
                            SwyxSetCurrentPresence();
                        }
                        else
                        {
                            if (LoggingEnabled) Console.WriteLine(state + " Line: " + affectedLine);
                        }
                    }

                    break;

                case CLMgrMessage.CLMgrNameKeyStateChanged:
                    {
                        //Zustandsänderung des Benutzers
                        if (e.Param == -2)
                        {
                        SwyxSetCurrentPresence();
                        }
                        break;
                    }

                case CLMgrMessage.CLMgrServerDownMessage:
                    {
                        SwyxReleaseAllLines();
                        PresenceManager.SetStatus("offline");
                        break;
                    }


                case CLMgrMessage.CLMgrClientShutDownRequest:
                    {
                        SwyxReleaseAllLines();
                        PresenceManager.SetStatus("offline");
                        break;
                    }

                case CLMgrMessage.CLMgrServerUpMessage:
                    {
                        SwyxSetCurrentPresence();
                        break;
                    }

                case CLMgrMessage.CLMgrNumberOfLinesChangedMessage:
                    {
                        // Line indexes may have shifted, so all flags are cleared before presence
                        // is read again.
                        SwyxReleaseAllLines();
                        SwyxSetCurrentPresence();
                        break;
                    }

            }
        }
    }
}

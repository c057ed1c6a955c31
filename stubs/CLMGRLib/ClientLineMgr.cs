// Stand-in for the phone client's line manager (COM library CLMGRLib); the client is not on this
// machine and Mono has no COM. It plays the client's part from commands read line by line from
// standard input, one client for the whole process, and raises the client's notifications.
using System;
using System.Threading;

namespace CLMGRLib
{
    public enum CLMgrNameKeyStates
    {
        NKOnline = 0,
        NKAway = 1,
        NKBusy = 2,
        NKDoNotDisturb = 3,
        NKOffline = 4
    }

    /// <summary>
    /// Numbered as SwyxClientEvents.LineState.
    /// </summary>
    public enum CLMgrLineStates
    {
        LSInactive,
        LSHookOffInternal,
        LSHookOffExternal,
        LSRinging,
        LSDialing,
        LSAlerting,
        LSKnocking,
        LSBusy,
        LSActive,
        LSOnHold,
        LSConferenceActive,
        LSConferenceOnHold,
        LSTerminated,
        LSTransferring,
        LSDisabled
    }

    public struct CLMgrQualifiedEntityID
    {
    }

    public delegate void IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler(int msg, int param);

    public interface IClientConfig
    {
        uint userId { get; }
    }

    public interface IClientLine2
    {
        void GetState(out CLMgrLineStates state);
    }

    public class ClientLineMgrClass : IClientConfig
    {
        private const int NameKeyStateChanged = 9, ServerDown = 5, ServerUp = 6, NumberOfLinesChanged = 10, ClientShutDown = 11, LineStateChanged = 28;

        private static readonly object Sync = new object();
        private static IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler notification;
        private static Thread inputReader;
        private static uint currentUserId = 1;
        private static CLMgrNameKeyStates presence = CLMgrNameKeyStates.NKOnline;
        private static CLMgrLineStates[] lineStates = new CLMgrLineStates[99];

        public event IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler PubOnLineMgrNotification
        {
            add
            {
                lock (Sync)
                {
                    notification += value;
                    if (inputReader == null)
                    {
                        inputReader = new Thread(ReadInput) { IsBackground = true };
                        inputReader.Start();
                    }
                }
            }
            remove
            {
                lock (Sync)
                {
                    notification -= value;
                }
            }
        }

        public object ClientConfig
        {
            get { return this; }
        }

        public uint userId
        {
            get { return currentUserId; }
        }

        public void GetNamekeyStateEx(int key, out CLMgrNameKeyStates state, out CLMgrQualifiedEntityID id)
        {
            // -2 is the user's own name key; the stand-in knows no other users.
            state = key == -2 ? presence : CLMgrNameKeyStates.NKOffline;
            id = new CLMgrQualifiedEntityID();
        }

        public void GetLine(int line, out IClientLine2 clientLine)
        {
            clientLine = new ClientLine(line);
        }

        /// <summary>
        /// One command of the client: "presence online|away|busy|donotdisturb|offline", "logoff",
        /// "logon", "line N state" (N from 0, state as LineState, e.g. ringing), "serverdown",
        /// "serverup", "shutdown", "lines N".
        /// </summary>
        public void Command(string command)
        {
            string[] words = command.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (words.Length == 0 ? "" : words[0].ToLowerInvariant())
            {
                case "":
                    return;
                case "presence":
                    presence = (CLMgrNameKeyStates)Enum.Parse(typeof(CLMgrNameKeyStates), "NK" + words[1], true);
                    Notify(NameKeyStateChanged, -2);
                    break;
                case "logoff":
                    currentUserId = 0;
                    Notify(NameKeyStateChanged, -2);
                    break;
                case "logon":
                    currentUserId = 1;
                    Notify(NameKeyStateChanged, -2);
                    break;
                case "line":
                    int line = int.Parse(words[1]);
                    lineStates[line] = (CLMgrLineStates)Enum.Parse(typeof(CLMgrLineStates), "LS" + words[2], true);
                    Notify(LineStateChanged, line | (int)lineStates[line] << 8);
                    break;
                case "serverdown":
                    Notify(ServerDown, 0);
                    break;
                case "serverup":
                    Notify(ServerUp, 0);
                    break;
                case "shutdown":
                    Notify(ClientShutDown, 0);
                    break;
                case "lines":
                    Notify(NumberOfLinesChanged, int.Parse(words[1]));
                    break;
                default:
                    throw new ArgumentException("Unbekannter Befehl: " + command);
            }
        }

        private void Notify(int msg, int param)
        {
            IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler;
            lock (Sync)
            {
                handler = notification;
            }
            if (handler != null) handler(msg, param);
        }

        private void ReadInput()
        {
            string command;
            while ((command = Console.In.ReadLine()) != null)
            {
                try
                {
                    Command(command);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("CLMGRLib: " + ex.Message);
                }
            }
        }

        private class ClientLine : IClientLine2
        {
            private readonly int line;

            public ClientLine(int line)
            {
                this.line = line;
            }

            public void GetState(out CLMgrLineStates state)
            {
                state = lineStates[line];
            }
        }
    }
}

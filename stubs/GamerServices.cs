// Stand-in for XNA's Microsoft.Xna.Framework.GamerServices (Xbox LIVE sign-in, the Guide overlay and
// the marketplace), which MonoGame does not serve. Only the members the game calls. One local profile
// is signed in on PlayerIndex.One under the OS user name, not to LIVE; the game is unpaid (trial) and
// no call here buys it; message boxes go to the console; the storage device selector hands back the
// local storage device at once.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public class GamerProfile { }

    public class GamerPrivileges
    {
        public bool AllowOnlineSessions { get; internal set; }
        public bool AllowPurchaseContent { get; internal set; }
    }

    public class Gamer
    {
        static readonly SignedInGamerCollection signedInGamers = new SignedInGamerCollection();

        public string Gamertag { get; internal set; }

        public static SignedInGamerCollection SignedInGamers
        {
            get { return signedInGamers; }
        }
    }

    public class SignedInGamer : Gamer
    {
        public PlayerIndex PlayerIndex { get; internal set; }
        public bool IsSignedInToLive { get; internal set; }
        public GamerPrivileges Privileges { get; internal set; }
    }

    public class SignedInGamerCollection
    {
        readonly SignedInGamer local = new SignedInGamer
        {
            Gamertag = Environment.UserName,
            PlayerIndex = PlayerIndex.One,
            IsSignedInToLive = false,
            Privileges = new GamerPrivileges { AllowOnlineSessions = true, AllowPurchaseContent = false },
        };

        public SignedInGamer this[PlayerIndex index]
        {
            get { return index == PlayerIndex.One ? local : null; }
        }
    }

    public enum MessageBoxIcon
    {
        Warning
    }

    public static class Guide
    {
        /// <summary>The game is unpaid: only a test's own call may change this.</summary>
        public static bool SimulateTrialMode { get; set; } = true;

        public static bool IsTrialMode
        {
            get { return SimulateTrialMode; }
        }

        /// <summary>No overlay is ever drawn.</summary>
        public static bool IsVisible
        {
            get { return false; }
        }

        /// <summary>There is no marketplace here: the offer is shown on the console, nothing is bought.</summary>
        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace for " + player + ": not available, the game stays in trial mode.");
        }

        public static IAsyncResult BeginShowMessageBox(PlayerIndex player, string title, string text,
            IEnumerable<string> buttons, int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            Console.WriteLine(title + ": " + text);
            return Complete(focusButton, callback, state);
        }

        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return (int?)((Result)result).Value;
        }

        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            return Complete(new StorageDevice(), callback, state);
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return (StorageDevice)((Result)result).Value;
        }

        static IAsyncResult Complete(object value, AsyncCallback callback, object state)
        {
            Result result = new Result { Value = value, AsyncState = state };
            if (callback != null) callback(result);
            return result;
        }

        class Result : IAsyncResult
        {
            public object Value;
            public object AsyncState { get; set; }
            public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }
}

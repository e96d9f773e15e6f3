// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.GamerServices). No Xbox LIVE and no
// Guide overlay: nobody is signed in, the game is in trial mode unless a test sets
// Guide.SimulateTrialMode to false, the marketplace only prints a line and sells nothing, and a
// message box is printed to Console.Out and answered by the pad's input lines (see Input.cs).
// The storage selector picks the one device at once. Callbacks run on the game's thread, in the
// next Game.Tick before Update.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum MessageBoxIcon { None }

    public static class Guide
    {
        static readonly StorageDevice device = new StorageDevice();
        static readonly Queue<GuideResult> finished = new Queue<GuideResult>();
        static GuideResult box;   // the message box shown, or null
        static string[] boxButtons;
        static int focus;

        /// <summary>What IsTrialMode reports; true (unpaid) unless a test changes it.</summary>
        public static bool SimulateTrialMode { get; set; } = true;

        public static bool IsTrialMode => SimulateTrialMode;

        /// <summary>True while a message box is shown.</summary>
        public static bool IsVisible => box != null;

        public static void ShowMarketplace(PlayerIndex player) =>
            Console.Out.WriteLine("marketplace: nothing bought");

        public static IAsyncResult BeginShowMessageBox(PlayerIndex player, string title, string text,
            IEnumerable<string> buttons, int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            if (IsVisible)
                throw new InvalidOperationException("The Guide is already visible.");
            string[] names = buttons.ToArray();

            box = new GuideResult(callback, state);
            boxButtons = names;
            focus = focusButton;
            Console.Out.WriteLine("message box: " + title);
            Console.Out.WriteLine("  " + text);
            for (int i = 0; i < names.Length; i++)
                Console.Out.WriteLine(Button(i, i == focus));
            return box;
        }

        /// <summary>The index of the button picked, or null when the box was dismissed.</summary>
        public static int? EndShowMessageBox(IAsyncResult result) => ((GuideResult)result).Button;

        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            GuideResult result = new GuideResult(callback, state) { Device = device };
            finished.Enqueue(result);
            return result;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result) => ((GuideResult)result).Device;

        /// <summary>An input line shown to the box: Up/Down move the focus, then A picks it or B dismisses.</summary>
        internal static void AnswerMessageBox(bool up, bool down, bool pick, bool dismiss)
        {
            int moved = Math.Clamp(focus + (down ? 1 : 0) - (up ? 1 : 0), 0, boxButtons.Length - 1);
            if (up || down)
            {
                focus = moved;
                Console.Out.WriteLine("message box focus:" + Button(focus, true).Substring(1));
            }
            if (pick)
            {
                Console.Out.WriteLine("message box: picked" + Button(focus, true).Substring(1));
                box.Button = focus;
            }
            else if (dismiss)
                Console.Out.WriteLine("message box: dismissed");
            else
                return;
            finished.Enqueue(box);
            box = null;
        }

        /// <summary>Runs the callbacks of closed boxes and chosen devices; called by Game.Tick before Update.</summary>
        internal static void RunFinishedCallbacks()
        {
            while (finished.Count > 0)
            {
                GuideResult result = finished.Dequeue();
                result.IsCompleted = true;
                result.Callback?.Invoke(result);
            }
        }

        internal static void Reset()
        {
            box = null;
            finished.Clear();
        }

        // "> [0] Yes" for the focused button, "  [1] No" for the others.
        static string Button(int index, bool focused) =>
            (focused ? "> [" : "  [") + index + "] " + boxButtons[index];

        class GuideResult : IAsyncResult
        {
            public GuideResult(AsyncCallback callback, object state)
            {
                Callback = callback;
                AsyncState = state;
            }

            public AsyncCallback Callback { get; }
            public int? Button { get; set; }
            public StorageDevice Device { get; set; }

            public object AsyncState { get; }
            public bool IsCompleted { get; set; }
            public bool CompletedSynchronously => false;
            public WaitHandle AsyncWaitHandle => new ManualResetEvent(IsCompleted);
        }
    }

    public abstract class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        internal SignedInGamer() { }

        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class GamerPrivileges
    {
        internal GamerPrivileges() { }

        public bool AllowPurchaseContent => false;
    }

    /// <summary>Nobody is signed in: it is empty, and each player index gives null.</summary>
    public class SignedInGamerCollection : ReadOnlyCollection<SignedInGamer>
    {
        internal SignedInGamerCollection() : base(new List<SignedInGamer>()) { }

        public SignedInGamer this[PlayerIndex index] => null;
    }

    /// <summary>XNA needed it for the Guide; here the Guide works without it, and it does nothing.</summary>
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }
}

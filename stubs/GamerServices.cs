// Stand-in for the console's gamer services (Microsoft.Xna.Framework.GamerServices): sign-in,
// the guide and the trial/marketplace billing service, which no registry serves. It holds only
// the members the game calls. One local profile, named after the operating system's user, is
// signed in on every pad slot once the game asks for a sign-in. No purchase can be made here:
// the game always runs as a trial; only a test's own call may switch that.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public static class Guide
    {
        static bool isTrialMode = true;

        // No guide overlay is ever drawn here.
        public static bool IsVisible { get { return false; } }

        public static bool IsTrialMode { get { return isTrialMode; } internal set { isTrialMode = value; } }

        public static void ShowSignIn(int paneCount, bool onlineOnly)
        {
            if (Gamer.SignedInGamers.Profile == null)
                Gamer.SignedInGamers.Profile = new SignedInGamer(Environment.UserName);
        }

        // The billing stand-in: the marketplace opens, nothing is bought, the game stays a trial.
        public static void ShowMarketplace(PlayerIndex player) { }
    }

    public abstract class Gamer
    {
        public static readonly SignedInGamerCollection SignedInGamers = new SignedInGamerCollection();

        public string Gamertag { get; private set; }

        protected Gamer(string gamertag) { Gamertag = gamertag; }
    }

    public sealed class SignedInGamer : Gamer
    {
        public readonly GamerPrivileges Privileges = new GamerPrivileges();

        internal SignedInGamer(string gamertag) : base(gamertag) { }
    }

    public sealed class GamerPrivileges
    {
        public bool AllowPurchaseContent { get; internal set; } = true;
    }

    public sealed class SignedInGamerCollection
    {
        internal SignedInGamer Profile;

        public SignedInGamer this[PlayerIndex index] { get { return Profile; } }
    }
}

// Stand-in for CloudOnce, the sign-in and achievements service: sign-in succeeds unless a test sets
// signInFails; OnSignedInChanged is raised when the player's state changes.
using System;

namespace CloudOnce
{
    public static class Cloud
    {
        public static bool signInFails;

        public static bool IsSignedIn { get; set; }

        public static event Action<bool> OnSignedInChanged;

        public static void SignIn(bool autoCloudLoad = true, Action<bool> callback = null)
        {
            bool changed = !IsSignedIn && !signInFails;
            IsSignedIn = IsSignedIn || !signInFails;
            Console.WriteLine("Cloud sign-in " + (IsSignedIn ? "succeeded" : "failed"));
            callback?.Invoke(IsSignedIn);
            if (changed)
            {
                OnSignedInChanged?.Invoke(true);
            }
        }

        public static class Achievements
        {
            public static void ShowOverlay() => Console.WriteLine("Achievements overlay opens");
        }
    }
}

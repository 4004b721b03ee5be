// Plain stand-in for Facepunch.Steamworks' SteamClient: each call prints its name.
using System;

namespace Steamworks
{
    public static class SteamClient
    {
        /// <summary>
        /// Never throws, unlike the real Init on failure.
        /// </summary>
        public static void Init(uint appid, bool asyncCallbacks)
        {
            Console.WriteLine($"SteamClient.Init({appid}, {asyncCallbacks})");
        }

        public static void RunCallbacks()
        {
            Console.WriteLine("SteamClient.RunCallbacks()");
        }

        public static void Shutdown()
        {
            Console.WriteLine("SteamClient.Shutdown()");
        }
    }
}

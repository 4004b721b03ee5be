/*
 * Before the first scene loads, a persistent object is created and Steam is initialized once with
 * the stored app id. That object then pumps Steam callbacks each frame and shuts the client down
 * when it is destroyed. Setup runs only from Initialize, so SetSteamAppId must be called earlier
 * to take effect.
 */
using Steamworks;
using System;
using UnityEngine;

namespace Platform
{
    /// <summary>
    /// Enables support for the SteamWorks library and auto-creates a persistent <see cref="SteamPlatform"/> instance.
    /// </summary>
    public class SteamPlatform : MonoBehaviour
    {
        private const string ClassName = nameof(SteamPlatform);
        public static SteamPlatform Instance { get; private set; }
        private static uint steamAppId;
        /// <summary>
        /// Set only after SteamClient.Init returns without throwing, so a repeated Setup call skips
        /// initialization.
        /// </summary>
        private static bool initialized;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        private static void Initialize()
        {
            Debug.Log($"[{ClassName}] Initializing '{ClassName}'.");

            var gameObject = new GameObject($"[{ClassName}]");
            var platform = gameObject.AddComponent<SteamPlatform>();
            DontDestroyOnLoad(gameObject);
            SteamPlatform.Instance = platform;
            Setup();
        }

        public static void SetSteamAppId(uint value)
        {
            steamAppId = value;
        }

        private static void Setup()
        {
            if (initialized)
            {
                return;
            }

            Debug.Log($"[{ClassName}] Setting up '{ClassName}' with Steam app id [{steamAppId}].");
            try
            {
                // Zero is the unset default, so Init is skipped and initialized stays false.
                if (steamAppId == 0)
                {
                    Debug.LogError("No Steam app id was provided.");
                    return;
                }
                // Passing false leaves callbacks to Update, which pumps them each frame.
                SteamClient.Init(steamAppId, false);
                initialized = true;
            }
            catch (Exception ex)
            {
                // A failed Init is logged as a warning and leaves initialized false.
                Debug.LogWarning(ex);
            }
        }

        private void OnDestroy()
        {
            // DontDestroyOnLoad keeps the object across scene loads, so this runs when the object
            // is finally destroyed.
            SteamClient.Shutdown();
        }

        void Update()
        {
            SteamClient.RunCallbacks();
        }
    }
}
